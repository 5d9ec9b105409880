/*
 * Top-most notice form without a control box or taskbar entry, placed by its caller.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 「しばらくお待ちください」フォーム。Constantが位置を決めて表示し、隠す。
    /// </summary>
    public partial class PleaeeWaitForm : Form
    {
        public PleaeeWaitForm()
        {
            InitializeComponent();
        }
    }
}
