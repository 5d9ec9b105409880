/*
 * Keeps one attribute name and one string value, and builds a new ItemPanelForStringLong from them
 * each time a panel is requested; the container and priority are held only by the base class.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 文字列１つの項目（大パネル用の長い表示）
    /// </summary>
    class GItemInfoOfStringLong : GItemInfo
    {
        private string _attribute;
        private string _value;

        public GItemInfoOfStringLong(string attribute, string value, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _value = value;
        }

        public override UserControl GetUserControlPanel()
        {
            return new ItemPanelForStringLong(_attribute, _value);
        }
    }
}
