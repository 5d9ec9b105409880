/*
 * Shows one customer review. Clear empties every field and disables the reviewer link, and
 * ShowReview fills the fields from a Review, keeping the customer id in the link's Tag. Clicking
 * the link gets the reviewer window for that id from Constant and shows it.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// カスタマーレビュー１件の表示。レビュアー名のリンクでレビュアーウィンドウを開く。
    /// </summary>
    public partial class CustomersViewChildPanel : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;

        public CustomersViewChildPanel()
        {
            InitializeComponent();
            // Clearing here disables the link, so it cannot be clicked before ShowReview has put a
            // customer id in Tag.
            Clear();
        }

        internal void Clear()
        {
            textBoxSummary.Text = "";
            labelRating.Text = "";
            labelDate.Text = "";
            labelVotes.Text = "";
            linkLabelReviewer.Text = "";
            linkLabelReviewer.Tag = null;
            linkLabelReviewer.Enabled = false;
            textBoxContent.Text = "";
        }

        internal void ShowReview(AmazonProductAdvtApi.Review review)
        {
            textBoxSummary.Text = review.Summary;
            labelRating.Text = "評価: " + review.Rating.ToString();
            labelDate.Text = review.Date;
            labelVotes.Text = "参考になった: " + review.HelpfulVotes + "/" + review.TotalVotes;
            // The reviewer's name is shown when Reviewer is present, otherwise the customer id;
            // Tag holds the id either way.
            linkLabelReviewer.Text = review.Reviewer != null ? review.Reviewer.Name : review.CustomerId;
            linkLabelReviewer.Tag = review.CustomerId;
            linkLabelReviewer.Enabled = true;
            // The content is converted from HTML to plain text because the box is a plain TextBox.
            textBoxContent.Text = EditorialViews.HtmlToText(review.Content);
        }

        private void linkLabelReviewer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ReviewerForm reviewForm = Constant.GetReviewForm((string)linkLabelReviewer.Tag);
            reviewForm.Show();
            // 一度読み込んだレビュアーのウィンドウは表示し直すだけ
            if (!reviewForm.Inited)
            {
                // Loading runs only for a window not yet Inited, after Show.
                reviewForm.SetReviewerUrl();
                reviewForm.EliminateWaitingMask();
            }
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }
    }
}
