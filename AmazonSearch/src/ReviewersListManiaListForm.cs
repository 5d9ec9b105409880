/*
 * Shows the listmania lists written by one customer and the items on a chosen list, and lets the
 * user queue those items as searches in the main control. InitDataLoad reads the first by-author
 * page synchronously: it fills the author name and list count, adds each list found to the list
 * box, and keeps the next page URL. The Load button then pages through the remaining pages on a
 * BackgroundWorker. Each finished page starts the next one until no next page is found or Pause is
 * pressed. Picking a list calls the product list lookup API and fills the list view, and each
 * row's Tag carries a prepared ASIN lookup for the Search button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AmazonProductAdvtApi;



namespace AmazonSearch
{
    /// <summary>
    /// Closing the window only hides it, so one instance keeps its loaded lists and page position
    /// between showings.
    /// </summary>
    public class ReviewersListManiaListForm : Form
    {
        #region Member
        /// <summary>
        /// Receives the search conditions built from selected rows in buttonSearch_Click.
        /// </summary>
        private MainControl _mainControl;
        /// <summary>
        /// Number of by-author pages already parsed; the page parsers increment it and then use it
        /// to build both the next-page pattern and the next URL.
        /// </summary>
        private int _page;
        /// <summary>
        /// URL of the next page to load, or null when the last parsed page had no next link; the
        /// Load button and the worker chain both start from it.
        /// </summary>
        private string _nextPageUrl;
        /// <summary>
        /// Set by Pause and cleared by Load; it is only read when a page finishes, so the page in
        /// progress always completes.
        /// </summary>
        private bool _stopFlag = false;

        /// <summary>
        /// Count of lists added to the list box, whether taken from the shared table or newly
        /// parsed.
        /// </summary>
        private int _loadNum = 0;
        /// <summary>
        /// Count of list slices whose title could not be extracted; its text box and label are
        /// created hidden.
        /// </summary>
        private int _failarNum = 0;

        private bool _inited;
        private string _url = "";
        private string _customerId = "";

        /// <summary>
        /// Remember the last hovered row and list entry so a tooltip is reset only when the pointer
        /// moves to a different one.
        /// </summary>
        private ListViewItem _lastListViewItem;
        private Object _lastListBoxItem;
        /// <summary>
        /// Captures the run of capital letters and digits between "lm/" and the next slash, e.g.
        /// "lm/R1AB2C3/" yields R1AB2C3.
        /// </summary>
        private static Regex _regexItems = new Regex("lm/(?<ListManiaId>[A-Z0-9]+)/");
        /// <summary>
        /// Appended to each page and to the id list as a closing marker, so the last real id also
        /// has a following id that bounds its slice.
        /// </summary>
        private static string _dammyListManiaID = "TGYOUTENGYOUTEN";

        /// <summary>
        /// Column widths in pixels, assigned in SetColumns.
        /// </summary>
        private int TitleWidth = 0;
        private int evaluateWidth = 0;
        private int lowstNewPrice = 0;
        private int lowestUsedPrice = 0;
        private int lowestColPrice = 0;
        private int commentWidth = 0;
        #endregion

        #region Controls
        private IContainer components = null;
        private Panel panelTitle;
        private TextBox textBoxFailarNum;
        private Label label9;
        private Label label8;
        private TextBox textBoxReviewNum;
        private TextBox textBoxSucessNum;
        private ProgressBar progressBar1;
        private Button buttonLoadPause;
        private Button buttonLoad;
        private Label label7;
        private Label label2;
        private BackgroundWorker backgroundWorker1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panelUnderTop;
        private Panel panelUnderLeft;
        private Panel panelUnderRIght;
        private ListBox listBox1;
        private Panel panelUnderUnder;
        private Panel panel2;
        private Panel panel3;
        private Button buttonClose;
        private Label label1;
        private TextBox textBoxReviewer;
        private Panel panel4;
        private Button buttonSearch;
        private TextBox textBoxListName;
        private Button buttonReview;
        private ListView listView1;
        private Label label3;
        private Label label4;
        private Panel panelMask;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        #endregion

        /// <summary>
        /// Only builds the UI; no network call happens until InitDataLoad or SetReviewerUrl is
        /// called.
        /// </summary>
        public ReviewersListManiaListForm(string customerId, MainControl mainControl)
        {
            InitializeComponent();
            _customerId = customerId;
            _mainControl = mainControl;

            // Pause has nothing to stop until a background load starts, and the Review button
            // stays off until the profile page check enables it.
            buttonLoadPause.Enabled = false;
            progressBar1.Visible = false;

            buttonReview.Enabled = false;
            SetColumns();

            // The list view is still empty, so this disables the Search button.
            ButtonSearchSetting();
        }

        /// <summary>
        /// Loads the first by-author page for the customer and checks the profile page, then sets
        /// Inited so callers can tell that this form has been filled.
        /// </summary>
        public void InitDataLoad()
        {
            SetReviewerUrl(
                   @"http://www.amazon.co.jp/gp/richpub/listmania/byauthor/" + _customerId,
                   _customerId);
            ExamineExsistanceOfProfilePage(_customerId);
            _inited = true;
        }

        /// <summary>
        /// Parses the given page on the UI thread, and disables Load when that page has no next
        /// link.
        /// </summary>
        public void SetReviewerUrl(string reviewerUrl,string customerId)
        {
            _url = reviewerUrl;
            _customerId = customerId;

            _nextPageUrl = SetThisUrlsReviewsListBox(_url);

            if (_nextPageUrl == null)
            {
                buttonLoad.Enabled = false;
                
            }
        }

        /// <summary>
        /// Synchronous page parser used for the first page. It fills the author name and list
        /// count, adds one list box entry per distinct list id, and returns the next page URL or
        /// null. The worker version repeats the same steps without the two header fields.
        /// </summary>
        private string SetThisUrlsReviewsListBox(String pageUrl)
        {
            // A failed request shows a message and yields an empty string; the header fields then
            // come back empty.
            String st = ReadAndSetSt(pageUrl);

            textBoxReviewer.Text = ContractReviewNickName(st);
            textBoxReviewNum.Text = ContractAllListManiaNum(st);

            // With the marker at the very end of the text, the last real id's slice runs to the
            // end of the page.
            StringBuilder sbst = new StringBuilder(st);
            sbst.Append(_dammyListManiaID);
            st = sbst.ToString();

            List<String> idList = new List<String>();
            MatchCollection mc = _regexItems.Matches(st);

            string listManiaID = "";
            // The ids are kept in first-seen order with duplicates dropped, because a list can be
            // linked more than once on a page.
            foreach (Match m in mc)
            {
                if (m.Length != 0)
                {
                    listManiaID = m.Groups["ListManiaId"].ToString();

                    if (!idList.Contains(listManiaID))
                    {
                        idList.Add(listManiaID);
                    }
                }
            }
            idList.Add(_dammyListManiaID);

            // Slices the page between consecutive ids. With ids [A, B, marker], slice 0 runs from
            // the first A through the end of the first B, and slice 1 runs from the first B
            // through the marker. Each slice begins with its own id, so the title link that
            // follows the id is inside it.
            for (int i = 0; i < idList.Count - 1; i++)
            {
                int firstPos = st.IndexOf(idList[i]);
                int nextPos = st.IndexOf(idList[i + 1]);

                String s = st.Substring(firstPos, nextPos - firstPos + idList[i + 1].Length);

                ContractListManiaAndPutIntoHashTable(s,idList[i],idList[i+1]);
            }
            // On the first call _page goes from 0 to 1, so the pattern is page=1 followed by a
            // quote, a closing bracket and the next-link text, and the URL returned ends in
            // /?page=1.
            _page++;

            string nextUrlRegex = "page="+_page.ToString()+'"'+">次へ";

            Regex reg = new Regex(nextUrlRegex);
            Match match = reg.Match(st);

            if (match.Length == 0)
            {
                return null;
            }
            return @"http://www.amazon.co.jp/gp/richpub/listmania/byauthor/" +
                    _customerId + @"/?page=" + _page.ToString();
        }

        /// <summary>
        /// Adds one list to the list box. A list id already in the shared Constant table reuses its
        /// stored entry without parsing. Otherwise the title is read from the slice and stored
        /// under the id, so later pages or other forms can skip parsing it.
        /// </summary>
        private void ContractListManiaAndPutIntoHashTable(String source,string firstManiaId,string NextManiaId)
        {
            ListManiaIdName lmin = null;

            if (Constant.CustomerListManiaListTable.Contains(firstManiaId))
            {
                lmin = (ListManiaIdName)Constant.CustomerListManiaListTable[firstManiaId];
                _loadNum++;

                textBoxSucessNum.Text = _loadNum.ToString();
            }
            else
            {

                // The slice is cut just after the "<" of the first closing anchor tag. The greedy
                // pattern then takes everything between the first ">" and that "<". For example
                // "X/\">My List</a>..." becomes "X/\">My List<" and gives the title "My List".
                String listRegex = ">(?<title>.*)<";
                int pos = source.IndexOf("</a>");
                string ss = source.Substring(0,pos + 2);
                Regex reg = new Regex(listRegex);
                Match m = reg.Match(ss);
                if (m.Length == 0)
                {
                    lmin = null;
                     _failarNum++;
                     textBoxFailarNum.Text = _failarNum.ToString();
                }
                else
                {
                    lmin = new ListManiaIdName(
                                                firstManiaId,
                                                m.Groups["title"].ToString()
                                              );

                    // Only reached when Contains was false, so Add is never given an existing key
                    // here.
                    Constant.CustomerListManiaListTable.Add(firstManiaId, lmin);
                    _loadNum++;
                    textBoxSucessNum.Text = _loadNum.ToString();
                }
            }

            // A slice with no title is counted as a failure but gets no list box entry.
            if (lmin != null)
            {
                listBox1.Items.Add(lmin);
            }
        }

        /// <summary>
        /// Downloads a page as Shift_JIS text. Any exception from GetResponse shows a message box
        /// and returns an empty string, so callers then parse an empty page.
        /// </summary>
        private static String ReadAndSetSt(String url)
        {
            HttpWebRequest reqest
                          = WebRequest.Create(url)
                                         as HttpWebRequest;
            HttpWebResponse response = null;
            try
            {
                response = reqest.GetResponse() as HttpWebResponse;
            }
            catch
            {
                MessageBox.Show("リストマニアリスト ページが見つかりません！");
                return "";
            }
            StreamReader reader
                        = new StreamReader(
                               response.GetResponseStream(),
                               Encoding.GetEncoding("Shift_JIS")
                                  );
            String st = reader.ReadToEnd();

            reader.Close();

            return st;
        }

        /// <summary>
        /// Starts the background chain from the stored next URL; the URL reaches DoWork as
        /// e.Argument.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            _stopFlag = false;
            progressBar1.Visible = true;
            buttonLoad.Enabled = false;
            buttonLoadPause.Enabled = true;
            backgroundWorker1.RunWorkerAsync(_nextPageUrl);
        }

        private void buttonLoadPause_Click(object sender, EventArgs e)
        {
            _stopFlag = true;
        }

        /// <summary>
        /// Runs off the UI thread; the returned URL, or null, arrives in RunWorkerCompleted as
        /// e.Result.
        /// </summary>
        private void backgroundWorker1_DoWork(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker=sender as BackgroundWorker;           
            e.Result = SetThisUrlsReviewsListBoxForWorker(e.Argument, worker,e);  
        }

        /// <summary>
        /// Background twin of SetThisUrlsReviewsListBox. The page is read from e.Argument, not from
        /// p. The author name and count are not refreshed, and every list box or counter update is
        /// routed to the UI thread.
        /// </summary>
        private string SetThisUrlsReviewsListBoxForWorker(object p, BackgroundWorker worker, DoWorkEventArgs e)
        {
            String pageUrl = (String)e.Argument;

            String st = ReadAndSetSt(pageUrl);

            StringBuilder sbst = new StringBuilder(st);
            sbst.Append(_dammyListManiaID);
            st = sbst.ToString();

            List<String> idList = new List<String>();
            MatchCollection mc = _regexItems.Matches(st);

            string listManiaID = "";
            foreach (Match m in mc)
            {
                if (m.Length != 0)
                {
                    listManiaID = m.Groups["ListManiaId"].ToString();

                    if (!idList.Contains(listManiaID))
                    {
                        idList.Add(listManiaID);
                    }
                }
            }
            idList.Add(_dammyListManiaID);

            for (int i = 0; i < idList.Count - 1; i++)
            {
                int firstPos = st.IndexOf(idList[i]);
                int nextPos = st.IndexOf(idList[i + 1]);

                String s = st.Substring(firstPos, nextPos - firstPos + idList[i + 1].Length);

                // Control.Invoke waits until the delegate has run on the UI thread, so the loop
                // variable i and the slice s still hold the values of this pass when the delegate
                // reads them.
                this.Invoke(new MethodInvoker(delegate
                {
                    ContractListManiaAndPutIntoHashTable(s, idList[i], idList[i + 1]);
                }));
            }
            // _page is only changed here while a worker runs, and the completed handler starts the
            // next run only after this one ends, so two workers never change it at once.
            _page++;

            string nextUrlRegex = "page=" + _page.ToString() + '"' + ">次へ";

            Regex reg = new Regex(nextUrlRegex);
            Match match = reg.Match(st);

            if (match.Length == 0)
            {
                return null;
            }
            return @"http://www.amazon.co.jp/gp/richpub/listmania/byauthor/" +
                    _customerId + @"/?page=" + _page.ToString();           
        }

        /// <summary>
        /// Finds the first "さんのコンテンツ" marker and returns "" if it is missing. It then matches the
        /// bold small tag in a 130-character window that starts 100 characters before the marker
        /// and returns the name captured between the tag and the marker.
        /// </summary>
        private static string ContractReviewNickName(string source)
        {
            int pos = source.IndexOf(@"さんのコンテンツ");
            if (pos < 0)
            {
                return "";
            }
            String s = source.Substring(pos - 100, 130);
            String contractRegex = @"<b\sclass=" + '"' + "small" + '"' + ">(?<NickName>.*)さんのコンテンツ";
            Regex reg = new Regex(contractRegex);
            Match m = reg.Match(s);
            if (m.Length == 0)
            {
                return "";
            }
            return m.Groups["NickName"].ToString();
        }

        /// <summary>
        /// Reads the total from a range text such as "&gt;1-10 / 25", which yields "25"; it returns
        /// "" when no such range is present.
        /// </summary>
        private static string ContractAllListManiaNum(string source)
        {
            String contractRegex = ">1\\-[0-9]+\\s*/\\s*(?<listManiaNum>[0-9]+)";
            Regex reg = new Regex(contractRegex);

            Match m = reg.Match(source);
            if (m.Length == 0)
            {
                return "";
            }
            return m.Groups["listManiaNum"].ToString();

        }


        /// <summary>
        /// Runs on the UI thread once a page finishes. Errors show a message and reset the buttons
        /// so Load can be retried. Otherwise the result becomes the new _nextPageUrl, and the flag
        /// and URL choose the next step.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                progressBar1.Visible = false;
                buttonLoad.Enabled = true;
                buttonLoadPause.Enabled = false;
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            _nextPageUrl = (String)e.Result;
            // Not paused and more pages remain, so the next page is started at once and the chain
            // goes on.
            if (_nextPageUrl!=null && !_stopFlag)
            {
                progressBar1.Visible = true;
                backgroundWorker1.RunWorkerAsync(_nextPageUrl);
                buttonLoad.Enabled = false;
                buttonLoadPause.Enabled = true;
                      
            }
            else if (_nextPageUrl != null && _stopFlag)
            {
                progressBar1.Visible = false;
                buttonLoad.Enabled = true;
                buttonLoadPause.Enabled = false;
                progressBar1.Visible = false;
            }
            else if (_nextPageUrl == null && !_stopFlag)
            {
                progressBar1.Visible = false;
                buttonLoad.Enabled = false;
                buttonLoadPause.Enabled = false;
                progressBar1.Visible = false;

            }else if (_nextPageUrl == null && _stopFlag)
            {
                progressBar1.Visible = false;
                buttonLoad.Enabled = false;
                buttonLoadPause.Enabled = false;
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Enables the Review button only when the customer's profile page, fetched through
        /// Constant, contains the text "レビューを見る".
        /// </summary>
        private void ExamineExsistanceOfProfilePage(string customerId)
        {
            string profilePage = Constant.GetProfilePage(customerId);

            string regex = @"レビューを見る";

            int pos = profilePage.IndexOf(regex);
            if (pos >= 0)
            {
                buttonReview.Enabled = true;
            }
            else
            {
                buttonReview.Enabled = false;
            }
        }

        /// <summary>
        /// Column order must match the six-string row array built in SetDate: comment, title,
        /// rating, then the lowest new, used and collectible prices.
        /// </summary>
        private void SetColumns()
        {

            TitleWidth = 160;
            evaluateWidth = 40;
            lowstNewPrice = 68;
            lowestUsedPrice = 68;
            lowestColPrice = 68;
            commentWidth = 260;

            listView1.Columns.Add("コメント", commentWidth, HorizontalAlignment.Left);
            listView1.Columns.Add("タイトル", TitleWidth, HorizontalAlignment.Left);
            listView1.Columns.Add("評価", evaluateWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("新品最安", lowstNewPrice, HorizontalAlignment.Center);
            listView1.Columns.Add("中古最安", lowestUsedPrice, HorizontalAlignment.Center);
            listView1.Columns.Add("コレ最安", lowestColPrice, HorizontalAlignment.Center);

            listView1.GridLines = true;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
        }

        /// <summary>
        /// Calls the list lookup API for one listmania id and adds one list view row per list item
        /// that has an Item. Missing comments, titles, reviews or prices become empty strings.
        /// Connection failures, a null response and API errors each show a message and add nothing,
        /// while a response with no Lists returns without a message.
        /// </summary>
        private void SetDate(string listManiaId, decimal page)
        {

            ListLookup request = new ListLookup();
            request.SubscriptionId = Constant.SubscriptionId;

            request.AssociateTag = Constant.AssociateTag;

            ListLookupRequest req = new ListLookupRequest();

            req.ListType = ListLookupRequestListType.Listmania;
            req.ListTypeSpecified = true;
            req.ListId = listManiaId;
            req.MerchantId = "All";
            req.Condition = Condition.All;

            // OfferSummary supplies the three lowest prices and Reviews supplies the average
            // rating read below.
            req.ResponseGroup = new String[] { "Small", 

                                                    "OfferSummary",
                                                    "Reviews", 
		                                            "Request",
                                                    "ListItems",
                                                    "Variations"};  

            request.Request = new ListLookupRequest[] {req};

            Constant.AjustWaitingTime();

            ListLookupResponse response;
            try
            {
                Constant.SetDestinationAndPolicy();
                response = Constant.api.ListLookup(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }

            if (response == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでデータを表示できません。");
                return;
            }

            if (response.Lists == null)
                return;

            // Only the first Lists entry and, below, the first List are read.
            if (response.Lists[0].Request.Errors != null)
            {
                MessageBox.Show(response.Lists[0].Request.Errors[0].Message);
                return;
            }

            // One array is refilled for each item, and all six slots are reassigned on every pass
            // before the row is built.
            string[] array = new string[6];

            if (response.Lists[0].List != null
                 && response.Lists[0].List[0].ListItem != null)
            {
                for (int i = 0; i < response.Lists[0].List[0].ListItem.Length; i++)
                {
                    ListItem listItem = null;

                    if (response.Lists[0].List[0].ListItem[i].Item != null)
                    {
                        listItem = response.Lists[0].List[0].ListItem[i];

                        array[0] = listItem.Comment == null
                                    ? "" : listItem.Comment;

                        array[1] = listItem.Item.ItemAttributes.Title == null
                                ? "" : listItem.Item.ItemAttributes.Title;

                        if (listItem.Item.CustomerReviews != null)
                        {
                            array[2]
                                 = listItem.Item.CustomerReviews.AverageRating.ToString();
                        }
                        else
                        {
                            array[2] = "";
                        }
                        if (listItem.Item.OfferSummary != null)
                        {
                            if (listItem.Item.OfferSummary.LowestNewPrice != null)
                            {
                                array[3] = listItem.Item.OfferSummary.LowestNewPrice.FormattedPrice == null
                                                ? "" : listItem.Item.OfferSummary.LowestNewPrice.FormattedPrice;
                            }
                            else
                            {
                                array[3] = "";
                            }

                            if (listItem.Item.OfferSummary.LowestUsedPrice != null)
                            {
                                array[4] = listItem.Item.OfferSummary.LowestUsedPrice.FormattedPrice == null
                                                ? "" : listItem.Item.OfferSummary.LowestUsedPrice.FormattedPrice;
                            }
                            else
                            {
                                array[4] = "";
                            }

                            if (listItem.Item.OfferSummary.LowestCollectiblePrice != null)
                            {
                                array[5] = listItem.Item.OfferSummary.LowestCollectiblePrice.FormattedPrice == null
                                                ? "" : listItem.Item.OfferSummary.LowestCollectiblePrice.FormattedPrice;
                            }
                            else
                            {
                                array[5] = "";
                            }
                        }
                        else
                        {
                            array[3] = "";
                            array[4] = "";
                            array[5] = "";
                        }

                        ListViewItem lvi = new ListViewItem(array);

                        GSearchCondition gsc = null;

                        // Rows whose item has an empty ASIN keep a null Tag; buttonSearch_Click
                        // reports those rows instead of queueing them.
                        if (listItem.Item != null &&
                            listItem.Item.ASIN.Length > 0)
                        {
                            ItemLookupRequest ilr=new ItemLookupRequest();
                            ilr.ItemId = new String[] { listItem.Item.ASIN };
                            ilr.IdType = ItemLookupRequestIdType.ASIN;
                            ilr.MerchantId = "All";
                            ilr.ConditionSpecified = true;
                            ilr.Condition = Condition.All;
                            ilr.ResponseGroup = new String[] { "Large", 
                                                               "OfferFull",
                                                               "Variations"}; 
                            // The condition is named "LM:" plus the item title and is marked as
                            // already filled, so it can be handed to the main control unchanged.
                            gsc = new GSearchCondition("LM:" + listItem.Item.ItemAttributes.Title,ilr);
                            gsc.SearchOrLookUpConditionFilFulled = true;
                        }
                        lvi.Tag = gsc;

                        listView1.Items.Add(lvi);
                    }
                }
            }

        }

        /// <summary>
        /// Each selection clears the list view and fetches the chosen list again from the API;
        /// nothing is cached for list contents.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListManiaIdName lmin = (ListManiaIdName)this.listBox1.SelectedItem;

            listView1.Items.Clear();
            SetDate(lmin.ListManiaId,1);

            textBoxListName.Text = lmin.ListManiaName;            
        }

        /// <summary>
        /// The Search button is enabled only while at least one row is selected.
        /// </summary>
        private void ButtonSearchSetting()
        {
            if (listView1.SelectedIndices.Count>0)
            {
                buttonSearch.Enabled = true;
            }
            else
            {
                buttonSearch.Enabled = false;
            }
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            ButtonSearchSetting();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Cancelling the close and hiding instead keeps the form and its loaded data alive for the
        /// next time it is shown.
        /// </summary>
        private void ReviewersListManiaListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Also the handler of the context menu item, so it acts on the current selection and
        /// ignores sender. Each selected row with a condition is marked for direct posting and
        /// passed to the main control, and rows without one each get a message.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                GSearchCondition gsc = (GSearchCondition)listView1.SelectedItems[i].Tag;

                if (gsc != null)
                {
                    gsc.IsDirectPostedToSearch = true;
                    _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
                }
                else
                {
                    MessageBox.Show(listView1.SelectedItems[i].ToString() + " はasin番号不正の為、検索に加えられません。");
                }
            }
        }

        /// <summary>
        /// Gets the review form for this customer from Constant and shows it. It loads the reviews
        /// and removes that form's mask only if it has not been filled before.
        /// </summary>
        private void buttonReview_Click(object sender, EventArgs e)
        {
            ReviewerForm rf = Constant.GetReviewForm(_customerId);
            rf.Show();

            if (!rf.Inited)
            {
                rf.SetReviewerUrl();
                rf.EliminateWaitingMask();
            }            
        }

        /// <summary>
        /// The mask covers the whole client area, and it is only hidden here.
        /// </summary>
        public void EliminateWaitingMask()
        {
            panelMask.Visible = false;
        }

        /// <summary>
        /// True once InitDataLoad has finished.
        /// </summary>
        public bool Inited {
            get{
                return _inited;
            }
        }

        /// <summary>
        /// Shows the hovered row's comment, its first column, as the tooltip; the tooltip is reset
        /// only when the hovered row changes.
        /// </summary>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (toolTip1 != null)
            {
                ListView lv = (ListView)sender;
                ListViewItem lvi = lv.GetItemAt(e.X, e.Y);

                if (lvi != _lastListViewItem)
                {
                    if (toolTip1.Active)
                    {
                        toolTip1.Active = false;
                    }
                    if (lvi != null)
                    {
                        toolTip1.SetToolTip(lv, lvi.SubItems[0].Text);
                        toolTip1.Active = true;
                    }
                    _lastListViewItem = lvi;
                }
            }
        }

        /// <summary>
        /// Shows the hovered list entry's text as the tooltip, and clears the tooltip when the
        /// pointer is over no entry.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (toolTip2 != null)
            {
                int IntPoint = listBox1.IndexFromPoint(e.Location);

                if (IntPoint != -1)
                {
                    Object lbi = listBox1.Items[IntPoint];

                    if (lbi != _lastListBoxItem)
                    {
                        if (toolTip2.Active)
                        {
                            toolTip2.Active = false;
                        }
                        if (lbi != null)
                        {
                            toolTip2.SetToolTip(listBox1, listBox1.Items[IntPoint].ToString());
                            toolTip2.Active = true;
                        }
                        _lastListBoxItem = lbi;
                    }
                }
                else
                {
                    toolTip2.SetToolTip(listBox1, "");
                }
            }
        }

        /// <summary>
        /// A new menu is created on each right click, and its single item runs the same handler as
        /// the Search button.
        /// </summary>
        private ContextMenuStrip GetContextMenu()
        {
            // make the contextmenu for each item:
            ContextMenuStrip cms;
            cms = new ContextMenuStrip();
            cms.Items.Add("検索に加える", null, new EventHandler(buttonSearch_Click));
            return cms;
        }

        /// <summary>
        /// A right click on empty space shows no menu. A right click on a row does not select that
        /// row, so the menu acts on whatever is already selected.
        /// </summary>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // Make sure that an item was right clicked, and not just some place in the control:
                ListView lv = (ListView)sender;
                ListViewItem lvi = lv.GetItemAt(e.X, e.Y);

                if (lvi != null)
                {
                    ContextMenuStrip cms = GetContextMenu();

                    cms.Show(lv, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the two tooltips.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left pane holds the header counters and the list box inside a
        /// black 4-pixel border. The right pane holds the list view under the author and list name
        /// bars. panelMask is added before splitContainer1, so it sits on top until
        /// EliminateWaitingMask hides it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReviewersListManiaListForm));
            this.panelTitle = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.textBoxFailarNum = new TextBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.textBoxReviewNum = new TextBox();
            this.textBoxSucessNum = new TextBox();
            this.progressBar1 = new ProgressBar();
            this.buttonLoadPause = new Button();
            this.buttonLoad = new Button();
            this.backgroundWorker1 = new BackgroundWorker();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.listBox1 = new ListBox();
            this.panelUnderUnder = new Panel();
            this.panelUnderRIght = new Panel();
            this.panelUnderLeft = new Panel();
            this.panelUnderTop = new Panel();
            this.listView1 = new ListView();
            this.panel4 = new Panel();
            this.label4 = new Label();
            this.buttonSearch = new Button();
            this.textBoxListName = new TextBox();
            this.panel2 = new Panel();
            this.buttonReview = new Button();
            this.panel3 = new Panel();
            this.buttonClose = new Button();
            this.label1 = new Label();
            this.textBoxReviewer = new TextBox();
            this.panelMask = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip2 = new ToolTip(this.components);
            this.panelTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = SystemColors.InactiveCaption;
            this.panelTitle.Controls.Add(this.label3);
            this.panelTitle.Controls.Add(this.label2);
            this.panelTitle.Controls.Add(this.label7);
            this.panelTitle.Controls.Add(this.textBoxFailarNum);
            this.panelTitle.Controls.Add(this.label9);
            this.panelTitle.Controls.Add(this.label8);
            this.panelTitle.Controls.Add(this.textBoxReviewNum);
            this.panelTitle.Controls.Add(this.textBoxSucessNum);
            this.panelTitle.Controls.Add(this.progressBar1);
            this.panelTitle.Controls.Add(this.buttonLoadPause);
            this.panelTitle.Controls.Add(this.buttonLoad);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(352, 113);
            this.panelTitle.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(85, 97);
            this.label3.Name = "label3";
            this.label3.Size = new Size(229, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "（リスト内容の読み込みには時間がかかります。）";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(302, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "リストマニアリスト名（クリックする右にリスト内容が表示されます。）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 11);
            this.label7.Name = "label7";
            this.label7.Size = new Size(88, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "リストマニア\u3000リスト";
            // 
            // textBoxFailarNum
            // 
            this.textBoxFailarNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxFailarNum.Location = new Point(230, 36);
            this.textBoxFailarNum.Name = "textBoxFailarNum";
            this.textBoxFailarNum.ReadOnly = true;
            this.textBoxFailarNum.Size = new Size(31, 19);
            this.textBoxFailarNum.TabIndex = 10;
            this.textBoxFailarNum.TabStop = false;
            this.textBoxFailarNum.Text = "0";
            this.textBoxFailarNum.TextAlign = HorizontalAlignment.Center;
            this.textBoxFailarNum.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(129, 39);
            this.label9.Name = "label9";
            this.label9.Size = new Size(99, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "読み込み失敗件数";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(57, 40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(11, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "/";
            // 
            // textBoxReviewNum
            // 
            this.textBoxReviewNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxReviewNum.Location = new Point(70, 35);
            this.textBoxReviewNum.Name = "textBoxReviewNum";
            this.textBoxReviewNum.ReadOnly = true;
            this.textBoxReviewNum.Size = new Size(49, 19);
            this.textBoxReviewNum.TabIndex = 7;
            this.textBoxReviewNum.TabStop = false;
            this.textBoxReviewNum.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxSucessNum
            // 
            this.textBoxSucessNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxSucessNum.Location = new Point(14, 35);
            this.textBoxSucessNum.Name = "textBoxSucessNum";
            this.textBoxSucessNum.ReadOnly = true;
            this.textBoxSucessNum.Size = new Size(38, 19);
            this.textBoxSucessNum.TabIndex = 6;
            this.textBoxSucessNum.TabStop = false;
            this.textBoxSucessNum.TextAlign = HorizontalAlignment.Center;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = Color.CornflowerBlue;
            this.progressBar1.Location = new Point(14, 61);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(105, 15);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 5;
            // 
            // buttonLoadPause
            // 
            this.buttonLoadPause.Location = new Point(218, 57);
            this.buttonLoadPause.Name = "buttonLoadPause";
            this.buttonLoadPause.Size = new Size(71, 23);
            this.buttonLoadPause.TabIndex = 2;
            this.buttonLoadPause.Text = "一時停止";
            this.buttonLoadPause.UseVisualStyleBackColor = true;
            this.buttonLoadPause.Click += new EventHandler(this.buttonLoadPause_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new Point(124, 56);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new Size(88, 23);
            this.buttonLoad.TabIndex = 1;
            this.buttonLoad.Text = "更に読み込む";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new EventHandler(this.buttonLoad_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panelTitle);
            this.splitContainer1.Panel2.Controls.Add(this.listView1);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(969, 489);
            this.splitContainer1.SplitterDistance = 352;
            this.splitContainer1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.panelUnderUnder);
            this.panel1.Controls.Add(this.panelUnderRIght);
            this.panel1.Controls.Add(this.panelUnderLeft);
            this.panel1.Controls.Add(this.panelUnderTop);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(352, 376);
            this.panel1.TabIndex = 5;
            // 
            // listBox1
            // 
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(4, 4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(344, 364);
            this.listBox1.TabIndex = 8;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MouseMove += new MouseEventHandler(this.listBox1_MouseMove);
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = Color.Black;
            this.panelUnderUnder.Dock = DockStyle.Bottom;
            this.panelUnderUnder.Location = new Point(4, 372);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new Size(344, 4);
            this.panelUnderUnder.TabIndex = 7;
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = Color.Black;
            this.panelUnderRIght.Dock = DockStyle.Right;
            this.panelUnderRIght.Location = new Point(348, 4);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new Size(4, 372);
            this.panelUnderRIght.TabIndex = 6;
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = Color.Black;
            this.panelUnderLeft.Dock = DockStyle.Left;
            this.panelUnderLeft.Location = new Point(0, 4);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new Size(4, 372);
            this.panelUnderLeft.TabIndex = 5;
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = Color.Black;
            this.panelUnderTop.Dock = DockStyle.Top;
            this.panelUnderTop.Location = new Point(0, 0);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new Size(352, 4);
            this.panelUnderTop.TabIndex = 4;
            // 
            // listView1
            // 
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(0, 106);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(613, 383);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseMove += new MouseEventHandler(this.listView1_MouseMove);
            this.listView1.MouseDown += new MouseEventHandler(this.listView1_MouseDown);
            this.listView1.Click += new EventHandler(this.listView1_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.buttonSearch);
            this.panel4.Controls.Add(this.textBoxListName);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(613, 54);
            this.panel4.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(442, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "（複数選択可能）";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new Point(213, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(213, 21);
            this.buttonSearch.TabIndex = 13;
            this.buttonSearch.Text = "選択されているアイテムを検索に加える";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            // 
            // textBoxListName
            // 
            this.textBoxListName.Dock = DockStyle.Bottom;
            this.textBoxListName.Location = new Point(0, 35);
            this.textBoxListName.Name = "textBoxListName";
            this.textBoxListName.Size = new Size(613, 19);
            this.textBoxListName.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.buttonReview);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxReviewer);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(613, 52);
            this.panel2.TabIndex = 5;
            // 
            // buttonReview
            // 
            this.buttonReview.Location = new Point(351, 5);
            this.buttonReview.Name = "buttonReview";
            this.buttonReview.Size = new Size(75, 23);
            this.buttonReview.TabIndex = 25;
            this.buttonReview.Text = "レビュー";
            this.toolTip2.SetToolTip(this.buttonReview, "このリストマニアの作成者の書いたレビューの一覧を表示するウィンドウを開きます");
            this.buttonReview.UseVisualStyleBackColor = true;
            this.buttonReview.Click += new EventHandler(this.buttonReview_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonClose);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(538, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(75, 52);
            this.panel3.TabIndex = 24;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(7, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(62, 23);
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "作者";
            // 
            // textBoxReviewer
            // 
            this.textBoxReviewer.AcceptsReturn = true;
            this.textBoxReviewer.Location = new Point(83, 7);
            this.textBoxReviewer.Name = "textBoxReviewer";
            this.textBoxReviewer.Size = new Size(254, 19);
            this.textBoxReviewer.TabIndex = 2;
            // 
            // panelMask
            // 
            this.panelMask.BackColor = Color.White;
            this.panelMask.Dock = DockStyle.Fill;
            this.panelMask.Location = new Point(0, 0);
            this.panelMask.Name = "panelMask";
            this.panelMask.Size = new Size(969, 489);
            this.panelMask.TabIndex = 6;
            // 
            // ReviewersListManiaListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(969, 489);
            this.Controls.Add(this.panelMask);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReviewersListManiaListForm";
            this.Text = "ListManiaListForm";
            this.FormClosing += new FormClosingEventHandler(this.ReviewersListManiaListForm_FormClosing);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
