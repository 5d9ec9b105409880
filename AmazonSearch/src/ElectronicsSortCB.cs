/*
 * A sort combo box that is given the base class's ReleaseSorts list.
 */
namespace MSComboBox
{
    public class ElectronicsSortCB : SortComboBox
    {
        public ElectronicsSortCB() : base(ReleaseSorts) { }
    }
}
