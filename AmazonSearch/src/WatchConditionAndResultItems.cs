using System;
using System.Collections.Generic;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// A watch condition together with the items its last run returned (null before it has run).
    /// The waiting list sorts these by the time the watch is due, so its first one is due first.
    /// </summary>
    public class WatchConditionAndResultItems : IComparable<WatchConditionAndResultItems>
    {
        private WatchCondition _watchCondition;
        private List<Item> _resultItems;

        public WatchConditionAndResultItems(WatchCondition watchCondition, List<Item> resultItems)
        {
            _watchCondition = watchCondition;
            _resultItems = resultItems;
        }

        public int CompareTo(WatchConditionAndResultItems other)
        {
            return _watchCondition.ScheduledExecuteDateTime().CompareTo(other._watchCondition.ScheduledExecuteDateTime());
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
