/*
 * Toys sort combo built from ReleaseSorts, with the best-selling entry preselected.
 */
namespace MSComboBox
{
    public class ToysSortCB : SortComboBox
    {
        public ToysSortCB() : base(ReleaseSorts) { }
    }
}
