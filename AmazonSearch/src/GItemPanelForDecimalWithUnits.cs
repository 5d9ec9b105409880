/*
 * Turns a DecimalWithUnits attribute into a display panel. GetUserControlPanel builds an
 * ItemPanelForStringLong labelled with the attribute name, whose text is the units followed by the
 * number: Units "cm" and Value 360 give "cm360".
 */
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    class GItemPanelForDecimalWithUnits:GItemInfo
    {

        private string _attribute;
        private DecimalWithUnits _dwu;


        public GItemPanelForDecimalWithUnits(string attribute, DecimalWithUnits dwu, Control container, double sortPriority, MainControl mainControl):base(container, sortPriority, mainControl)        
        {
            this._attribute = attribute;
            this._dwu = dwu;
        }

        override public UserControl GetUserControlPanel()
        {
           
            // Units come first with no separator, and the value uses ToString in the current
            // culture.
            string priceString = _dwu.Units + _dwu.Value.ToString();//ここのprice…prefixに当たるものを360センチの場合は"センチ"と入力するであろう。
            UserControl ucBase = new ItemPanelForStringLong(_attribute, priceString);

            return ucBase;
            
        }
    }
}
