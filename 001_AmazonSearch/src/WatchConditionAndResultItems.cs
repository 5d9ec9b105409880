using System.Collections.Generic;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// A watch condition together with the items its last run returned (null before it has run).
    /// </summary>
    public class WatchConditionAndResultItems
    {
        private WatchCondition _watchCondition;
        private List<Item> _resultItems;

        public WatchConditionAndResultItems(WatchCondition watchCondition, List<Item> resultItems)
        {
            _watchCondition = watchCondition;
            _resultItems = resultItems;
        }

        public WatchCondition WatchConditon
        {
            get
            {
                return _watchCondition;
            }
        }

        public List<Item> ResultItems
        {
            get
            {
                return _resultItems;
            }
        }
    }
}
