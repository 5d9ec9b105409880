using System;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// リンクの色を一つ選ぶ部品。名前のラベル、色見本、"#RRGGBB" 表示と選択ボタン。
    /// </summary>
    public partial class ChooseWebColor : UserControl
    {
        private LinkBig _linkBig;

        public ChooseWebColor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Names the colour and registers the LinkBig that is told when the user picks a colour.
        /// </summary>
        public void SetLabelNameAndLinkBig(string label, LinkBig linkBig)
        {
            this.labelName.Text = label;
            _linkBig = linkBig;
        }

        public string GetColorWithSharp()
        {
            Color c = this.panelColor.BackColor;
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Shows a stored "#RRGGBB" colour without telling LinkBig; LinkBig calls this while it
        /// loads its settings.
        /// </summary>
        public void SetColor(string color)
        {
            ShowColor(ColorTranslator.FromHtml(color));
        }

        private void ShowColor(Color c)
        {
            this.panelColor.BackColor = c;
            this.labelColor.Text = GetColorWithSharp();
        }

        private void buttonChoose_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.panelColor.BackColor;
            if (this.colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ShowColor(this.colorDialog1.Color);
            // LinkBig stores every setting and rebuilds the HTML, as its own handlers do; its
            // errors are swallowed like theirs.
            if (_linkBig != null)
            {
                try
                {
                    _linkBig.SettingChanged();
                }
                catch
                {
                }
            }
        }
    }
}
