/*
 * A form that asks the product advertising API for items similar to the given item IDs. It lists
 * each result with its title, average rating and lowest new, used and collectible prices. The
 * constructor builds the columns first and then sends the request at once, so rows and labels are
 * set before the form is shown. Each row's Tag holds a GSearchCondition with a lookup by that
 * item's ASIN. The search button and the right-click menu both pass the selected rows' conditions
 * to MainControl. The not-found label stays visible unless the response has items and no request
 * errors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// ある商品がわかると、その商品に類似する商品を探してくるためのコントロール
    /// </summary>
    public partial class SimilarityLookUpform : Form
    {
        /// <summary>
        /// _itemIds is the list of items whose similar items are requested. _lastListViewItem is
        /// the row the tooltip was last set for.
        /// </summary>
        MainControl _maincontrol;
        string[] _itemIds;
        ListViewItem _lastListViewItem;

        /// <summary>
        /// TitleとReviewとPriceを入れるようにすればよいかと
        /// </summary>
        /// <param name="maincontrol"></param>
        /// <param name="itemIds"></param>
        public SimilarityLookUpform(MainControl maincontrol, string[] itemIds)
        {
            InitializeComponent();

            // The form is kept hidden while the request runs inside the constructor.
            this.Visible = false;
            _maincontrol = maincontrol;

            _itemIds = itemIds;
            // SetColumns must run before SetDate, because it creates the five columns the rows
            // fill and puts the labels into the not-found state.
            SetColumns();
            SetDate();
        }

        private int TitleWidth;
        private int evaluateWidth;
        private int lowstNewPrice;
        private int lowestUsedPrice;
        private int lowestColPrice;

        private void SetColumns()
        {
            evaluateWidth = 40;
            lowstNewPrice = 68;
            lowestUsedPrice = 68;
            lowestColPrice = 68;
            TitleWidth = 180;

            listView1.Columns.Add("タイトル", TitleWidth, HorizontalAlignment.Left);
            listView1.Columns.Add("評価", evaluateWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("新品最安", lowstNewPrice, HorizontalAlignment.Center);
            listView1.Columns.Add("中古最安", lowestUsedPrice, HorizontalAlignment.Center);
            listView1.Columns.Add("コレ最安", lowestColPrice, HorizontalAlignment.Center);
            // The width is the sum of the columns plus 14: 180+40+68+68+68 = 424, so the client
            // width becomes 438. The height is kept.
            ClientSize = new Size(evaluateWidth + lowstNewPrice + lowestUsedPrice + lowestColPrice + TitleWidth + 14, ClientSize.Height);

            listView1.GridLines = true;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;

            // Starts as not found. SetDate flips these labels only when a usable response arrives.
            labelFound.Visible = false;
            labelNotFound.Visible = true;

            //検索ボタン初期化
            ButtonSearchSetting();
        }

        private void SetDate()
        {
            // The similarity request sends every ID in _itemIds at once, with the subscription ID
            // and associate tag from Constant.
            SimilarityLookup SL = new SimilarityLookup();
            SL.SubscriptionId = Constant.SubscriptionId;
            SL.AssociateTag = Constant.AssociateTag;

            SimilarityLookupRequest SLR = new SimilarityLookupRequest();
            SLR.ItemId = _itemIds;
            SLR.MerchantId = "All";
            SLR.Condition = Condition.All;
            // Small supplies the titles, OfferSummary the three prices, and Reviews the rating.
            // Request echoes the request back, which is where the error check below reads Errors.
            SLR.ResponseGroup = new String[] { "Small"
                , "OfferSummary"
                , "Reviews"
                , "Request"
                , "Variations"
            };

            SL.Request = new SimilarityLookupRequest[] { SLR };

            Constant.AjustWaitingTime();

            //レスポンスをサーバーから受け取る
            SimilarityLookupResponse SLRes;
            // Any exception from the call shows a message and returns. The list stays empty and
            // the not-found label stays visible.
            try
            {
                Constant.SetDestinationAndPolicy();
                SLRes = Constant.api.SimilarityLookup(SL);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }

            //接続がない場合などの処理
            if (SLRes == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでデータを表示できません。");
                return;
            }

            //itemがひとつもない場合の対策
            if (SLRes.Items == null)
            {
                // With no items, it returns without a message, so the not-found label is what the
                // user sees.
                return;
            }

            //問題なくリクエストが通ったかどうか
            if (SLRes.Items[0].Request.Errors != null)
            {
                // Errors reported for the request also leave the not-found state in place.
                return;
            }

            //検索がヒットしたかどうか
            labelFound.Visible = true;
            // The labels flip before Item is checked, so the found text shows even if no rows are
            // added after this.
            labelNotFound.Visible = false;

            //取得商品表示
            string[] StrList = new string[5];
            // One five-element array is filled for each item in column order: title, rating, new,
            // used, collectible.
            if (SLRes.Items[0].Item != null)
            {
                for (int i = 0; i < SLRes.Items[0].Item.Length; i++)
                {
                    Item item = null;
                    if (SLRes.Items[0].Item[i] == null)
                    {
                        continue;
                    }
                    if (SLRes.Items[0].Item[i] != null)
                    {
                        item = SLRes.Items[0].Item[i];

                        // A missing title becomes an empty cell instead of null.
                        StrList[0] = item.ItemAttributes.Title == null ? "" : item.ItemAttributes.Title;

                        //評価
                        if (item.CustomerReviews != null)
                        {
                            StrList[1] = item.CustomerReviews.AverageRating.ToString();
                        }
                        else
                        {
                            StrList[1] = "";
                        }

                        // Without an OfferSummary, all three price cells are empty. Otherwise each
                        // price is empty unless both the price and its FormattedPrice exist.
                        if (item.OfferSummary != null)
                        {
                            //新品最安
                            if (item.OfferSummary.LowestNewPrice != null)
                            {
                                StrList[2] = item.OfferSummary.LowestNewPrice.FormattedPrice == null ? "" : item.OfferSummary.LowestNewPrice.FormattedPrice;
                            }
                            else
                            {
                                StrList[2] = "";
                            }

                            //中古最安
                            if (item.OfferSummary.LowestUsedPrice != null)
                            {
                                StrList[3] = item.OfferSummary.LowestUsedPrice.FormattedPrice == null ? "" : item.OfferSummary.LowestUsedPrice.FormattedPrice;
                            }
                            else
                            {
                                StrList[3] = "";
                            }

                            //コレ最安
                            if (item.OfferSummary.LowestCollectiblePrice != null)
                            {
                                StrList[4] = item.OfferSummary.LowestCollectiblePrice.FormattedPrice == null ? "" : item.OfferSummary.LowestCollectiblePrice.FormattedPrice;
                            }
                            else
                            {
                                StrList[4] = "";
                            }
                        }
                        else
                        {
                            StrList[2] = "";
                            StrList[3] = "";
                            StrList[4] = "";
                        }
                    }

                    ListViewItem newGot = new ListViewItem(StrList);

                    // Each row gets its own lookup by ASIN with the Large, OfferFull and
                    // Variations groups, which ask for more than the similarity request did.
                    ItemLookupRequest ilr = new ItemLookupRequest();
                    ilr.ItemId = new string[]{item.ASIN};
                    ilr.IdType = ItemLookupRequestIdType.ASIN;
                    ilr.MerchantId = "All";
                    ilr.ConditionSpecified = true;
                    ilr.Condition = Condition.All;
                    ilr.ResponseGroup = new string[]{
                        "Large"
                        ,"OfferFull"
                        ,"Variations"
                    };

                    // The condition's name is "SS:" followed by the title. A null title leaves
                    // just "SS:".
                    GSearchCondition gC = new GSearchCondition("SS:" + item.ItemAttributes.Title, ilr);
                    gC.SearchOrLookUpConditionFilFulled = true;
                    
                    // The Tag is what button1_Click later reads back and passes to MainControl.
                    newGot.Tag = gC;

                    listView1.Items.Add(newGot);
                }
            }
        }

        private void ButtonSearchSetting()
        {
            // The search button is enabled only while at least one row is selected. It is
            // rechecked on each click in the list.
            if (listView1.SelectedIndices.Count > 0)
            {
                buttonSearch.Enabled = true;
            }
            else
            {
                buttonSearch.Enabled = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Every selected row's stored condition is flagged and added to MainControl in
            // selection order. Running it again adds the same condition objects again.
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                GSearchCondition gSC = (GSearchCondition)listView1.SelectedItems[i].Tag;
                gSC.IsDirectPostedToSearch = true;//直結フラグをたてておく 上では検索部分を共通化したので取りあえずこうする
                _maincontrol.AddToExecutingGscListFormListManiawindow(gSC);
            }
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            ButtonSearchSetting();
        }

        private ContextMenuStrip GetContextMenu()
        {
            // The single menu entry calls button1_Click, so it does the same as the search button
            // on the current selection. A new menu is built for each right-click.
            ContextMenuStrip cms = new ContextMenuStrip() { 
                Items={
                    {"検索に加える",null,new EventHandler(button1_Click)}
                }
            };
            return cms;
        }

        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (toolTip1 != null)
            {
                ListView listView = (ListView)sender;
                ListViewItem li = listView.GetItemAt(e.X, e.Y);
                // The tooltip is reset only when the pointer moves onto a different row, not on
                // every mouse move. It shows the full title, which the 180-pixel column may cut
                // off.
                if (li != _lastListViewItem)
                {
                    if (toolTip1.Active)
                    {
                        toolTip1.Active = false;
                    }
                    if (li != null)
                    {
                        toolTip1.SetToolTip(listView, li.SubItems[0].Text);
                        toolTip1.Active = true;
                    }
                    // When the pointer is over no row, null is stored here, so coming back to the
                    // same row shows its tooltip again.
                    _lastListViewItem = li;
                }
            }
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only for a right-click that lands on a row. Clicks on empty space are
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                ListView listView = (ListView)sender;
                ListViewItem li = listView.GetItemAt(e.X, e.Y);
                if (li != null)
                {
                    ContextMenuStrip cms = GetContextMenu();
                    cms.Show(listView, e.X, e.Y);
                }
            }
        }
    }
}
