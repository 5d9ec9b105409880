/*
 * Sporting goods sort combo using ReleaseSorts, so release-date sorting is offered.
 */
namespace MSComboBox
{
    public class SportingGoodsSortCB : SortComboBox
    {
        public SportingGoodsSortCB() : base(ReleaseSorts) { }
    }
}
