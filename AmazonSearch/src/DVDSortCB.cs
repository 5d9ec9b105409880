/*
 * Like ClassicsSortCB, hands ReleaseSorts to the SortComboBox constructor unchanged.
 */
namespace MSComboBox
{
    public class DVDSortCB : SortComboBox
    {
        public DVDSortCB() : base(ReleaseSorts) { }
    }
}
