/*
 * Gives the inherited manufacturer condition panel a software sort combo box.
 */
namespace AmazonSearch
{
    public class SoftwareConditionPanel : ManufacturerConditionPanel
    {
        public SoftwareConditionPanel()
            : base(new MSComboBox.SoftwareSortCB())
        {
        }
    }
}
