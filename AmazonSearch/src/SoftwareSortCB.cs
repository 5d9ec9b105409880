/*
 * Software sort combo listing the seven ReleaseSorts entries, best-selling preselected.
 */
namespace MSComboBox
{
    public class SoftwareSortCB : SortComboBox
    {
        public SoftwareSortCB() : base(ReleaseSorts) { }
    }
}
