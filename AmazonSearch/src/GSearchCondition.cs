using System;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    //GO!Searchの一検索オブジェクト
    public class GSearchCondition
    {
        private string _name;//作曲者名とか

        //ブロウズノードの検索条件。
        //ブロウズノードがパラメータであるのはItemSearchだけ。
        private bool _ISRequestSpecified;
        private ItemSearchRequest _ISrequest;

        //ASINコードによる検索条件
        private bool _ILrequestSpecified;
        private ItemLookupRequest _ILrequest;

        private bool _broseNodeSpecified;

        //開きページ数を指定して検索するときのあれ
        private int _requestStartNumber = 0;
        private int _requestEndNumber = 0;
        private bool _pageSpecified = false;
        private int _page;

        //ユーザデータ1
        private DateTime _defDate;
        private DateTime _latelyUsedDate;
        private int _resultCount = 0;
        private int _usedCount = 0;

        //ユーザデータ２
        //途中まで使用した時のために、どこまで検索したかを保持しておく
        private int _processNumber = 0;

        //検索の状態
        private SearchState _searchState = SearchState.yet;

        //エラーの文言
        private string _errorMessage;

        //メモとして使う
        private string _memo;


        //一定日付が経過したことを通知するための時間差
        private bool _noticeTimeOn = false;
        private int _noticeTimeSpanDay = 14;


        //opus_24_stopを使った場合の
        //停止するかどうかを指定するASINコード
        private string _stopAsin = "";

        private bool _searchOrLookUpConditionFilFulled = false;

        //GOSearchListに直接追加されたかどうかを調査するための物件
        private bool _directPostedToSearch = false;

        /// <summary>
        /// Item-search condition. The start and end numbers are item numbers, or page numbers when
        /// pageSpecified is true.
        /// </summary>
        public GSearchCondition(string name, ItemSearchRequest request, int requestStartNumber, int requestEndNumber, bool pageSpecified, int page)
        {
            _name = name;

            _ISRequestSpecified = true;
            _ISrequest = request;

            _ILrequestSpecified = false;
            _ILrequest = null;

            _requestStartNumber = requestStartNumber;
            _requestEndNumber = requestEndNumber;
            _pageSpecified = pageSpecified;
            _page = page;

            _defDate = System.DateTime.Now;
            _latelyUsedDate = System.DateTime.Now;
            _usedCount = 0;

            _processNumber = 0;

            _searchOrLookUpConditionFilFulled = false;

        }

        /// <summary>
        /// Lookup condition. It has no range, and the page is fixed at 1.
        /// </summary>
        public GSearchCondition(string name, ItemLookupRequest ILrequest)
        {
            _name = name;

            _ISRequestSpecified = false;
            _ISrequest = null;

            _ILrequestSpecified = true;
            _ILrequest = ILrequest;

            _requestStartNumber = 0;
            _requestEndNumber = 0;
            _pageSpecified = false;
            _page = 1;

            _defDate = System.DateTime.Now;
            _latelyUsedDate = System.DateTime.Now;
            _usedCount = 0;

            _processNumber = 0;

            _searchOrLookUpConditionFilFulled = false;

        }

        /// <summary>
        /// ISRequestSpecified stays false here. Until it is set, StartPage and EndPage return -1
        /// and both abandon counts return 0.
        /// </summary>
        public GSearchCondition(string name, ItemSearchRequest request, int requestStartNumber, int requestEndNumber)
        {
            _name = name;

            _ISRequestSpecified = false;
            _ISrequest = request;

            _ILrequestSpecified = false;
            _ILrequest = null;

            _requestStartNumber = requestStartNumber;
            _requestEndNumber = requestEndNumber;
            _pageSpecified = false;
            _page = 1;

            _defDate = System.DateTime.Now;
            _latelyUsedDate = System.DateTime.Now;
            _usedCount = 0;

            _processNumber = 0;

            _searchOrLookUpConditionFilFulled = false;
        }

        //請求された検索するページの開始地点を返す
        public int StartPage()
        {
            // The page flag is checked before the item-search flag. EndPage checks them in the
            // same order.
            if (_pageSpecified == true)
            {
                return _requestStartNumber;
            }
            else if (_ISRequestSpecified == true)
            {
                // This maps an item number to its page of 10 items. Start 25 gives trunc(24/10)+1
                // = 3. Start 1 gives page 1.
                double ddd = Math.Truncate(((double)_requestStartNumber - 1) / 10) + 1;
                return (int)ddd;
            }
            return -1;
        }

        //先頭ページの最初のn個は捨てます
        public int firstAbandonNumber()
        {
            if (_ISRequestSpecified == true)
            {
                // Count of items to skip on the first page. Start 25 on page 3 gives 25-20-1 = 4,
                // which skips items 21 to 24.
                return this._requestStartNumber - (StartPage() - 1) * 10 - 1;
            }
            return 0;
        


        }
        //ページ数指定しかなかったらそのまま返す。
        public int EndPage()
        {
            if (_pageSpecified == true)
            {
                return _requestEndNumber;
            }
            else if (_ISRequestSpecified == true)
            {
                // End 37 gives trunc(36/10)+1 = page 4. End 40 also gives page 4.
                double ddd = Math.Truncate(((double)_requestEndNumber - 1) / 10) + 1;
                return (int)ddd;
            }
            return -1;
        }


        //末尾ページの最後のn個は捨てます
        public int LastAbandonNumber()
        {
            if (_ISRequestSpecified == true)
            {
                // Position of the last requested item on the last page. End 37 on page 4 gives
                // 37-30 = 7, so items after the 7th are dropped.
                return this._requestEndNumber - (EndPage() - 1) * 10;
            }
            return 0;
        }


        /// <summary>
        /// Only calendar dates are compared. With the default span of 14 days, a condition last
        /// used on day D is due from day D+14, whatever the time of day.
        /// </summary>
        public bool IsNoticeDayPassed()
        {
            if ((_ISRequestSpecified == true) || (_ILrequestSpecified == true))
            {
                if (this._noticeTimeOn == true)
                {
                    DateTime ddd = this._latelyUsedDate.AddDays(this._noticeTimeSpanDay);
                    if (ddd.Date <= System.DateTime.Now.Date)
                    {
                        return true;
                    }

                }
            }
            return false;
        }

        public Condition GetCondinditionType()
        {
            // The search request wins when both flags are set. Neither flag set returns All.
            if (ISRequestSpecified)
            {
                return ISRequest.Condition;
            }
            else if (ILRequestSpecified)
            {
                return ILRequset.Condition;
            }
            //決して来はしないが・・・
            return Condition.All;
        }

        /// <summary>
        /// Both the condition and the merchant are widened to "All".
        /// </summary>
        public void ChangeConditionToAll()
        {
            if (ILRequset != null)
            {
                ILRequset.ConditionSpecified = true;
                ILRequset.Condition = Condition.All;
                ILRequset.MerchantId = "All";
            }
            if (ISRequest != null)
            {
                ISRequest.ConditionSpecified = true;
                ISRequest.Condition = Condition.All;
                ISRequest.MerchantId = "All";
            }
        }

        /// <summary>
        /// This forces new items sold only by the store's own merchant ID, on whichever request
        /// objects exist.
        /// </summary>
        public void ChangeConditionToAmazon()
        {
            if (ILRequset != null)
            {
                ILRequset.ConditionSpecified = true;
                ILRequset.Condition = Condition.New;
                ILRequset.MerchantId = Constant.AmazonMerchantID;
            }
            if (ISRequest != null)
            {
                ISRequest.ConditionSpecified = true;
                ISRequest.Condition = Condition.New;
                ISRequest.MerchantId = Constant.AmazonMerchantID;
            }
        }

        public void ChangeConditionToNew()
        {
            if (ILRequset != null)
            {
                ILRequset.ConditionSpecified = true;
                ILRequset.Condition = Condition.New;
                ILRequset.MerchantId = "All";
            }
            if (ISRequest != null)
            {
                ISRequest.ConditionSpecified = true;
                ISRequest.Condition = Condition.New;
                ISRequest.MerchantId = "All";
            }
        }
        public void ChangeConditionToUsed()
        {
            if (ILRequset != null)
            {
                ILRequset.ConditionSpecified = true;
                ILRequset.Condition = Condition.Used;
                ILRequset.MerchantId = "All";
            }
            if (ISRequest != null)
            {
                ISRequest.ConditionSpecified = true;
                ISRequest.Condition = Condition.Used;
                ISRequest.MerchantId = "All";
            }
        }
        public void ChangeConditionToCollection()
        {
            if (ILRequset != null)
            {
                ILRequset.ConditionSpecified = true;
                ILRequset.Condition = Condition.Collectible;
                ILRequset.MerchantId = "All";
            }
            if (ISRequest != null)
            {
                ISRequest.ConditionSpecified = true;
                ISRequest.Condition = Condition.Collectible;
                ISRequest.MerchantId = "All";
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public bool ISRequestSpecified
        {
            get { return _ISRequestSpecified; }
            set { _ISRequestSpecified = value; }
        }
        public ItemSearchRequest ISRequest
        {
            get
            {
                return _ISrequest;
            }
            set
            {
                _ISrequest = value;
            }
        }

        public bool ILRequestSpecified
        {
            get { return _ILrequestSpecified; }
            set { _ILrequestSpecified = value; }
        }
        public ItemLookupRequest ILRequset
        {
            get
            {
                return _ILrequest;
            }
            set
            {
                _ILrequest = value;
            }
        }


        public bool BroseNodeSpecified
        {
            get { return _broseNodeSpecified; }
            set { _broseNodeSpecified = value; }
        }

        public int RequestStartNumber
        {
            get { return _requestStartNumber; }
            set { _requestStartNumber = value; }
        }
        public int RequestEndNumber
        {
            get { return _requestEndNumber; }
            set { _requestEndNumber = value; }
        }

        public bool PageSpecified
        {
            get { return _pageSpecified; }
            set { _pageSpecified = value; }
        }
        public int Page
        {
            get { return _page; }
            set { _page = value; }
        }


        public DateTime DefDate
        {
            get { return _defDate; }
            set { _defDate = value; }
        }
        public DateTime LatelyUsedDate
        {
            get { return _latelyUsedDate; }
            set { _latelyUsedDate = value; }
        }

        public int UsedCount
        {
            get { return _usedCount; }
            set { _usedCount = value; }
        }

        public int ProcessNumber
        {
            get { return _processNumber; }
            set { _processNumber = value; }
        }

        public bool SearchOrLookUpConditionFilFulled
        {
            get
            {
                return _searchOrLookUpConditionFilFulled;
            }
            set
            {
                _searchOrLookUpConditionFilFulled = value;
            }
        }

        public SearchState GetSearchState()
        {
            return _searchState;
        }

        public SearchState SearchState
        {
            get { return _searchState; }
            set { _searchState = value; }
        }

        /// <summary>
        /// The strings must match these five exactly. Any other value, or an unlisted state,
        /// throws, so stored text must use these names.
        /// </summary>
        public string SearchStateOfString
        {
            get
            {
                if (_searchState == SearchState.done)
                {
                    return "done";
                }
                else if (_searchState == SearchState.error)
                {
                    return "error";
                }
                else if (_searchState == SearchState.doing)
                {
                    return "doing";
                }
                else if (_searchState == SearchState.p_errow)
                {
                    return "p_errow";
                }
                else if (_searchState == SearchState.yet)
                {
                    return "yet";
                }
                else
                {
                    throw new Exception("That word does not exit");
                }
            }
            set
            {
                if (value == "done")
                {
                    _searchState = SearchState.done;
                }
                else if (value == "error")
                {
                    _searchState = SearchState.error;
                }
                else if ((value == "doing"))
                {
                    _searchState = SearchState.doing;
                }
                else if ((value == "p_errow"))
                {
                    _searchState = SearchState.p_errow;
                }
                else if ((value == "yet"))
                {
                    _searchState = SearchState.yet;
                }
                else
                {
                    throw new Exception("That word does not exit");
                }
            }
        }

        public int ResultCount
        {
            get { return _resultCount; }
            set { _resultCount = value; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        public bool NoticeTimeOn
        {
            get { return _noticeTimeOn; }
            set { _noticeTimeOn = value; }
        }

        public int NoticeTimeSpanDays
        {
            get { return _noticeTimeSpanDay; }
            set { _noticeTimeSpanDay = value; }
        }

        public string StopAsin
        {
            get { return _stopAsin; }
            set { _stopAsin = value; }
        }

        public bool IsDirectPostedToSearch
        {
            get
            {
                return this._directPostedToSearch;
            }
            set
            {
                this._directPostedToSearch = value;
            }
        }

        //デバック用
        override public string ToString()
        {
            return Name + SearchOrLookUpConditionFilFulled.ToString();
        }


        /// <summary>
        /// Copies every string field into new instances so the clone shares no mutable request
        /// object with the source. The dates reset to now, and the result and used counts reset to
        /// 0. The process number, state and flags are kept.
        /// </summary>
        public static GSearchCondition MakeDeepClone(GSearchCondition gc)
        {
            // This constructor sets ILRequestSpecified true and Page 1. Both are overwritten from
            // the source below.
            GSearchCondition gc3 = new GSearchCondition(gc.Name, gc.ILRequset);
            if (gc.Name != null)
            {
                gc3.Name = new string((gc.Name.ToCharArray()));
            }
            gc3.ISRequestSpecified = gc.ISRequestSpecified;
            if (gc.ISRequest != null)
            {
                ItemSearchRequest request = new ItemSearchRequest();
                if (gc.ISRequest.Actor != null)
                {
                    request.Actor = new string(gc.ISRequest.Actor.ToCharArray());
                }
                if (gc.ISRequest.Artist != null)
                {
                    request.Artist = new string(gc.ISRequest.Artist.ToCharArray());
                }
                if (gc.ISRequest.AudienceRating != null)
                {
                    request.AudienceRating = gc.ISRequest.AudienceRating;
                }
                if (gc.ISRequest.Author != null)
                {
                    request.Author = new string(gc.ISRequest.Author.ToCharArray());
                }
                request.Availability = gc.ISRequest.Availability;
                request.AvailabilitySpecified = gc.ISRequest.AvailabilitySpecified;
                if (gc.ISRequest.Brand != null)
                {
                    request.Brand = new string(gc.ISRequest.Brand.ToCharArray());
                }
                if (gc.ISRequest.BrowseNode != null)
                {
                    request.BrowseNode = new string(gc.ISRequest.BrowseNode.ToCharArray());
                }
                if (gc.ISRequest.Composer != null)
                {
                    request.Composer = new string(gc.ISRequest.Composer.ToCharArray());
                }
                request.Condition = gc.ISRequest.Condition;
                request.ConditionSpecified = gc.ISRequest.ConditionSpecified;
                if (gc.ISRequest.Conductor != null)
                {
                    request.Conductor = new string(gc.ISRequest.Conductor.ToCharArray());
                }
                if (gc.ISRequest.Count != null)
                {
                    request.Count = new string(gc.ISRequest.Count.ToCharArray());
                }
                if (gc.ISRequest.Cuisine != null)
                {
                    request.Cuisine = new string(gc.ISRequest.Cuisine.ToCharArray());
                }
                if (gc.ISRequest.Director != null)
                {
                    request.Director = new string(gc.ISRequest.Director.ToCharArray());
                }
                if (gc.ISRequest.FutureLaunchDate != null)
                {
                    request.FutureLaunchDate = new string(gc.ISRequest.FutureLaunchDate.ToCharArray());
                }
                if (gc.ISRequest.ISPUPostalCode != null)
                {
                    request.ISPUPostalCode = new string(gc.ISRequest.ISPUPostalCode.ToCharArray());
                }
                if (gc.ISRequest.ItemPage != null)
                {
                    request.ItemPage = new string(gc.ISRequest.ItemPage.ToCharArray());
                }
                if (gc.ISRequest.Keywords != null)
                {
                    request.Keywords = new string(gc.ISRequest.Keywords.ToCharArray());
                }
                if (gc.ISRequest.Manufacturer != null)
                {
                    request.Manufacturer = new string(gc.ISRequest.Manufacturer.ToCharArray());
                }
                if (gc.ISRequest.MaximumPrice != null)
                {
                    request.MaximumPrice = new string(gc.ISRequest.MaximumPrice.ToCharArray());
                }
                if (gc.ISRequest.MerchantId != null)
                {
                    request.MerchantId = new string(gc.ISRequest.MerchantId.ToCharArray());
                }
                if (gc.ISRequest.MinimumPrice != null)
                {
                    request.MinimumPrice = new string(gc.ISRequest.MinimumPrice.ToCharArray());
                }
                if (gc.ISRequest.MusicLabel != null)
                {
                    request.MusicLabel = new string(gc.ISRequest.MusicLabel.ToCharArray());
                }
                if (gc.ISRequest.Neighborhood != null)
                {
                    request.Neighborhood = new string(gc.ISRequest.Neighborhood.ToCharArray());
                }
                if (gc.ISRequest.Orchestra != null)
                {
                    request.Orchestra = new string(gc.ISRequest.Orchestra.ToCharArray());
                }
                if (gc.ISRequest.PostalCode != null)
                {
                    request.PostalCode = new string(gc.ISRequest.PostalCode.ToCharArray());
                }
                if (gc.ISRequest.Power != null)
                {
                    request.Power = new string(gc.ISRequest.Power.ToCharArray());
                }
                if (gc.ISRequest.Publisher != null)
                {
                    request.Publisher = new string(gc.ISRequest.Publisher.ToCharArray());
                }
                if (gc.ISRequest.ReleaseDate != null)
                {
                    request.ReleaseDate = new string(gc.ISRequest.ReleaseDate.ToCharArray());
                }
                // ResponseGroup is read without a null check, so the source search request must
                // have one.
                request.ResponseGroup = new string[gc.ISRequest.ResponseGroup.Length];
                for (int i = 0; i < gc.ISRequest.ResponseGroup.Length; i++)
                {
                    request.ResponseGroup[i] = new string(gc.ISRequest.ResponseGroup[i].ToCharArray());
                }
                if (gc.ISRequest.ReviewSort != null)
                {
                    request.ReviewSort = new string(gc.ISRequest.ReviewSort.ToCharArray());
                }
                if (gc.ISRequest.SearchIndex != null)
                {
                    request.SearchIndex = new string(gc.ISRequest.SearchIndex.ToCharArray());
                }
                if (gc.ISRequest.Sort != null)
                {
                    request.Sort = new string(gc.ISRequest.Sort.ToCharArray());
                }
                if (gc.ISRequest.State != null)
                {
                    request.State = new string(gc.ISRequest.State.ToCharArray());
                }
                if (gc.ISRequest.TextStream != null)
                {
                    request.TextStream = new string(gc.ISRequest.TextStream.ToCharArray());
                }
                if (gc.ISRequest.Title != null)
                {
                    request.Title = new string(gc.ISRequest.Title.ToCharArray());
                }
                gc3.ISRequest = request;

            }
            gc3.ILRequestSpecified = gc.ILRequestSpecified;
            if (gc.ILRequset != null)
            {
                ItemLookupRequest request2 = new ItemLookupRequest();
                request2.Condition = gc.ILRequset.Condition;
                request2.ConditionSpecified = gc.ILRequset.ConditionSpecified;
                request2.DeliveryMethod = gc.ILRequset.DeliveryMethod;
                request2.DeliveryMethodSpecified = gc.ILRequset.DeliveryMethodSpecified;
                if (gc.ILRequset.FutureLaunchDate != null)
                {
                    request2.FutureLaunchDate = new string(gc.ILRequset.FutureLaunchDate.ToCharArray());
                }
                request2.IdType = gc.ILRequset.IdType;
                request2.IdTypeSpecified = gc.ILRequset.IdTypeSpecified;
                if (gc.ILRequset.ISPUPostalCode != null)
                {
                    request2.ISPUPostalCode = new string(gc.ILRequset.ISPUPostalCode.ToCharArray());
                }
                // ResponseGroup must be non-null in a source lookup request. ItemId is null for a
                // lookup saved with an empty ID box; otherwise each element is copied.
                if (gc.ILRequset.ItemId != null)
                {
                    request2.ItemId = new string[gc.ILRequset.ItemId.Length];
                    for (int i = 0; i < gc.ILRequset.ItemId.Length; i++)
                    {
                        request2.ItemId[i] = new string(gc.ILRequset.ItemId[i].ToCharArray());
                    }
                }
                if (gc.ILRequset.MerchantId != null)
                {
                    request2.MerchantId = new string(gc.ILRequset.MerchantId.ToCharArray());
                }
                if (gc.ILRequset.OfferPage != null)
                {
                    request2.OfferPage = new string(gc.ILRequset.OfferPage.ToCharArray());
                }
                request2.ResponseGroup = new string[gc.ILRequset.ResponseGroup.Length];
                for (int i = 0; i < gc.ILRequset.ResponseGroup.Length; i++)
                {
                    request2.ResponseGroup[i] = new string(gc.ILRequset.ResponseGroup[i].ToCharArray());
                }
                if (gc.ILRequset.ReviewPage != null)
                {
                    request2.ReviewPage = new string(gc.ILRequset.ReviewPage.ToCharArray());
                }
                if (gc.ILRequset.ReviewSort != null)
                {
                    request2.ReviewSort = new string(gc.ILRequset.ReviewSort.ToCharArray());
                }
                if (gc.ILRequset.SearchIndex != null)
                {
                    request2.SearchIndex = new string(gc.ILRequset.SearchIndex.ToCharArray());
                }
                if (gc.ILRequset.SearchInsideKeywords != null)
                {
                    request2.SearchInsideKeywords = new string(gc.ILRequset.SearchInsideKeywords.ToCharArray());
                }
                if (gc.ILRequset.VariationPage != null)
                {
                    request2.VariationPage = new string(gc.ILRequset.VariationPage.ToCharArray());
                }
                gc3.ILRequset = request2;
            }
            gc3.BroseNodeSpecified = gc.BroseNodeSpecified;
            gc3.RequestStartNumber = gc.RequestStartNumber;
            gc3.RequestEndNumber = gc.RequestEndNumber;
            gc3.PageSpecified = gc.PageSpecified;
            gc3.Page = gc.Page;
            // A clone counts as newly made, so its notice period starts over from now.
            gc3.DefDate = DateTime.Now;
            gc3.LatelyUsedDate = DateTime.Now;
            gc3.ResultCount = 0;
            gc3.UsedCount = 0;
            gc3.ProcessNumber = gc.ProcessNumber;
            gc3.SearchState = gc.SearchState;
            if (gc.ErrorMessage != null)
            {
                gc3.ErrorMessage = new string(gc.ErrorMessage.ToCharArray());
            }
            if (gc.Memo != null)
            {
                gc3.Memo = new string(gc.Memo.ToCharArray());
            }
            gc3.NoticeTimeOn = gc.NoticeTimeOn;
            gc3.NoticeTimeSpanDays = gc.NoticeTimeSpanDays;
            if (gc.StopAsin != null)
            {
                gc3.StopAsin = new string(gc.StopAsin.ToCharArray());
            }
            gc3.SearchOrLookUpConditionFilFulled = gc.SearchOrLookUpConditionFilFulled;
            gc3.IsDirectPostedToSearch = gc.IsDirectPostedToSearch;
            return gc3;
        }



    }
}
