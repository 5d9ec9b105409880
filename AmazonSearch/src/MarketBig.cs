/*
 * Shows one item's marketplace offers a page at a time, with one row per offer giving seller,
 * rating, price and availability. SetOffers resets the view, reads the page count and calls
 * ShowPage. ShowPage gets the page's offers through GetOffers, then asks LookUpSellers to fill the
 * shared seller tables before it builds the rows. Selecting a row shows that seller's feedback and
 * enables the cart button. The cart and shrink buttons call back into the MainControl, so
 * ResisterMainControl must run before either is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// マーケットプレイスの出品者ごとの一覧。オファーはページ単位で Constant.gOfferForHashTable から読み、
    /// 無いページは Constant.ThorwOffersIntoHash で取り寄せる。出品者の名前と評価は SellerLookup で
    /// 取り寄せて Constant.SellerIdToNameHashTable / SellerIdToSellerDataHashTable に持つ。
    /// </summary>
    public partial class MarketBig : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;
        private GscAndResponsItem _gari;
        /// <summary>
        /// The page is 1-based while offers are shown and 0 after Clear.
        /// </summary>
        private int _page;
        /// <summary>
        /// Zero means there is nothing to show, and in that case no page is fetched.
        /// </summary>
        private int _totalPages;

        public MarketBig()
        {
            InitializeComponent();
        }

        public void SetOffers(GscAndResponsItem gari)
        {
            Clear();
            _gari = gari;
            _page = 1;
            // The explicit reset is needed when Offers is null, because the short-circuit skips
            // TryParse. For example, "3" gives pages 1 to 3, while "abc" or a null Offers gives 0.
            if (gari.ITEM.Offers == null || !int.TryParse(gari.ITEM.Offers.TotalOfferPages, out _totalPages))
            {
                _totalPages = 0;
            }
            ShowPage();
        }

        public void Clear()
        {
            _gari = null;
            _page = 0;
            _totalPages = 0;
            this.listViewOffers.Items.Clear();
            this.labelPage.Text = "";
            this.buttonPrev.Enabled = false;
            this.buttonNext.Enabled = false;
            ClearSeller();
        }

        private void ClearSeller()
        {
            this.labelSeller.Text = "";
            this.flowLayoutPanelReviews.Controls.Clear();
            this.buttonCart.Enabled = false;
        }

        /// <summary>
        /// 1ページ目は検索結果に含まれていたオファーをそのまま使う（ハッシュに無いとき）。
        /// </summary>
        private Offer[] GetOffers(int page)
        {
            // The key combines ASIN, page and search condition, so the same item searched under
            // another condition is cached separately.
            string key = Constant.MakeKey(_gari.ITEM.ASIN, page, _gari.GSC);
            if (!Constant.gOfferForHashTable.Contains(key))
            {
                if (page == 1)
                {
                    // A first page that is not cached is taken from the search result itself, with
                    // no request and nothing stored.
                    return _gari.ITEM.Offers == null ? null : _gari.ITEM.Offers.Offer;
                }
                Constant.ThorwOffersIntoHash(_gari.ITEM.ASIN, page, _gari.GSC);
            }
            // The Hashtable indexer gives null for a missing key, so if the fetch stored nothing,
            // the result is null and ShowPage shows an empty list.
            GOfferForHash gofh = (GOfferForHash)Constant.gOfferForHashTable[key];
            return gofh == null ? null : gofh.Offers;
        }

        private void ShowPage()
        {
            this.listViewOffers.Items.Clear();
            ClearSeller();
            this.labelPage.Text = _totalPages == 0 ? "出品はありません" : _page + " / " + _totalPages + " ページ";
            // With 3 pages, page 1 enables only Next and page 3 enables only Prev, which keeps
            // _page within 1 to _totalPages.
            this.buttonPrev.Enabled = _page > 1;
            this.buttonNext.Enabled = _page < _totalPages;
            Offer[] offers = _totalPages == 0 ? null : GetOffers(_page);
            if (offers == null)
            {
                return;
            }
            // Sellers are looked up before the rows are built, so names and ratings are already in
            // the tables when each row reads them.
            LookUpSellers(offers);
            foreach (Offer offer in offers)
            {
                // Offers with no listing are skipped, because the price, availability and cart id
                // all come from the first listing.
                if (offer.OfferListing == null || offer.OfferListing.Length == 0)
                {
                    continue;
                }
                string id = offer.Merchant.MerchantId;
                Seller seller = (Seller)Constant.SellerIdToSellerDataHashTable[id];
                // When the name is unknown, for example because the lookup failed, the merchant id
                // is shown instead.
                ListViewItem lvi = new ListViewItem(Constant.SellerIdToNameHashTable.Contains(id)
                    ? (string)Constant.SellerIdToNameHashTable[id] : id);
                lvi.SubItems.Add(seller == null || seller.TotalFeedback == null ? "" : seller.AverageFeedbackRating + " (" + seller.TotalFeedback + "件)");
                lvi.SubItems.Add(offer.OfferListing[0].Price == null ? "" : offer.OfferListing[0].Price.FormattedPrice);
                lvi.SubItems.Add(offer.OfferListing[0].Availability);
                // The offer is kept on the row so that selecting it and adding it to the cart can
                // reach its listing.
                lvi.Tag = offer;
                this.listViewOffers.Items.Add(lvi);
            }
        }

        /// <summary>
        /// まだ知らない出品者をまとめて SellerLookup で引き、名前と出品者の情報をハッシュに入れる。
        /// </summary>
        private void LookUpSellers(Offer[] offers)
        {
            List<string> ids = new List<string>();
            foreach (Offer offer in offers)
            {
                // Merchants already cached are skipped and duplicates are dropped; for merchants
                // A, A and B with B cached, only A is requested.
                if (!Constant.SellerIdToSellerDataHashTable.Contains(offer.Merchant.MerchantId)
                    && !ids.Contains(offer.Merchant.MerchantId))
                {
                    ids.Add(offer.Merchant.MerchantId);
                }
            }
            // When every seller is already known, no request is sent.
            if (ids.Count == 0)
            {
                return;
            }
            SellerLookup request = new SellerLookup();
            request.AssociateTag = Constant.AssociateTag;
            request.SubscriptionId = Constant.SubscriptionId;
            SellerLookupRequest request1 = new SellerLookupRequest();
            request1.SellerId = ids.ToArray();
            request1.ResponseGroup = new string[] { "Seller" };
            request.Request = new SellerLookupRequest[] { request1 };
            Constant.AjustWaitingTime();
            SellerLookupResponse response;
            try
            {
                Constant.SetDestinationAndPolicy();
                response = Constant.api.SellerLookup(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }
            // Only the first Sellers entry is read, matching the single request sent.
            if (response == null || response.Sellers == null || response.Sellers[0].Seller == null)
            {
                return;
            }
            foreach (Seller seller in response.Sellers[0].Seller)
            {
                // Existing entries for the same seller id are overwritten with the new data.
                Constant.SellerIdToNameHashTable[seller.SellerId] = seller.Nickname;
                Constant.SellerIdToSellerDataHashTable[seller.SellerId] = seller;
            }
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        private void listViewOffers_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearSeller();
            if (this.listViewOffers.SelectedItems.Count == 0)
            {
                return;
            }
            Offer offer = (Offer)this.listViewOffers.SelectedItems[0].Tag;
            // The cart button is enabled for any selected offer, even when no seller data is
            // cached.
            this.buttonCart.Enabled = true;
            Seller seller = (Seller)Constant.SellerIdToSellerDataHashTable[offer.Merchant.MerchantId];
            if (seller == null)
            {
                return;
            }
            this.labelSeller.Text = seller.Nickname + (seller.TotalFeedback == null ? ""
                : "　評価 " + seller.AverageFeedbackRating + "　(" + seller.TotalFeedback + "件)");
            if (seller.SellerFeedback != null)
            {
                foreach (SellerFeedbackFeedback fb in seller.SellerFeedback)
                {
                    this.flowLayoutPanelReviews.Controls.Add(
                        new MarketSellerReview(fb.Date, "評価 " + fb.Rating + "：" + fb.Comment));
                }
            }
        }

        private void buttonCart_Click(object sender, EventArgs e)
        {
            // This relies on a selection existing; the button is enabled only after one is made.
            // The cart receives the first listing's id.
            Offer offer = (Offer)this.listViewOffers.SelectedItems[0].Tag;
            _mainControl.AddCartThisItemFromMarketBig(offer.OfferListing[0].OfferListingId);
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            _page--;
            ShowPage();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            _page++;
            ShowPage();
        }

        private void buttonSmall_Click(object sender, EventArgs e)
        {
            _mainControl.MakeMeSmallFromMarketBig();
        }
    }
}
