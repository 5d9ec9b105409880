/*
 * Holds the application's shared static state and helpers for calling the Amazon Product
 * Advertising SOAP service, caching what it returns, and checking db4o search files before they
 * are loaded. Each SOAP helper builds a request object and calls AjustWaitingTime so that at least
 * one second separates requests. It then calls SetDestinationAndPolicy to set the endpoint and
 * HMAC policy on the shared api instance, and stores results in static Hashtables keyed by
 * GetHashKey results, browse node id or customer id. These tables act as process-wide caches: a
 * lookup checks Contains before Add, so a repeated key keeps its first object and Add does not
 * throw. Connection and empty-response failures are mostly shown in a MessageBox and end in an
 * early return, null or an empty string.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Web;
using com.db4o;
using Microsoft.Web.Services3.Messaging;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    public static class Constant
    {
        // 保存先の場所のフルパスとファイル名
        public static string UserSettingFileName = "Setting.set";
        /// <summary>
        /// Each ...WithPath field starts as an empty string and holds nothing usable until it is
        /// assigned at run time.
        /// </summary>
        public static string UserSettingFileNameWithPath = "";
        public static string DefaultSearchFileName = "U_SearchFileV35.ajex";
        public static string DefaultSearchFileNameWithPath = "";
        public static string BackUpFileName = "BackUp.ajex";
        public static string BackUpFileNameWithPath = "";
        public static string UserWindowPositionFileName = "userAJEXWinPos.xml";
        public static string UserWindowPositionFileNameWithPath = "";

        //保存先の場所
        public static string UserFilePath = "";
        public static string currentFileName = "";
        //アソシエイトタグ
        public static string AssociateTag = "YOUR_ASSOCIATE_TAG";
        // SubscriptionID
        public static string SubscriptionId = "YOUR_AWS_ACCESS_KEY_ID";
        // エンドポイント
        private const string DESTINATION = "https://ecs.amazonaws.jp/onca/soap?Service=AWSECommerceService";
        // AWS Key
        private const string MY_AWS_ID = "YOUR_AWS_ACCESS_KEY_ID";
        // AWS Secret
        private const string MY_AWS_SECRET = "YOUR_AWS_SECRET_KEY";

        //Mainformへのアクセス
        public static MainControl _mainControl;

        /// <summary>
        /// Stays at DateTime.MinValue, the default for DateTime, until some caller assigns it.
        /// </summary>
        public static DateTime StartTime;

        //レビューのグローバルフォーム
        public static Hashtable gCustomersViewForHashTable = new Hashtable();

        //オファーのグローバルフォーム
        public static Hashtable gOfferForHashTable = new Hashtable();
        
        //プロダクトデスクリプションのグローバルフォーム
        public static Hashtable productDescriptionTable = new Hashtable();

        /// <summary>
        /// Time of the last throttled request, read and reset by AjustWaitingTime. Because it is
        /// set when the class initializes, a request made within one second of that also waits.
        /// </summary>
        public static DateTime UsedTime = DateTime.Now;

        //AJEXのバージョン
        public static string Ver = "3.5.0";
        //使用`中のAmazon.co.jpのAPIのバージョン
        public static string ApiVer = "2009-03-31";

        //Webコンポーネント
        public static AWSECommerceService api = new AWSECommerceService();

        //Amazon の販売代理店が発売した商品をあらわすマーチャントID
        public static string AmazonMerchantID = "AN1VRQENFRJN5";

        //商売が、Amazon.co.jpが販売、発送しますかどうかを表す用語
        public static string AmazonWord = "この商品は、Amazon.co.jpが販売、発送します。";

        //画像の読み込みのためのWebクライアント
        public static WebClient wc = new WebClient();

        //「しばらくお待ちください」フォーム
        public static PleaeeWaitForm pleaseWaitForm = new PleaeeWaitForm();

        //買い物かご用のパラメータ、ショッピングカートオペレーションの返り値の情報を取り出して
        //つぎにショッピングカートコールのパラメトリにして投げる
        //アイテムを購入する時以外は空白のままで良い
        public static string CartId = "";
        public static string HMAC = "";

        //セラーNoからセラー名へ変換するハッシュ。支出するアカウントはセラーかバイヤーかを
        //決めるときに、マーケットプレイスでのセラー名と比較する必要がある。これはその時使う。
        public static Hashtable SellerIdToNameHashTable = new Hashtable();

        //セラーの情報
        public static Hashtable SellerIdToSellerDataHashTable = new Hashtable();
 
        //ブラウズノードIdでBrowseNodeWithExpandConditionが作られているかどうか、をテストするためのハッシュテーブル
        public static Hashtable BrowseNodesWECHashTable = new Hashtable();
    
        //レビュワーのIDと取り出し済みのレビューのページのオブジェクトを対応したハッシュテーブル
        public static Hashtable CustomerReviewerTable = new Hashtable();

        //レビュワーのIDと取り出し済みの画像のフォームのオブジェクトを対応したハッシュテーブル
        public static Hashtable CustomerReviewFormTable = new Hashtable();

        //リスマニのIDと取り出し済みのリスマニファームのオブジェクトを対応したハッシュテーブル
        public static Hashtable CustomerListManiaListTable = new Hashtable();

        //レビュワーのIDと取り出し済みのリスマニのページのオブジェクトを対応したハッシュテーブル
        public static Hashtable CustomerLIstManiaListFormTable = new Hashtable();

        //「しばらくお待ちください」フォーム
        public static PleaeeWaitForm pwf = new PleaeeWaitForm();

        //お気に入りフォームがなかったときでも起っても良いのかどうか
        public static bool FavorateFormShown = false;

        //アソシエーツオブジェクト
        public static Associate associate = new Associate();


        //ファイルが 「最後に保存してから編集されたばかりです」
        //とか「最後に保存してから編集さていません」とかを判定するフラグ。ありがちなIsDirty
        public static bool isFileDirty = false;

        /// <summary>
        /// Shared instance; nothing in this class reads it.
        /// </summary>
        public static JSearchIndesxes jSearchIndesxes = new JSearchIndesxes();

        //JyunruComboBox列に格納されているintが示す形式
        public static int JyunruSelectedIndex = 0;

        //プロダクトデスクリプションがすでに表示された。
        public static bool ProductDescriptionShowed = false;

        //「汎用レスポンスジャネレータ」から直接サーバにアクセスした場合のプロセス番号
        public static int FromWCProcessNo = 5;

        //更新の間隔。ミリ秒で入れること。
        public static int TimeSpan = 3000;

        //タイマーを止める
        public static TimerState TimerState = TimerState.Stopped;

        //チェックした行をメールで知らせるためのモジュール
        public static CWNotifyEmail cwNotifyEmai = new CWNotifyEmail();

        //チェックした行を音楽で知らせるためのモジュール
        public static CWNotifySound cwNotifySound = new CWNotifySound();

        //SMTPクライアント。
        public static System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient();

        /// <summary>
        /// Values run GserachIR=0, GserachIS=1, GsearchBr=2, Folder=3, RubisshBox=4, NewFolder=5,
        /// ExistFolder=6 and RootFolder=7. URLTreeNodeType below sets Folder = 3, so its folder
        /// members have the same numbers (3 to 7). EnsureFileRegularityBeforLoad uses RootFolder to
        /// test a file.
        /// </summary>
        public enum TreeNodeType { GserachIR, GserachIS, GsearchBr, Folder, RubisshBox, NewFolder, ExistFolder, RootFolder };
        /// <summary>
        /// Joins the string and the decimal with a "ggg" separator, e.g. "ABC" and 3 give
        /// "ABCggg3". Different inputs that concatenate to the same text give the same key.
        /// </summary>
        public static string MakeKey(string st, decimal d)
        {
            return st + "ggg" + d.ToString();
        }

        //URLを格納したツリーノードの状態を格納する愛に捜索条件を指定する列挙型
        public enum URLTreeNodeType { URL, Folder = 3, RubisshBox, NewFolder, ExistFolder, RootFolder };
        /// <summary>
        /// Builds the string, "ggg", the int, "ttt" and only the time of day of gsc.DefDate. For
        /// example, "ABC", 2 and a DefDate at 13:05:20 give "ABCggg2ttt13:05:20". Two conditions
        /// whose DefDate differs only by day therefore produce equal keys.
        /// </summary>
        public static string MakeKey(string st, int i, GSearchCondition gsc)
        {
            string st1 =st+ "ggg" + i.ToString() +"ttt"+gsc.DefDate.TimeOfDay.ToString();

            return st1;
        }

        /// <summary>
        /// Classifies a file before loading it: FileNotExist if it is absent, and FileNotDb4oType
        /// if opening or querying throws anything. It returns FileIsBroken unless exactly one
        /// GTreeNodeItem of type RootFolder is stored, and Sucess otherwise.
        /// </summary>
        public static OpenFileState EnsureFileRegularityBeforLoad(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return OpenFileState.FileNotExist;
            }

            // These are global db4o settings, so they must be made before OpenFile to apply to
            // this container. The cascade options make update and activation reach nested
            // GTreeNodeItem and GSearchCondition objects.
            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            IList<GTreeNodeItem> l;
            ObjectContainer oc = null;
            try
            {
                oc = Db4o.OpenFile(fileName);
                // Native query: the delegate is the filter, selecting only root folder nodes.
                l = oc.Query<GTreeNodeItem>(delegate(GTreeNodeItem gtreeNodeItem)
                {
                    return gtreeNodeItem.TreeNodeType == TreeNodeType.RootFolder;
                });
                
            }
            catch
            {
                return OpenFileState.FileNotDb4oType;
            }
            finally
            {
                // Runs on success and on failure, before the catch's return value reaches the
                // caller and before the Count check below, so the file is never left open by this
                // method.
                if (oc != null) oc.Close();
            }
            // Zero root folders and more than one both count as broken.
            if (l.Count != 1)
            {
                return OpenFileState.FileIsBroken;
            }
            return OpenFileState.Sucess;
        }

        /// <summary>
        /// キーがブックのid (ISBN10)であるレビューのハッシュにレビューオブジェクト(index番目)を放り込む
        /// </summary>
        /// <param name="asin">ASIN</param>
        /// <param name="index">何番目のレビューか</param>
        public static void ThorwReviewsIntoHash(string asin, decimal index)
        {

            // Converts the absolute review index into a 1-based page of five reviews, because the
            // cast truncates. For example, index 7 gives 7/5 = 1.4, then 1, then page 2. Indexes 0
            // to 4 give page 1.
            decimal page = (decimal)((int)(index / 5) + 1);
            AmazonProductAdvtApi.ItemLookup request = new AmazonProductAdvtApi.ItemLookup();
            request.AssociateTag = Constant.AssociateTag;
            request.SubscriptionId = Constant.SubscriptionId;
            AmazonProductAdvtApi.ItemLookupRequest request1 = new AmazonProductAdvtApi.ItemLookupRequest();
            request1.ResponseGroup = new string[] { "Reviews" };
            request1.ItemId = new string[] { asin };
            request1.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
            // The API takes the page number as a string.
            request1.ReviewPage = page.ToString();
            request.Request = new AmazonProductAdvtApi.ItemLookupRequest[] { request1 };


            //アクセス制限を守るために
            AjustWaitingTime();
            AmazonProductAdvtApi.ItemLookupResponse response;
            try
            {
                //AWSを取りに行く直前でエンドポイントたちを設定しないとなぜか例外が発生する場合があるので、
                //リクエストを出す直前に設定するようにした。
                SetDestinationAndPolicy();

                response = Constant.api.ItemLookup(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }
            if (response == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでレビューを表示できません。");
                return;
            }

            // A response without Items ends here silently, with no message.
            if (response.Items == null)
            {
                return;
            }

            // This catch covers any missing piece of the response, such as no Item or no
            // CustomerReviews, or an empty array. It shows the "no results" message and hides the
            // pwf please-wait form; the earlier returns do not hide it.
            try
            {

                if (response.Items[0].Request.Errors != null)
                {
                    MessageBox.Show(response.Items[0].Request.Errors[0].Message);
                    return;
                }

                AmazonProductAdvtApi.Item[] items = response.Items[0].Item;
                AmazonProductAdvtApi.Item item = items[0];


                for (int i = 0; i < item.CustomerReviews.Review.Length; i++)
                {
                    // Stores each review under its absolute position 5*(page-1)+i. On page 2 the
                    // reviews get positions 5 to 9, matching the page arithmetic above.
                    GCustomersViewForHash gCustomersViewForHash =
                            new GCustomersViewForHash(item.ASIN,
                                    (decimal)(5 * (page - 1) + i), item.CustomerReviews.Review[i]);

                    // Reviews already cached under the same key are left as they are, so fetching
                    // a page again adds nothing and does not throw.
                    if (!Constant.gCustomersViewForHashTable.Contains(gCustomersViewForHash.GetHashKey()))
                    {
                        Constant.gCustomersViewForHashTable.
                            Add(gCustomersViewForHash.GetHashKey(), gCustomersViewForHash);
                    }
                }
                   
            }
            catch
            {
                MessageBox.Show("検索結果がありません");
                Constant.HidePleaseWaitingFrom();
            }
        }






        /// <summary>
        /// 条件に合致したブックの個数が30以内の場合は、すべてのブックに
        /// ついてオファーを取得する機能を実行するためのジーサーチ機能を作る
        /// </summary>
        /// <param name="asin">ブックのid (ISBN10)</param>
        /// <param name="name">オファーのタイトル</param>
        public static GSearchCondition MakeGsearchConditonFromAsin(string asin, string name)
        {
            // Builds a lookup for one ASIN across every merchant ("All") and every condition,
            // asking for the Large, OfferFull and Variations groups. Only ILRequestSpecified is
            // set, so ThorwOffersIntoHash takes its ILRequset branch for this condition.
            AmazonProductAdvtApi.ItemLookupRequest itemLookupRequest = null;
            GSearchCondition gSearchCondition = null;

            itemLookupRequest = new AmazonProductAdvtApi.ItemLookupRequest();
            itemLookupRequest.ItemId = new string[] { asin };
            itemLookupRequest.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
            itemLookupRequest.MerchantId = "All";
            itemLookupRequest.ConditionSpecified = true;
            itemLookupRequest.Condition = AmazonProductAdvtApi.Condition.All;
            itemLookupRequest.ResponseGroup = new string[] { "Large", "OfferFull", "Variations" };
            gSearchCondition = new GSearchCondition(name, itemLookupRequest);
            gSearchCondition.ILRequestSpecified = true;
            gSearchCondition.ISRequestSpecified = false;
            gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            return gSearchCondition;
        }

        /// <summary>
        /// Throttles requests to at most one per second by sleeping for the rest of the second
        /// since UsedTime. For example, if 400 ms have passed, it sleeps 600 ms; at 1000 ms or more
        /// it does not sleep at all.
        /// </summary>
        public static void AjustWaitingTime()
        {
            // The int field named TimeSpan does not clash here, because in a type position the
            // name resolves to System.TimeSpan.
            TimeSpan ts = DateTime.Now - UsedTime;
            if (ts.TotalMilliseconds <= 1000)
            {
                // The cast truncates the elapsed time: 400.7 ms gives a 600 ms sleep, so the total
                // gap is still at least one second.
                Thread.Sleep(new TimeSpan(0, 0, 0, 0, 1000 - (int)ts.TotalMilliseconds));
            }
            // Set after sleeping, so the next call measures from the moment this request was
            // allowed to go ahead.
            UsedTime = DateTime.Now;
        }





        /// <summary>
        /// Downloads the image bytes synchronously with the shared WebClient. Any failure leaves
        /// Image null, so callers must check it before decoding.
        /// </summary>
        public static void ReadImage(GItemImage gti)
        {
            try
            {
                gti.Image = wc.DownloadData(gti.URL);
            }
            catch
            {
                gti.Image = null;
            }
        }


        /// <summary>
        /// Fetches a reviewer's profile page, with the id appended to the path as given, without
        /// encoding. Any request failure shows a message and returns an empty string.
        /// </summary>
        public static string GetProfilePage(string reviewerId)
        {
            string st_url = "http://www.amazon.co.jp/gp/pdp/profile/" + reviewerId;
            HttpWebRequest hwr = WebRequest.Create(st_url) as HttpWebRequest;
            HttpWebResponse hwres = null;
            try
            {
                hwres = hwr.GetResponse() as HttpWebResponse;
            }
            catch
            {
                MessageBox.Show("プロファイル ページが見つかりません！");
                return "";
            }

            // The body is always decoded as Shift_JIS, whatever charset the response declares.
            StreamReader streamReadr =
                new StreamReader(hwres.GetResponseStream(),
                    Encoding.GetEncoding(@"Shift_JIS"));

            string st = streamReadr.ReadToEnd();
            streamReadr.Close();
            return st;
        }

        /// <summary>
        /// URLがわかっている文書を読み込んでくるためのユティリィティ
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>その文書の文字列</returns>
        public static string GetTextFromURL(string url)
        {
            HttpWebRequest www = WebRequest.Create(url) as HttpWebRequest;
            HttpWebResponse wws = null;
            try
            {
                wws = www.GetResponse() as HttpWebResponse;
            }
            catch
            {
                return "";
            }
            StreamReader isr =
               new StreamReader(wws.GetResponseStream(),
                   Encoding.GetEncoding(@"Shift_JIS"));


            string st = isr.ReadToEnd();
            isr.Close();
            return st;
        }


        /// <summary>
        /// Plain concatenation; the id is not escaped.
        /// </summary>
        public static string  MakeReviewerUrl(string customerId)
        {
            return "http://www.amazon.co.jp/gp/cdp/member-reviews/" + customerId; 
        }

        /// <summary>
        /// プロフィールの表示のフォームを作る
        /// </summary>
        /// <param name="customerId">リビュアーのID</param>
        public static ReviewerForm GetReviewForm(string customerId)
        {
            if (Constant.CustomerReviewFormTable.Contains(customerId))
            {
                return (ReviewerForm)(Constant.CustomerReviewFormTable[customerId]);
            }
            else
            {
                ReviewerForm reviewForm = new ReviewerForm(customerId, _mainControl);
                Constant.CustomerReviewFormTable.Add(customerId, reviewForm);
                return reviewForm;
            }
        }



        /// <summary>
        /// リスマニの表示のフォームを作る
        /// </summary>
        /// <param name="customerId">リビュアーのID</param>
        public static ReviewersListManiaListForm GetListManiaListForm(string customerId)
        {
            if (Constant.CustomerLIstManiaListFormTable.Contains(customerId))
            {
                return (ReviewersListManiaListForm)(Constant.CustomerLIstManiaListFormTable[customerId]);
            }
            else
            {
                ReviewersListManiaListForm reviewersListManiaListForm = new ReviewersListManiaListForm(customerId, _mainControl);
                Constant.CustomerLIstManiaListFormTable.Add(customerId, reviewersListManiaListForm);
                return reviewersListManiaListForm;
            }
        }






        /// <summary>
        /// 「しばらくお待ちください」を表示させる
        /// </summary>
        public static void ShowPleaseWaitingForm(int x, int y)
        {
            pwf.Location = new Point(x, y);
            pwf.Show();
        }

        public static void HidePleaseWaitingFrom()
        {
            pwf.Hide();
        }

        /// <summary>
        /// Called inside each request's try block, so a failure here is reported as a connection
        /// failure. Each call resets the endpoint and installs a newly built HMAC policy on the
        /// shared api through its SoapSender base.
        /// </summary>
        public static void SetDestinationAndPolicy()
        {
            Constant.api.Destination = new Uri(DESTINATION);
            AmazonHmacAssertion policy =
            new AmazonHmacAssertion(MY_AWS_ID, MY_AWS_SECRET);
            SoapSender soapSender = ((SoapSender)Constant.api);
            soapSender.SetPolicy(policy.Policy());

        }



        /// <summary>
        /// BrowseNodeId==>Largeを持った状態
        /// </summary>
        public static BroseNodeWithExpandCondition GetBrowseNodeWECWithAWS4(string broseNodeId)
        {
            if (Constant.BrowseNodesWECHashTable.Contains(broseNodeId))
            {
                return (BroseNodeWithExpandCondition)Constant.BrowseNodesWECHashTable[broseNodeId];
            }

            BrowseNodeLookup browseNodeLookup = new BrowseNodeLookup();
            browseNodeLookup.AssociateTag = Constant.AssociateTag;
            browseNodeLookup.SubscriptionId = Constant.SubscriptionId;
            BrowseNodeLookupRequest request = new BrowseNodeLookupRequest();
            request.BrowseNodeId = new string[] { broseNodeId };
            browseNodeLookup.Request = new BrowseNodeLookupRequest[] { request };
            Constant.AjustWaitingTime();
            BrowseNodeLookupResponse response;
            try
            {
                SetDestinationAndPolicy();
                response = Constant.api.BrowseNodeLookup(browseNodeLookup);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return null;
            }
            if (response == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでデータを表示できません。");
                return null;
            }
            if (response.BrowseNodes == null)
            {
                MessageBox.Show("ブラウズノードが不正です。");
                return null;
            }
            // Request can be null here, so it is checked before Errors is read.
            if (response.BrowseNodes[0].Request != null && response.BrowseNodes[0].Request.Errors != null)
            {
                MessageBox.Show(response.BrowseNodes[0].Request.Errors[0].Message);
                return null;
            }
            if (response.BrowseNodes[0].BrowseNode == null || response.BrowseNodes[0].BrowseNode.Length == 0)
            {
                MessageBox.Show("ブラウズノードが不正です。");
                return null;
            }
            // Only the first returned node is used, even if several come back.
            AmazonProductAdvtApi.BrowseNode browseNode = response.BrowseNodes[0].BrowseNode[0];
            BroseNodeWithExpandCondition bnec = new BroseNodeWithExpandCondition(browseNode, true);
            Constant.BrowseNodesWECHashTable.Add(broseNodeId, bnec);
            return bnec;
        }


        /// <summary>
        /// 該当するコンボボックスを返す
        /// </summary>
        public static ComboBox GetComboFromSearchIndex(string searchIndex, bool isUpward)
        {
            if (searchIndex == "Books")
            {
                MSComboBox.BookSortCB parameterComboBox = new MSComboBox.BookSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "ForeignBooks")
            {
                MSComboBox.ForeignBooksSortCB parameterComboBox = new MSComboBox.ForeignBooksSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "DVD")
            {
                MSComboBox.DVDSortCB parameterComboBox = new MSComboBox.DVDSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Music")
            {
                MSComboBox.MusicSortCB parameterComboBox = new MSComboBox.MusicSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Classical")
            {
                MSComboBox.ClassicsSortCB parameterComboBox = new MSComboBox.ClassicsSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "MusicTracks")
            {
                MSComboBox.MusicTracksSortCB parameterComboBox = new MSComboBox.MusicTracksSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Electronics")
            {
                MSComboBox.ElectronicsSortCB parameterComboBox = new MSComboBox.ElectronicsSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Toys")
            {
                MSComboBox.ToysSortCB parameterComboBox = new MSComboBox.ToysSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "VideoGames")
            {
                MSComboBox.VideoGamesSortCB parameterComboBox = new MSComboBox.VideoGamesSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Software")
            {
                MSComboBox.SoftwareSortCB parameterComboBox = new MSComboBox.SoftwareSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Kitchen")
            {
                MSComboBox.KitchenSortCB parameterComboBox = new MSComboBox.KitchenSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "SportingGoods")
            {
                MSComboBox.SportingGoodsSortCB parameterComboBox = new MSComboBox.SportingGoodsSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "HealthPersonalCare")
            {
                MSComboBox.HealthPersonalCareSortCB parameterComboBox = new MSComboBox.HealthPersonalCareSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Beauty")
            {
                // Beauty shares the HealthPersonalCare sort control, and GetSortParameter mirrors
                // this choice.
                MSComboBox.HealthPersonalCareSortCB parameterComboBox = new MSComboBox.HealthPersonalCareSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Watches")
            {
                MSComboBox.WatchSortCB parameterComboBox = new MSComboBox.WatchSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Baby")
            {
                MSComboBox.BabySortCB parameterComboBox = new MSComboBox.BabySortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }
            else if (searchIndex == "Apparel")
            {
                MSComboBox.ApparelSortCB parameterComboBox = new MSComboBox.ApparelSortCB();
                if (isUpward == true) parameterComboBox.IsUpward = true;
                return parameterComboBox;
            }

            return null;
        }





        /// <summary>
        /// The ComboBox must be the type that GetComboFromSearchIndex creates for the same
        /// searchIndex. Otherwise the cast throws InvalidCastException, and a null box throws
        /// NullReferenceException. Unknown indexes return null.
        /// </summary>
        public static string GetSortParameter(string searchIndex, ComboBox cb)
        {
            if (searchIndex == "Books")
            {
                return ((MSComboBox.BookSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "ForeignBooks")
            {
                return ((MSComboBox.ForeignBooksSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "DVD")
            {
                return ((MSComboBox.DVDSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "Music")
            {
                return ((MSComboBox.MusicSortCB)cb ).SortParameter;
            
            }
            else if (searchIndex == "Classical")
            {
                return ((MSComboBox.ClassicsSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "MusicTracks")
            {
                return ((MSComboBox.MusicTracksSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "Electronics")
            {
                return ((MSComboBox.ElectronicsSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "Toys")
            {
                return ((MSComboBox.ToysSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "VideoGames")
            {
                return ((MSComboBox.VideoGamesSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "Software")
            {
                return ((MSComboBox.SoftwareSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "Kitchen")
            {
                return ((MSComboBox.KitchenSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "SportingGoods")
            {
                return ((MSComboBox.SportingGoodsSortCB)cb).SortParameter;
            
            }
            else if (searchIndex == "HealthPersonalCare")
            {
                return ((MSComboBox.HealthPersonalCareSortCB)cb).SortParameter;
            }
            else if (searchIndex == "Beauty")
            {
                // Matches the HealthPersonalCareSortCB created for Beauty.
                return ((MSComboBox.HealthPersonalCareSortCB)cb).SortParameter;
            }
            else if (searchIndex == "Watches")
            {
                return ((MSComboBox.WatchSortCB)cb).SortParameter;
            }
            else if (searchIndex == "Baby")
            {
                return ((MSComboBox.BabySortCB)cb).SortParameter;
            }
            else if (searchIndex == "Apparel")
            {
                return ((MSComboBox.ApparelSortCB)cb).SortParameter;
            }

            return null;
        }



        /// <summary>
        /// BrowseNodeId==>Largeを持っていない状態。ツリビューのアクセスで
        /// 保存しているオブジェクトを使い回して呼び出し回数を減らす
        /// </summary>
        public static BroseNodeWithExpandCondition GetBrowseNodeWECWithoutAWS4(string broseNodeId)
        {
            if (Constant.BrowseNodesWECHashTable.Contains(broseNodeId))
            {
                return (BroseNodeWithExpandCondition)Constant.BrowseNodesWECHashTable[broseNodeId];
            }

            return null;
        }


        /// <summary>
        /// キーがブックのid (ISBN10)であるオファーのハッシュにオファーオブジェクト(page番目)を放り込む
        /// </summary>
        /// <param name="asin">ISBN10</param>
        /// <param name="page">何番目のページのオファーか</param>
        /// <param name="gsc">どの検索で髪のオファーが出てきたか</param>
        internal static void ThorwOffersIntoHash(string asin, int page, 
            GSearchCondition gsc)
        {
            AmazonProductAdvtApi.ItemLookup request = new AmazonProductAdvtApi.ItemLookup();
            request.AssociateTag = Constant.AssociateTag;
            request.SubscriptionId = Constant.SubscriptionId;
            AmazonProductAdvtApi.ItemLookupRequest request1 = new AmazonProductAdvtApi.ItemLookupRequest();
            request1.ResponseGroup = new string[] { "Offers", "OfferSummary", "OfferFull", "Variations" };
            request1.ItemId = new string[] { asin };
            request1.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
            //検索条件から作った「Large」のとき
            if (gsc.ISRequestSpecified)
            {
                request1.ConditionSpecified = true;
                request1.MerchantId = gsc.ISRequest.MerchantId;
                request1.Condition = gsc.ISRequest.Condition;
            }
            //「OfferFull」のとき
            else if (gsc.ILRequestSpecified)
            {
                request1.ConditionSpecified = true;
                request1.MerchantId = gsc.ILRequset.MerchantId;
                request1.Condition = gsc.ILRequset.Condition;
            }

            // Page number for the offers, sent as a string.
            request1.OfferPage = page.ToString();
            request.Request = new AmazonProductAdvtApi.ItemLookupRequest[] { request1 };
            Constant.AjustWaitingTime();
            AmazonProductAdvtApi.ItemLookupResponse response;
            try
            {
                SetDestinationAndPolicy();
                response = Constant.api.ItemLookup(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }

            if (response == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでレビューを表示できません。");
                return;
            }

            if (response.Items == null)
            {
                return;
            }
            if (response.Items[0].Request.Errors != null)
            {
                MessageBox.Show(response.Items[0].Request.Errors[0].Message);
                return;
            }
            // No catch surrounds this parsing, so a missing Item, Offers or Offer array raises an
            // exception to the caller instead of a message.
            AmazonProductAdvtApi.Item item = response.Items[0].Item[0];
            for (int i = 0; i < item.Offers.Offer.Length; i++)
            {
                // Each pass builds the object from the whole Offer array of the page, not from
                // offer i.
                GOfferForHash gOfferForHash=
                    new GOfferForHash(item.ASIN, page, item.Offers.Offer, gsc);

                // Keeps only the first object for any given key.
                if (!Constant.gOfferForHashTable.Contains(gOfferForHash.GetHashKey()))
                {
                    Constant.gOfferForHashTable.
                        Add(gOfferForHash.GetHashKey(), gOfferForHash);
                }

            }
        }

        /// <summary>
        /// 文字列の前後の空白を取り除き、含まれる"-" ,"ー" をすべて消す
        /// </summary>
        public static string EleminateHyphoneAndSpace(string st)
        {
            string st1 = st.Trim();           


            System.Char[] delimiterChars = { '-', 'ー' };
            // Adjacent delimiters yield empty strings, which add nothing when the pieces are
            // joined back.
            string[] wordArray= st1.Split(delimiterChars);//'-'と'ー'を区切り文字として、文字列を区切る
            string returnValueStr = "";
            foreach (string s in wordArray)//取り出す
            {
                returnValueStr += s;
            }
            return returnValueStr;
        }




    }
}
