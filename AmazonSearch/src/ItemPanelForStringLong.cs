/*
 * Wide panel showing an attribute name and its value, with a button that copies the value to the
 * clipboard and a pointer-driven tooltip of the full text when the value is wider than its box.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 文字列用のItemInfoのパネル（大パネル用の幅の広いもの）
    /// </summary>
    public partial class ItemPanelForStringLong : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="atribute">属性</param>
        /// <param name="contents">内容</param>
        public ItemPanelForStringLong(string atribute, string contents)
        {
            InitializeComponent();

            textBoxTitle.Text = atribute;
            textBoxContents.Text = contents;

            // 内容が枠に収まらない時だけツールチップで全文を出す
            if (textBoxContents.PreferredSize.Width > textBoxContents.Width)
            {
                // When the text fits, tt stays null and the mouse handlers do nothing; the long
                // AutoPopDelay keeps the text up while the pointer stays.
                tt = new ToolTip();
                tt.InitialDelay = 10;
                tt.AutoPopDelay = 500000;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBoxContents.Text);
        }

        private void textBoxContents_MouseEnter(object sender, EventArgs e)
        {
            if (tt != null)
            {
                tt.Show(textBoxContents.Text, textBoxContents);
            }
        }

        private void textBoxContents_MouseLeave(object sender, EventArgs e)
        {
            if (tt != null)
            {
                tt.Hide(textBoxContents);
            }
        }
    }
}
