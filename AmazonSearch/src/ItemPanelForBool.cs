/*
 * Shows one attribute name beside a check box holding its true or false value.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 真偽値用のItemInfoのパネル。値はチェックボックスで示し、利用者は変えられない。
    /// </summary>
    public partial class ItemPanelForBool : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="atribute">属性</param>
        /// <param name="value">値</param>
        public ItemPanelForBool(string atribute, bool value)
        {
            InitializeComponent();

            textBoxTitle.Text = atribute;
            // AutoCheck is off in the designer, so only this assignment sets the box.
            checkBoxValue.Checked = value;
            // true shows はい, false shows いいえ.
            checkBoxValue.Text = value ? "はい" : "いいえ";
        }
    }
}
