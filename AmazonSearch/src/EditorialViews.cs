/*
 * Shows an item's editorial reviews as plain text in a read-only box, one block per review headed
 * by its source in 【】, and shows a label instead when there are none. SetEditorialReviews always
 * clears first, then builds the text with HtmlToText. The mode button asks the registered
 * MainControl to enlarge or shrink this view and records the current mode in _big, so
 * ResisterMainControl must be called before the button is used.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// アイテムの説明（エディトリアルレビュー）を出典ごとに並べて表示する。
    /// 拡大・縮小ボタンで大パネル全体との間を行き来する。
    /// </summary>
    public partial class EditorialViews : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;
        /// <summary>
        /// Starts false, matching the designer's initial "拡大" button text.
        /// </summary>
        private bool _big;

        public EditorialViews()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 説明があれば表示して true。無ければ空にして false。
        /// </summary>
        internal bool SetEditorialReviews(GscAndResponsItem gari)
        {
            Clear();
            if (gari == null || gari.ITEM == null || gari.ITEM.EditorialReviews == null || gari.ITEM.EditorialReviews.Length == 0)
            {
                return false;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var er in gari.ITEM.EditorialReviews)
            {
                // For example, source "S" with content "a<br/>b" appends "【S】\r\na\r\nb\r\n\r\n";
                // the blank line separates reviews.
                sb.Append("【").Append(er.Source).Append("】\r\n").Append(HtmlToText(er.Content)).Append("\r\n\r\n");
            }
            textBoxEditorial.Text = sb.ToString();
            labelNone.Visible = false;
            return true;
        }

        internal void Clear()
        {
            textBoxEditorial.Text = "";
            labelNone.Visible = true;
        }

        /// <summary>
        /// HTMLの改行タグを改行にし、他のタグを取り除く。
        /// </summary>
        internal static string HtmlToText(string html)
        {
            if (html == null) return "";
            // Line-break tags (<br>, <br/>, <BR />) and closing </p> are turned into line breaks
            // first; otherwise the general strip below would remove them and run the paragraphs
            // together.
            string st = Regex.Replace(html, @"<br\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase);
            // Each tag is removed up to its first '>'. Character entities such as &amp; are not
            // decoded.
            return Regex.Replace(st, "<[^>]*>", "");
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        private void buttonModeChange_Click(object sender, EventArgs e)
        {
            if (!_big)
            {
                _mainControl.makeMeBigFromEditorialView();
                this.buttonModeChange.Text = "縮小";
                this.buttonModeChange.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                _mainControl.MakeMeSmallFromEditorialView();
                this.buttonModeChange.Text = "拡大";
                this.buttonModeChange.BackColor = System.Drawing.SystemColors.MenuHighlight;
            }
            // The flag flips only after the MainControl call returns, so if that call throws, both
            // the mode and the button stay as they were.
            _big = !_big;
        }
    }
}
