/*
 * Formats each language as "name (type)" and lets GItemPanelForStringsLong choose the panel for
 * that many lines, passing along this entry's own container, priority and MainControl.
 */
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 言語（名前と種類）。「名前 (種類)」を１行ずつ、行数に合ったパネルで表示する。
    /// </summary>
    class GItemPanelForItemAttributesLanguages : GItemInfo
    {
        private string _attribute;
        private ItemAttributesLanguage[] _languages;

        public GItemPanelForItemAttributesLanguages(string attribute, ItemAttributesLanguage[] languages, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _languages = languages;
        }

        public override UserControl GetUserControlPanel()
        {
            string[] lines = new string[_languages.Length];
            for (int i = 0; i < _languages.Length; i++)
            {
                // For example, Name "Japanese" with Type "Subtitled" gives "Japanese (Subtitled)";
                // a null type gives "Japanese ()".
                lines[i] = _languages[i].Name + " (" + _languages[i].Type + ")";
            }
            return new GItemPanelForStringsLong(_attribute, lines, Container, _sortPriority, _mainControl).GetUserControlPanel();
        }
    }
}
