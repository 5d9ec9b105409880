/*
 * Pairs a search condition with one returned item and keeps per-item state: a customer-view index,
 * a loaded offer page count and the Amazon-merchant offer. AddAmazonOfferInfo fills that offer. It
 * first scans the item's own offer list for the Amazon merchant ID, and only when that fails on a
 * list of ten or more offers does it send an ItemLookup request for the ASIN.
 */
namespace AmazonSearch
{
    /// <summary>
    /// 創成した自前の検索条件(GSearchCondition)と単一商品毎の返答Itemがペアとして保持するクラス
    /// 商品単体に関する動きを伴う動作を想定
    /// 商品の色々な状態を保持したいとき使用
    /// </summary>
    public class GscAndResponsItem
    {
        private GSearchCondition _gsc;

        private AmazonProductAdvtApi.Item _item;

        private decimal _customerViewIndex;

        private int _offerLoadedPage;

        /// <summary>
        /// Stays null until AddAmazonOfferInfo or the setter assigns it; null means no
        /// Amazon-merchant offer was found.
        /// </summary>
        private AmazonProductAdvtApi.Offer _amazonOffer;

        /// <summary>
        /// コンストラクタ GSCとITEMを受け取る
        /// </summary>
        /// <param name="gsc"></param>
        /// <param name="item"></param>
        public GscAndResponsItem(GSearchCondition gsc, AmazonProductAdvtApi.Item item)
        {
            _gsc = gsc;
            _item = item;

            //カスタマーレビューは初期値0からスタート
            _customerViewIndex = 0;
            _offerLoadedPage = 1;
        }


        /// <summary>
        /// AmazonのOfferを取得する
        /// </summary>
        /// <param name="gari"></param>
        public static GscAndResponsItem AddAmazonOfferInfo(GscAndResponsItem gari)
        {
            // This local shadows the field; the result reaches the object only through the
            // AmazonOffer setter before each return.
            AmazonProductAdvtApi.Offer _amazonOffer = null;  // 初期値
            // -9 marks that no Amazon-merchant offer was found in the list; any real index is 0 or
            // more.
            int amazonOfferOder = -9;

            // オファーリストが存在するとき
            if (gari.ITEM.Offers != null && gari.ITEM.Offers.Offer!=null && gari.ITEM.Offers.Offer.Length != 0 )
            {
                    // There is no break, so when several offers carry the Amazon merchant ID, the
                    // last one in the list is kept.
                    for (int i = 0; i < gari.ITEM.Offers.Offer.Length; i++)
                    {
                        if (gari.ITEM.Offers.Offer[i].Merchant != null
                            && gari.ITEM.Offers.Offer[i].Merchant.MerchantId == Constant.AmazonMerchantID)
                        {
                            _amazonOffer = gari.ITEM.Offers.Offer[i];
                            amazonOfferOder = i;
                        }
                    }
            }
            // オファーリストが存在しないとき
            else
            {
                // With no offer list at all, the offer is cleared and no lookup request is made.
                _amazonOffer = null; // 初期値
                gari.AmazonOffer = _amazonOffer;
                return gari;
            }
            //　オファー数が一定数以下で見つからなかった場合は　Amazon.comのオファーは含まれていないと判断する
            // 負荷を軽くするため
            if (gari.ITEM.Offers.Offer.Length < 10 &&  amazonOfferOder == -9 )
            {
                // Example: 4 offers with none from the Amazon merchant return null here without a
                // request, while 12 such offers fall through to the lookup below.
                _amazonOffer = null; // 初期値
                gari.AmazonOffer = _amazonOffer;
                return gari;
            }

            // AmazonのOfferが見つからなかった時
            if (amazonOfferOder == -9)
            {

                    // Builds a single-item lookup for this ASIN, filtered to the Amazon merchant,
                    // asking for the OfferFull and Variations response groups.
                    AmazonProductAdvtApi.ItemLookup request = new AmazonProductAdvtApi.ItemLookup();

                    // 値の設定
                    request.SubscriptionId = Constant.SubscriptionId;    //アソシエイトのID
                    request.AssociateTag = Constant.AssociateTag;       //アソシエイトのタグ

                    AmazonProductAdvtApi.ItemLookupRequest lookup = new AmazonProductAdvtApi.ItemLookupRequest();

                    lookup.ResponseGroup = new string[] { "OfferFull", "Variations" };
                    string asin = gari.ITEM.ASIN;
            
                    lookup.ItemId = new string[] { asin };
                    lookup.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
               
                    lookup.MerchantId = Constant.AmazonMerchantID;

                    request.Request = new AmazonProductAdvtApi.ItemLookupRequest[] { lookup };

                    Constant.AjustWaitingTime();

                    //通信
                    AmazonProductAdvtApi.ItemLookupResponse response=null;
                    // Any exception from the call is swallowed; response then stays null and the
                    // method returns a null offer.
                    try
                    {
					
                    Constant.SetDestinationAndPolicy();

                    response = Constant.api.ItemLookup(request);

                    }
                    catch
                    {
                        _amazonOffer = null;
                    }

                    //結果
                    if (response == null)
                    {
                        _amazonOffer = null; // 初期値

                    }
                    else if (response.Items != null)
                    {
                        // A request error reported in the first result means no offer.
                        if (response.Items[0].Request.Errors != null)
                        {
                           
                            _amazonOffer = null;
                        }
                        else if (response.Items[0].Item != null && response.Items[0].Item != null
                            && response.Items[0].Item[0].Offers != null && response.Items[0].Item[0].Offers.Offer != null  )
                        {
                            // Takes the first offer of the first returned item; because the
                            // request sets the merchant filter, that offer is used as the Amazon
                            // one.
                            _amazonOffer = response.Items[0].Item[0].Offers.Offer[0];
                        }
                        else
                        {
                            _amazonOffer = null;
                        }

                    }

            }

            // The argument is changed in place and the same instance is returned.
            gari.AmazonOffer = _amazonOffer;
            return gari;
        }



        public GSearchCondition GSC
        {
            get
            {
                return _gsc;
            }
            set
            {
                _gsc = value;
            }
        }


        public AmazonProductAdvtApi.Item ITEM
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }

        /// <summary>
        /// Starts at 0 from the constructor; nothing in this class changes it.
        /// </summary>
        public decimal CustomerViewIndex
        {
            get
            {
                return _customerViewIndex;
            }
            set
            {
                _customerViewIndex = value;
            }
        }

        /// <summary>
        /// 取得したページの数
        /// 1から開始
        /// </summary>
        public int OfferLoadedPage
        {
            get
            {
                return _offerLoadedPage;
            }
            set
            {
                _offerLoadedPage = value;
            }
        }

        public AmazonProductAdvtApi.Offer AmazonOffer
        {
            get
            {
                return _amazonOffer;
            }
            set
            {
                _amazonOffer = value;
            }
        }



    }
}
