/*
 * A SortComboBox constructed with PriceSorts, adding nothing of its own.
 */
namespace MSComboBox
{
    public class WatchSortCB : SortComboBox
    {
        public WatchSortCB() : base(PriceSorts) { }
    }
}
