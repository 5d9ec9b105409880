/*
 * Shows an attribute and its text side by side and copies the text to the clipboard when the small
 * button is pressed. When the text is wider than its box, it also pops up the full text on hover.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 文字列用のItemInfoのパネル
    /// </summary>
    public partial class ItemPanelForString : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="atribute">属性</param>
        /// <param name="contents">内容</param>
        public ItemPanelForString( string atribute, string contents)
        {
            InitializeComponent();

            textBoxTitle.Text = atribute;
            textBoxContents.Text = contents;

            // コンテントの長さからサイズを取得する
            // 取得した長さが自身のパネルのサイズより大きい時
            if( textBoxContents.PreferredSize.Width > textBoxContents.Width)
            {

                // Created only when the text overflows the box; otherwise tt stays null and the
                // hover handlers do nothing.
                tt = new ToolTip();
                tt.InitialDelay = 10;
                // The tooltip shows almost at once and stays up for a long time while the pointer
                // is over the box.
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
