/*
 * Shows the result items of every search condition in one twelve-column list, each row tagged with
 * its condition and item. New results for a condition replace that condition's earlier rows, and
 * rows can be tinted by condition and sorted by clicking a column. Selection changes and the link,
 * watch and similar-item actions are passed to the registered MainControl, so ResisterMainControl
 * must be called before the list is used. The sorter reads each column's text according to a mode
 * set once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mode = AmazonSearch.ListViewItemComparerForResultItemsList.ComparerMode;

namespace AmazonSearch
{
    /// <summary>
    /// 全検索条件の結果アイテムの一覧。各行のTagはGscAndResponsItem。
    /// 列見出しのクリックでListViewItemComparerForResultItemsListにより並び替える。
    /// </summary>
    public partial class ResultItemsList : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;

        /// <summary>
        /// One comparer is kept for the control's life, so it remembers the last sorted column
        /// between clicks.
        /// </summary>
        private ListViewItemComparerForResultItemsList _sorter = new ListViewItemComparerForResultItemsList();

        public ResultItemsList()
        {
            InitializeComponent();
            // The names, widths and ColumnModes arrays are matched by position and must all hold
            // twelve entries in the same column order.
            string[] names = { "順", "タイトル", "価格", "割引", "ポイント", "新品最安", "中古最安", "評価", "レビュー", "売上順位", "発売日", "検索条件" };
            int[] widths = { 30, 180, 60, 40, 50, 60, 60, 35, 50, 55, 70, 120 };
            for (int i = 0; i < names.Length; i++)
            {
                listView1.Columns.Add(names[i], widths[i]);
            }
            // 各列の文字の形: 価格は"￥ 1,280"、割引は"15%"、ポイントは"120pt"
            _sorter.ColumnModes = new Mode[] { Mode.Integer, Mode.String, Mode.Price, Mode.Off, Mode.Point, Mode.Price, Mode.Price, Mode.String, Mode.Integer, Mode.Integer, Mode.String, Mode.String };
            // The right-click menu offers registering the selection for change watching and
            // searching for similar items.
            listView1.ContextMenuStrip = new ContextMenuStrip()
            {
                Items = {
                    { "検索結果変化観察に登録", null, new EventHandler(Watch_Click) },
                    { "類似アイテムを探す", null, new EventHandler(Similar_Click) }
                }
            };
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        /// <summary>
        /// アソシエイトIDが設定されている時だけ、リンク作成ボタンの段を見せる
        /// </summary>
        public void SetHeight()
        {
            // A height of 0 hides the link button's strip.
            panelLink.Height = string.IsNullOrEmpty(Constant.associate.AssociateID) ? 0 : 28;
        }

        /// <summary>
        /// 同じ条件(同じインスタンス)の前の結果は、新しい結果で置き換える
        /// </summary>
        public void AddGscAndResponsItems(GscAndResponsItems gapi)
        {
            GSearchCondition gsc = gapi.GetGSearchCondition();
            // Redrawing is held off until all removals and additions are done.
            listView1.BeginUpdate();
            // Removing from the end backwards keeps RemoveAt from shifting rows that are still to
            // be checked.
            for (int i = listView1.Items.Count - 1; i >= 0; i--)
            {
                if (((GscAndResponsItem)listView1.Items[i].Tag).GSC == gsc)
                {
                    listView1.Items.RemoveAt(i);
                }
            }
            // Numbering starts again at 1 for each condition and counts only non-null items: for
            // items a, null, b the rows are numbered 1 and 2.
            int n = 0;
            foreach (AmazonProductAdvtApi.Item item in gapi.ItemList)
            {
                if (item != null)
                {
                    ListViewItem lvi = new ListViewItem(Texts(++n, gsc, item));
                    // ItemAmazonMainInfo とカートはアマゾン自身のオファーを AmazonOffer から読む
                    lvi.Tag = GscAndResponsItem.AddAmazonOfferInfo(new GscAndResponsItem(gsc, item));
                    listView1.Items.Add(lvi);
                }
            }
            listView1.EndUpdate();
        }

        /// <summary>
        /// その条件のアイテムの行に色を付け、最初の行が見えるようにする。他の行は白に戻す。
        /// </summary>
        public void ShowItemsThatHasGSC(GSearchCondition gsc)
        {
            // Because the loop runs backwards, the last EnsureVisible call is on the topmost
            // matching row, which is the one left in view.
            for (int i = listView1.Items.Count - 1; i >= 0; i--)
            {
                bool has = ((GscAndResponsItem)listView1.Items[i].Tag).GSC == gsc;
                listView1.Items[i].BackColor = has ? Color.Khaki : Color.White;
                if (has)
                {
                    listView1.Items[i].EnsureVisible();
                }
            }
        }

        public void MakeBackColorAllWhite()
        {
            // Passing null tints every row white, as long as no row's condition is null.
            ShowItemsThatHasGSC(null);
        }

        private static string[] Texts(int n, GSearchCondition gsc, AmazonProductAdvtApi.Item item)
        {
            // Missing attribute and offer summary parts are replaced by empty objects, so their
            // columns come out as "".
            AmazonProductAdvtApi.ItemAttributes ia = item.ItemAttributes == null ? new AmazonProductAdvtApi.ItemAttributes() : item.ItemAttributes;
            AmazonProductAdvtApi.OfferSummary os = item.OfferSummary == null ? new AmazonProductAdvtApi.OfferSummary() : item.OfferSummary;
            // Amazon自身のオファー(複数あれば最後のもの)
            AmazonProductAdvtApi.Offer ao = new AmazonProductAdvtApi.Offer();
            // When no offer has Amazon's merchant ID, ao stays an empty offer and the price,
            // discount and point columns are blank.
            if (item.Offers != null && item.Offers.Offer != null)
            {
                foreach (AmazonProductAdvtApi.Offer o in item.Offers.Offer)
                {
                    if (o.Merchant != null && o.Merchant.MerchantId == Constant.AmazonMerchantID)
                    {
                        ao = o;
                    }
                }
            }
            // Price and discount come from the first listing of that offer only.
            AmazonProductAdvtApi.OfferListing ol = ao.OfferListing == null || ao.OfferListing.Length == 0 ? new AmazonProductAdvtApi.OfferListing() : ao.OfferListing[0];
            AmazonProductAdvtApi.CustomerReviews cr = item.CustomerReviews;
            // Missing reviews count as "0"; the rating column is left blank in that case, which
            // also avoids reading a null cr.
            string reviews = cr == null || cr.TotalReviews == null ? "0" : cr.TotalReviews;
            return new string[] {
                n.ToString(),
                ia.Title == null ? "" : ia.Title,
                Price(ol.Price),
                ol.PercentageSaved == null ? "" : ol.PercentageSaved + "%",
                ao.LoyaltyPoints == null || ao.LoyaltyPoints.Points == null ? "" : ao.LoyaltyPoints.Points + "pt",
                Price(os.LowestNewPrice),
                Price(os.LowestUsedPrice),
                reviews == "0" ? "" : cr.AverageRating.ToString(),
                reviews,
                item.SalesRank == null ? "" : item.SalesRank,
                ia.ReleaseDate != null ? ia.ReleaseDate : ia.PublicationDate != null ? ia.PublicationDate : "",
                gsc.Name == null ? "" : gsc.Name
            };
        }

        private static string Price(AmazonProductAdvtApi.Price price)
        {
            // A missing price or formatted price gives an empty cell.
            return price == null || price.FormattedPrice == null ? "" : price.FormattedPrice;
        }

        /// <summary>
        /// Returns the tags of all selected rows, in SelectedItems order; empty when nothing is
        /// selected.
        /// </summary>
        private List<GscAndResponsItem> SelectedGaris()
        {
            List<GscAndResponsItem> gariList = new List<GscAndResponsItem>();
            foreach (ListViewItem lvi in listView1.SelectedItems)
            {
                gariList.Add((GscAndResponsItem)lvi.Tag);
            }
            return gariList;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty list, a list with no selection, and a selection are reported to MainControl
            // as three different events; only the first selected row is passed on.
            if (listView1.Items.Count == 0)
            {
                _mainControl.NoItemIsInListFromResultIL();
            }
            else if (listView1.SelectedItems.Count == 0)
            {
                _mainControl.NoItemIsSelectedFromResultIL();
            }
            else
            {
                _mainControl.SelectedItemChangedFormResultIL((GscAndResponsItem)listView1.SelectedItems[0].Tag);
            }
        }

        /// <summary>
        /// 同じ列をもう一度クリックすると昇順と降順が入れ替わる(Columnのsetter)
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Setting the sorter before Sort lets a click sort by the new column straight away.
            _sorter.Column = e.Column;
            listView1.ListViewItemSorter = _sorter;
            listView1.Sort();
        }

        private void buttonLink_Click(object sender, EventArgs e)
        {
            // Every selected row is passed on, including none.
            _mainControl.SetDataToLinkBig(SelectedGaris());
            _mainControl.MakeLinkBigShow();
        }

        /// <summary>
        /// 選択中の最初のアイテム一つの変化を観察する条件を作る
        /// </summary>
        private void Watch_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                _mainControl.SetDataForILRequestToWatchingChangeBig((GscAndResponsItem)listView1.SelectedItems[0].Tag);
                _mainControl.MakeWatchingChangeBigShow();
            }
        }

        private void Similar_Click(object sender, EventArgs e)
        {
            // Collects the ASIN of every selected row; the similarity window opens only when there
            // is at least one.
            List<string> asins = new List<string>();
            foreach (GscAndResponsItem gari in SelectedGaris())
            {
                asins.Add(gari.ITEM.ASIN);
            }
            if (asins.Count > 0)
            {
                new SimilarityLookUpform(_mainControl, asins.ToArray()).Show();
            }
        }
    }
}
