/*
 * Keeps one attribute name and one string value, and builds a new ItemPanelForString from them
 * each time a panel is requested; the container and priority stay in the base class.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 文字列１つの項目（小パネル用の短い表示）
    /// </summary>
    class GItemInfoOfString : GItemInfo
    {
        private string _attribute;
        private string _value;

        public GItemInfoOfString(string attribute, string value, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _value = value;
        }

        public override UserControl GetUserControlPanel()
        {
            return new ItemPanelForString(_attribute, _value);
        }
    }
}
