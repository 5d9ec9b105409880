/*
 * Keeps one attribute name with several values and shows them on a single line in an
 * ItemPanelForString.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 複数の文字列の項目（小パネル用）。値は「, 」でつないで１行に表示する。
    /// </summary>
    class GItemInfoOfStrings : GItemInfo
    {
        private string _attribute;
        private string[] _values;

        public GItemInfoOfStrings(string attribute, string[] values, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _values = values;
        }

        public override UserControl GetUserControlPanel()
        {
            // For example, {"A","B"} gives "A, B" and an empty array gives "". Null elements
            // become empty text, but a null array makes string.Join throw.
            return new ItemPanelForString(_attribute, string.Join(", ", _values));
        }
    }
}
