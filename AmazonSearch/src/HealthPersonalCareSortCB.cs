/*
 * A sort combo box that passes ReleaseSorts to the SortComboBox base constructor.
 */
namespace MSComboBox
{
    public class HealthPersonalCareSortCB : SortComboBox
    {
        public HealthPersonalCareSortCB() : base(ReleaseSorts) { }
    }
}
