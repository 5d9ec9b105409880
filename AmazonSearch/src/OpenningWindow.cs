using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 起動画面。メイン画面の上に表示し、数秒後またはクリックで隠れる。
    /// </summary>
    public partial class OpenningWindow : Form
    {
        public OpenningWindow()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Constant.Ver;
        }

        /// <summary>
        /// Shows the splash over the main window and gives it to the main window as its _ow, so
        /// OpenninWindowMakeVisible shows it again later. It is hidden, not closed.
        /// </summary>
        public static void ShowSplash(AmazonSearchMainPanel amazonSearchMainPanel)
        {
            OpenningWindow ow = new OpenningWindow();
            amazonSearchMainPanel._ow = ow;
            ow.Owner = amazonSearchMainPanel;
            ow.Show();
        }

        //表示されるたびに、タイマーで隠れるまでの時間を計り直す。
        private void OpenningWindow_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                timer1.Stop();
                timer1.Start();
            }
        }

        private void HideSplash(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Hide();
        }
    }
}
