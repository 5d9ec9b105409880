/*
 * Fetches one listmania list with a single ListLookup call during construction. Each entry that
 * has an item becomes a row showing title, comment, average rating and the three lowest prices,
 * with the Item stored in Tag. A white mask stays visible until the caller runs EliminateMask.
 * With rows selected, one button queues an ASIN search per row to MainControl, labelled with
 * _from. The other button copies the first selected row's ASIN into the condition panel.
 */
using System;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// リストマニアのリスト一つに入っているアイテムを ListLookup で取得して表示するウィンドウ。
    /// ブラウザのリンク (FromBrowser) やアイテムパネル (FromItemPanel) から開かれる。
    /// </summary>
    public partial class ListManiaWindow : Form
    {
        private MainControl _mainControl;
        private string _listManiaId;
        private string _from;

        public ListManiaWindow(MainControl mainControl, string listManiaId, string from)
        {
            InitializeComponent();
            _mainControl = mainControl;
            _listManiaId = listManiaId;
            _from = from;
            this.Text = "リストマニア " + listManiaId;
            textBoxListId.Text = listManiaId;
            // Runs before SetData while nothing is selected, so both action buttons start
            // disabled.
            ButtonSetting();
            // The lookup blocks inside the constructor, and every early return in SetData leaves
            // the list empty while the window still opens.
            SetData();
        }

        public void EliminateMask()
        {
            // Hiding the mask reveals the rows that SetData already filled; ListManiaParts calls
            // this right after Show.
            panelMask.Visible = false;
        }

        /// <summary>
        /// リストの内容を ListLookup で取得し、アイテムのある行だけをリストビューに並べる。
        /// </summary>
        private void SetData()
        {
            ListLookupRequest req = new ListLookupRequest();
            req.ListType = ListLookupRequestListType.Listmania;
            req.ListTypeSpecified = true;
            req.ListId = _listManiaId;
            req.MerchantId = "All";
            req.Condition = Condition.All;
            req.ConditionSpecified = true;
            // Each response group feeds a column: Small gives the title, ListItems the entries and
            // comments, Reviews the rating, and OfferSummary the lowest prices.
            req.ResponseGroup = new String[] { "Small", "OfferSummary", "Reviews", "Request", "ListItems" };

            ListLookup request = new ListLookup();
            request.SubscriptionId = Constant.SubscriptionId;
            request.AssociateTag = Constant.AssociateTag;
            request.Request = new ListLookupRequest[] { req };

            Constant.AjustWaitingTime();
            ListLookupResponse response;
            try
            {
                Constant.SetDestinationAndPolicy();
                response = Constant.api.ListLookup(request);
            }
            catch
            {
                // Any exception from setting up or making the call ends up here.
                MessageBox.Show("接続が確立できません");
                return;
            }
            if (response == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでデータを表示できません。");
                return;
            }
            if (response.Lists == null)
            {
                return;
            }
            // Only one request was sent, so only the first result and its first error message are
            // checked.
            if (response.Lists[0].Request.Errors != null)
            {
                MessageBox.Show(response.Lists[0].Request.Errors[0].Message);
                return;
            }
            if (response.Lists[0].List == null || response.Lists[0].List[0].ListItem == null)
            {
                return;
            }

            foreach (ListItem listItem in response.Lists[0].List[0].ListItem)
            {
                Item item = listItem.Item;
                // Entries without an item are skipped, so there can be fewer rows than list
                // entries.
                if (item == null)
                {
                    continue;
                }
                OfferSummary os = item.OfferSummary;
                ListViewItem lvi = new ListViewItem(new string[] {
                    item.ItemAttributes.Title ?? "",
                    listItem.Comment ?? "",
                    item.CustomerReviews == null ? "" : item.CustomerReviews.AverageRating.ToString(),
                    PriceText(os == null ? null : os.LowestNewPrice),
                    PriceText(os == null ? null : os.LowestUsedPrice),
                    PriceText(os == null ? null : os.LowestCollectiblePrice) });
                // The row keeps its Item so both buttons can read the ASIN without a second
                // lookup.
                lvi.Tag = item;
                listView1.Items.Add(lvi);
            }
        }

        /// <summary>
        /// A missing price or missing formatted text gives a blank cell; for example, a null
        /// LowestUsedPrice leaves the used column empty.
        /// </summary>
        private static string PriceText(Price price)
        {
            return price == null || price.FormattedPrice == null ? "" : price.FormattedPrice;
        }

        private void ButtonSetting()
        {
            // Both buttons need a selection, and buttonCondition_Click relies on this when it
            // reads SelectedItems[0].
            bool selected = listView1.SelectedItems.Count > 0;
            buttonSearch.Enabled = selected;
            buttonCondition.Enabled = selected;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonSetting();
        }

        /// <summary>
        /// 選択されているアイテムを ASIN の ItemLookup 条件にして検索待ちに加える。
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listView1.SelectedItems)
            {
                Item item = (Item)lvi.Tag;
                // A row with an empty ASIN is reported and skipped, and the other selected rows
                // are still queued.
                if (string.IsNullOrEmpty(item.ASIN))
                {
                    MessageBox.Show(lvi.Text + " はasin番号不正の為、検索に加えられません。");
                    continue;
                }
                // For example, the title "Foo" opened from an item panel gives the label "LM:Foo
                // FromItemPanel".
                GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(item.ASIN, "LM:" + lvi.Text + " " + _from);
                gsc.IsDirectPostedToSearch = true;
                _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
            }
        }

        /// <summary>
        /// 選択されている最初のアイテムの ASIN を検索条件パネルのアイテムルックアップに設定する。
        /// </summary>
        private void buttonCondition_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used when several are selected.
            _mainControl.CopyAmazonAsinToSRMP(((Item)listView1.SelectedItems[0].Tag).ASIN);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
