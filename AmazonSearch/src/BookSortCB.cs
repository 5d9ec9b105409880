/*
 * Sort combo box for books, filled from BookSorts instead of PriceSorts.
 */
namespace MSComboBox
{
    public class BookSortCB : SortComboBox
    {
        public BookSortCB() : base(BookSorts) { }
    }
}
