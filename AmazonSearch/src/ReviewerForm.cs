/*
 * Hosts a ReviewerPanel for one customer ID and links it to the main control and to this form on
 * construction. SetReviewerUrl loads the first review page and sets Inited. A white mask covers
 * the panel until EliminateWaitingMask is called, and closing only hides the form.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// レビュアーのレビュー一覧を表示するウィンドウ。ReviewerPanel を載せ、顧客IDごとに一つ
    /// (Constant.GetReviewForm) 作られて使い回される。
    /// </summary>
    public partial class ReviewerForm : Form
    {
        private string _customerId;
        private bool _inited;

        public ReviewerForm(string customerId, MainControl mainControl)
        {
            InitializeComponent();
            _customerId = customerId;
            reviewerPanel1.ResisterMainControl(mainControl);
            reviewerPanel1.SetParentForm(this);
            this.Text = "レビュアー " + customerId;
        }

        public bool Inited
        {
            get { return _inited; }
        }

        /// <summary>
        /// このレビュアーのレビューページの最初のページを読み込む。
        /// </summary>
        public void SetReviewerUrl()
        {
            reviewerPanel1.SetReviewerUrl(Constant.MakeReviewerUrl(_customerId), _customerId);
            _inited = true;
        }

        public void EliminateWaitingMask()
        {
            // panelMask was added to Controls before the reviewer panel, so it lies in front of it
            // and covers it until now.
            panelMask.Visible = false;
        }

        private void ReviewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 読み込んだレビューを残して再表示するため、閉じずに隠す
            e.Cancel = true;
            this.Hide();
        }
    }
}
