/*
 * Gives the inherited manufacturer condition panel a sporting goods sort combo.
 */
namespace AmazonSearch
{
    public class SportingGoodsConditionPanel : ManufacturerConditionPanel
    {
        public SportingGoodsConditionPanel()
            : base(new MSComboBox.SportingGoodsSortCB())
        {
        }
    }
}
