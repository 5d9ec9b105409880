/*
 * Shows one watched item as text and lets the user act on it through three buttons. SetData stores
 * the item, fills in the title and the time the data was fetched, then builds a multi-line
 * summary. The summary holds the list price, then the shop price, saving and availability when
 * SmallWatchingConditionForIL.AmazonListing finds a listing, then the review count and the new,
 * used and collectible offer counts. Clear empties the fields and disables the buttons, and the
 * constructor calls it, so the buttons work only once SetData has set _item. Two buttons go
 * through the CWControl given by ResistCWControl; the third opens the page outside the program.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// The watched item as the watch last got it: title, time, the shop's price, discount and
    /// delivery, reviews and the new/used/collectible offers; buttons act on the item.
    /// </summary>
    public partial class CWResultItemDetail : UserControl, IResisterCwControlable
    {
        CWControl _cwControl;
        Item _item;

        public CWResultItemDetail()
        {
            InitializeComponent();
            Clear();
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
        }

        public void SetData(Item item, DateTime executedTime)
        {
            _item = item;
            textBoxTitle.Text = item.ItemAttributes == null ? "" : item.ItemAttributes.Title;
            textBoxTime.Text = executedTime.ToShortDateString() + " " + executedTime.ToLongTimeString();
            StringBuilder sb = new StringBuilder();
            sb.Append("定価: " + P(item.ItemAttributes == null ? null : item.ItemAttributes.ListPrice) + "\r\n");
            OfferListing l = SmallWatchingConditionForIL.AmazonListing(item);
            if (l != null)
            {
                sb.Append("Amazon価格: " + P(l.Price) + "\r\n");
                // If AmountSaved formats as "500" and PercentageSaved is 10, this appends "値引き:
                // 500 (10%)"; a null percentage drops the bracket.
                sb.Append("値引き: " + P(l.AmountSaved) + (l.PercentageSaved == null ? "" : " (" + l.PercentageSaved + "%)") + "\r\n");
                sb.Append("配送状況: " + l.Availability + "\r\n");
            }
            // A missing review block leaves the count blank rather than printing zero.
            sb.Append("レビュー数: " + (item.CustomerReviews == null ? "" : item.CustomerReviews.TotalReviews) + "\r\n");
            OfferSummary s = item.OfferSummary;
            if (s != null)
            {
                sb.Append("新品: 最低価格 " + P(s.LowestNewPrice) + " / " + s.TotalNew + "店\r\n");
                sb.Append("中古: 最低価格 " + P(s.LowestUsedPrice) + " / " + s.TotalUsed + "件\r\n");
                sb.Append("コレクション: 最低価格 " + P(s.LowestCollectiblePrice) + " / " + s.TotalCollectible + "件\r\n");
            }
            textBoxInfo.Text = sb.ToString();
            Buttons(true);
        }

        public void Clear()
        {
            _item = null;
            textBoxTitle.Text = "";
            textBoxTime.Text = "";
            textBoxInfo.Text = "";
            Buttons(false);
        }

        /// <summary>
        /// A missing price prints as empty text, so each summary line still appears with a blank
        /// value instead of throwing.
        /// </summary>
        static string P(Price p)
        {
            return p == null ? "" : p.FormattedPrice;
        }

        void Buttons(bool on)
        {
            buttonSearch.Enabled = on;
            buttonABR.Enabled = on;
            buttonBrowser.Enabled = on;
        }

        // Looks the item up again, with every offer, in the search tab's list.
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Passes the displayed title, which is empty when the item had no attributes.
            GSearchCondition gc = Constant.MakeGsearchConditonFromAsin(_item.ASIN, textBoxTitle.Text);
            gc.SearchOrLookUpConditionFilFulled = true;
            gc.IsDirectPostedToSearch = true;
            _cwControl.AddGserachContionToExecutingList(gc);
        }

        private void buttonABR_Click(object sender, EventArgs e)
        {
            _cwControl.ShowBrowseAndUrlPage(_item.DetailPageURL);
        }

        private void buttonBrowser_Click(object sender, EventArgs e)
        {
            // Hands the page URL to the operating system's default handler rather than the
            // program's own browser.
            System.Diagnostics.Process.Start(_item.DetailPageURL);
        }
    }
}
