/*
 * Sort combo box for apparel, filled from the PriceSorts list.
 */
namespace MSComboBox
{
    public class ApparelSortCB : SortComboBox
    {
        public ApparelSortCB() : base(PriceSorts) { }
    }
}
