/*
 * Pairs an Amazon BrowseNode with a flag named ExpandConditon. The constructor sets both values,
 * and either one can be replaced later through its property.
 */
namespace AmazonSearch
{
    public class BroseNodeWithExpandCondition
    {
        public BroseNodeWithExpandCondition(AmazonProductAdvtApi.BrowseNode bn, bool expandCondition)
        {
            _bn = bn;
            _expandCondition = expandCondition;
        }

        AmazonProductAdvtApi.BrowseNode _bn;
        public AmazonProductAdvtApi.BrowseNode BrowseNode
        {
            get { return _bn; }
            set { _bn = value; }
        }

        bool _expandCondition;
        public bool ExpandConditon
        {
            get { return _expandCondition; }
            set { _expandCondition = value; }
        }
        
    }
}
