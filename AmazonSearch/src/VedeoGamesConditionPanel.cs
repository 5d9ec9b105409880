/*
 * Gives the inherited manufacturer condition panel a video games sort combo.
 */
namespace AmazonSearch
{
    public class VedeoGamesConditionPanel : ManufacturerConditionPanel
    {
        public VedeoGamesConditionPanel()
            : base(new MSComboBox.VideoGamesSortCB())
        {
        }
    }
}
