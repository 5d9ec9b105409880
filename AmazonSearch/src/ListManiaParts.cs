/*
 * Shows one list name as a link that fills the control and truncates long names with an ellipsis.
 * A click opens a new ListManiaWindow for the stored list id, marked "FromItemPanel". That window
 * loads its rows while it is being constructed, and its mask is removed only after Show.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// アイテムを含むリストマニアのリスト１つ。クリックでそのリストのウィンドウを開く。
    /// </summary>
    public partial class ListManiaParts : UserControl
    {
        private MainControl _mainControl;
        private string _listId;

        public ListManiaParts(MainControl mainControl, string listId, string listName)
        {
            InitializeComponent();
            _mainControl = mainControl;
            _listId = listId;
            linkLabel1.Text = listName;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // リストマニアウィンドウを開く
            ListManiaWindow listManiaWindow = new ListManiaWindow(_mainControl, _listId, "FromItemPanel");
            listManiaWindow.Show();
            listManiaWindow.EliminateMask();
        }
    }
}
