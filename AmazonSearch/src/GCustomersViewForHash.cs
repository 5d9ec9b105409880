/*
 * Pairs a review with an item code and a decimal index so it can be stored under the key
 * Constant.MakeKey builds from those two values; afterwards only the review is exposed.
 */
using System;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    public class GCustomersViewForHash
    {
        private String _aSIN;
        //顧客の素性が「－349」だと、indexは「-349」になる。　1/十分の一/百分の1/千分の一の位まであるようだ。
        private Decimal _index;
        private Review _review;

        public GCustomersViewForHash (String aSIN, Decimal index, Review review)
        {
            _aSIN = aSIN;
            _index = index;
            _review = review;
        }
        
        public String GetHashKey()
        {
            return Constant.MakeKey(_aSIN, _index);
        }

        public Review Review
        {
            get
            {
                return _review;
            }
        }
    }
}
