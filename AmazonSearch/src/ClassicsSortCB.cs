/*
 * Passes ReleaseSorts to the SortComboBox constructor and adds nothing else.
 */
namespace MSComboBox
{
    public class ClassicsSortCB : SortComboBox
    {
        public ClassicsSortCB() : base(ReleaseSorts) { }
    }
}
