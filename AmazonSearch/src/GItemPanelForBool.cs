/*
 * Keeps an attribute name and a boolean, and builds a new ItemPanelForBool from them each time the
 * panel is requested; container, sort priority and main control go to GItemInfo.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    class GItemPanelForBool : GItemInfo
    {
        private string _attribute;
        private bool _bool;

        // コンストラクタ
        public GItemPanelForBool(string attribute, bool in_bool, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _bool = in_bool;
        }

        // アイテム情報ボックスを作成
        public override UserControl GetUserControlPanel()
        {
           
           // パネルを割り当て
            return new ItemPanelForBool(_attribute, _bool);
        }
    }
}
