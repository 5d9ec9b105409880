/*
 * Formats each creator as "name (role)" and lets GItemPanelForStringsLong pick the panel for that
 * many lines. It passes along this entry's own container, priority and MainControl.
 */
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 作成者（名前と役割）。「名前 (役割)」を１行ずつ、行数に合ったパネルで表示する。
    /// </summary>
    class GItemPanelForAttributesCreator : GItemInfo
    {
        private string _attribute;
        private ItemAttributesCreator[] _creators;

        public GItemPanelForAttributesCreator(string attribute, ItemAttributesCreator[] creators, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _creators = creators;
        }

        public override UserControl GetUserControlPanel()
        {
            string[] lines = new string[_creators.Length];
            for (int i = 0; i < _creators.Length; i++)
            {
                // For example, Value "X" with Role "Author" gives "X (Author)"; a null role gives
                // "X ()".
                lines[i] = _creators[i].Value + " (" + _creators[i].Role + ")";
            }
            // The temporary GItemPanelForStringsLong is used only to build the panel and is not
            // kept.
            return new GItemPanelForStringsLong(_attribute, lines, Container, _sortPriority, _mainControl).GetUserControlPanel();
        }
    }
}
