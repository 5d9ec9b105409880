/*
 * A sort combo box that is given the base class's BookSorts list.
 */
namespace MSComboBox
{
    public class ForeignBooksSortCB : SortComboBox
    {
        public ForeignBooksSortCB() : base(BookSorts) { }
    }
}
