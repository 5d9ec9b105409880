/*
 * Sort combo box for baby goods, sharing the PriceSorts list with apparel.
 */
namespace MSComboBox
{
    public class BabySortCB : SortComboBox
    {
        public BabySortCB() : base(PriceSorts) { }
    }
}
