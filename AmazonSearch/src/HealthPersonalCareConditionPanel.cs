/*
 * Builds a manufacturer condition panel whose sort choices come from HealthPersonalCareSortCB.
 */
namespace AmazonSearch
{
    public class HealthPersonalCareConditionPanel : ManufacturerConditionPanel
    {
        public HealthPersonalCareConditionPanel()
            : base(new MSComboBox.HealthPersonalCareSortCB())
        {
        }
    }
}
