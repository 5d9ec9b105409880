/*
 * Gives the inherited manufacturer condition panel a toys sort combo box.
 */
namespace AmazonSearch
{
    public class ToysConditionPanel : ManufacturerConditionPanel
    {
        public ToysConditionPanel()
            : base(new MSComboBox.ToysSortCB())
        {
        }
    }
}
