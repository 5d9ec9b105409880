/*
 * Ten sort orders: five keys, each followed by its reverse order.
 */
namespace AmazonSearch
{
    public enum SortState
    {
        Name, NameReverse, UsedCount, UsedCountReverse, LateUsedDate, LateUsedDateReverse, NoticeDate, NoticeDateReverse, DefDate, DefDateReverse
    }
}
