/*
 * Shows the about dialog, filling the version label from Constant.Ver after designer setup.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// バージョン情報。
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelVersion.Text = "バージョン " + Constant.Ver;
        }
    }
}
