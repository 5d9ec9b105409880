/*
 * Builds a ManufacturerConditionPanel whose sort combo box is a WatchSortCB.
 */
namespace AmazonSearch
{
    public class WatchCondionPanel : ManufacturerConditionPanel
    {
        public WatchCondionPanel()
            : base(new MSComboBox.WatchSortCB())
        {
        }
    }
}
