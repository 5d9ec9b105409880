/*
 * Summarizes one item's marketplace offers as three rows (new, used and collectible), each giving
 * the lowest price and the number of offers. SetData fills the rows from the item's offer summary
 * and enables the enlarge button only when any count is above zero. The button then asks the
 * MainControl, set through ResisterMainControl, to switch to the full seller list.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// マーケットプレイスの出品のまとめ（新品・中古・コレクター商品の最安値と出品数）。
    /// 拡大ボタンで出品者ごとの一覧（MarketBig）に切り替える。
    /// </summary>
    public partial class MarketPlaceSmall : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;

        public MarketPlaceSmall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 出品のまとめを表示する。出品が一つでもあれば true。
        /// </summary>
        public bool SetData(GscAndResponsItem gari)
        {
            // With no summary, the list stays empty and the method returns false.
            Clear();
            AmazonProductAdvtApi.OfferSummary os = gari.ITEM.OfferSummary;
            if (os == null)
            {
                return false;
            }
            AddRow("新品", os.LowestNewPrice, os.TotalNew);
            AddRow("中古", os.LowestUsedPrice, os.TotalUsed);
            AddRow("コレクター商品", os.LowestCollectiblePrice, os.TotalCollectible);
            // For example, TotalNew "2", TotalUsed null and TotalCollectible "x" give 2 + 0 + 0,
            // which returns true.
            bool has = Count(os.TotalNew) + Count(os.TotalUsed) + Count(os.TotalCollectible) > 0;
            this.buttonBig.Enabled = has;
            return has;
        }

        private void AddRow(string condition, AmazonProductAdvtApi.Price price, string total)
        {
            ListViewItem lvi = new ListViewItem(condition);
            lvi.SubItems.Add(price == null ? "" : price.FormattedPrice);
            lvi.SubItems.Add(Count(total).ToString());
            this.listViewSummary.Items.Add(lvi);
        }

        private static int Count(string total)
        {
            int n;
            // Null or non-numeric text counts as 0, so a missing total shows as 0 in the row.
            return int.TryParse(total, out n) ? n : 0;
        }

        public void Clear()
        {
            this.listViewSummary.Items.Clear();
            this.buttonBig.Enabled = false;
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        private void buttonBig_Click(object sender, EventArgs e)
        {
            // This needs ResisterMainControl to have been called first, or _mainControl is null.
            _mainControl.MakeMeBigFromMarketPlaceSmall();
        }
    }
}
