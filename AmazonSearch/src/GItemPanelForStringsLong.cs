/*
 * Chooses a wide display panel for an attribute and its string values by count: one, two or three
 * values get their dedicated panels, any other count the multi-line panel.
 */
namespace AmazonSearch
{
    class GItemPanelForStringsLong : GItemInfo
    {
        private string _attribute;
        private string[] _stringDatas;

        /// <summary>
        /// Container, sort priority and main control go to the GItemInfo base; the array is stored
        /// as given.
        /// </summary>
        public GItemPanelForStringsLong(string attribute, string[] stringDatas, System.Windows.Forms.Control container, double sortPriority, MainControl mainControl): base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _stringDatas = stringDatas;
        }
        public override System.Windows.Forms.UserControl GetUserControlPanel()
        {
            // A null array is shown as an empty one, on the multi-line panel, after the message
            // box.
            if (_stringDatas == null)
            {
                System.Windows.Forms.MessageBox.Show(_attribute);
                return new ItemPanelForStringsOver3Long(_attribute, new string[0]);
            }
            // An empty array falls through to the multi-line panel, since its length matches none
            // of 1, 2 or 3.
            if (_stringDatas.Length == 1)
            {
                return new ItemPanelForStringLong(_attribute, _stringDatas[0]);
            }else if (_stringDatas.Length == 2)
            {
                return new ItemPanelForStrings2LinesLong(_attribute, _stringDatas[0], _stringDatas[1]);
            }
            else if(_stringDatas.Length == 3)
            {
                return new ItemPanelForString3LinesLong(_attribute, _stringDatas[0], _stringDatas[1], _stringDatas[2]);
            }else{
                return new ItemPanelForStringsOver3Long(_attribute , _stringDatas);
            }
        }
    }
}
