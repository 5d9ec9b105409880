using System;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// Holds one page of an item's offers, keyed in the offer hash table by ASIN, page and the
    /// search condition that found them.
    /// </summary>
    public class GOfferForHash
    {
        private String _aSIN;
        private int _page;
        private Offer[] _offers;
        private GSearchCondition _gsc;

        public GOfferForHash(String aSIN, int page, Offer[] offers, GSearchCondition gsc)
        {
            _aSIN = aSIN;
            _page = page;
            _offers = offers;
            _gsc = gsc;
        }

        public String GetHashKey()
        {
            return Constant.MakeKey(_aSIN, _page, _gsc);
        }

        public Offer[] Offers
        {
            get
            {
                return _offers;
            }
        }
    }
}
