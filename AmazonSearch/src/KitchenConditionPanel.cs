/*
 * Manufacturer condition panel whose sort combo is a KitchenSortCB.
 */
namespace AmazonSearch
{
    public class KitchenConditionPanel : ManufacturerConditionPanel
    {
        public KitchenConditionPanel()
            : base(new MSComboBox.KitchenSortCB())
        {
        }
    }
}
