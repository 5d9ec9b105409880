/*
 * Sort combo box that hands the base class's ReleaseSorts list to SortComboBox.
 */
namespace MSComboBox
{
    public class KitchenSortCB : SortComboBox
    {
        public KitchenSortCB() : base(ReleaseSorts) { }
    }
}
