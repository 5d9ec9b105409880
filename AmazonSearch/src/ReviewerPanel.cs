/*
 * Shows one reviewer's reviews, scraped from their review pages, as a list, with the selected
 * review's details beside it. SetReviewerUrl loads the first page on the calling thread and fills
 * the reviewer header boxes, then checks the profile page to decide whether the list-mania button
 * is enabled. Each page is decoded as Shift_JIS and cut into one slice per product ASIN. Each
 * slice is parsed by regex into a record that is cached in Constant.CustomerReviewerTable and
 * appended to listBox1. Later pages load on backgroundWorker1, whose completion handler chains the
 * next page until no next URL remains or pause is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Web.Services3;


namespace AmazonSearch
{
	public class ReviewerPanel : UserControl, IResisterMainControlable
	{
		/// <summary>
		/// Finds product links of the form "dp/" plus ten uppercase letters or digits plus "/",
		/// capturing the ten characters as the ASIN; these occurrences are what split a page into
		/// per-review slices.
		/// </summary>
		private static Regex _regexItems = new Regex("dp/(?<asin>[A-Z0-9]{10})/");
		/// <summary>
		/// Used inside the review pattern where "." alone would stop at a newline; it matches any
		/// run of characters including line breaks.
		/// </summary>
		private static String _rep = "(.|\n)*";
		private String _url = "";
		private String _customerId = "";
		/// <summary>
		/// Page counter shared by the first-page and worker paths; each parsed page increments it,
		/// and the next URL is built by replacing "page=" plus the old value with the new one.
		/// </summary>
		private int _page = 1;
		/// <summary>
		/// Sentinel appended both to the page text and to the ASIN list so the last real ASIN has a
		/// following marker to end its slice at.
		/// </summary>
		private static String _dammyLastAsin = "TGYOUTENDA";
		private Form _parentForm;
		private MainControl _mainControl;
		private String _nextPageUrl;
		/// <summary>
		/// Set by the pause button; the worker finishes its current page and the completion handler
		/// then stops chaining.
		/// </summary>
		private Boolean _stopFlag;
		/// <summary>
		/// Success and failure counters across all pages; a cached hit counts as a success.
		/// </summary>
		private int _loadNum;
		private int _failarNum;
		private String _profilePageString = "";

		public ReviewerPanel()
		{
			// The item-search button stays disabled until a list entry supplies an ASIN, and pause
			// stays disabled until a load starts.
			InitializeComponent();
			button1.Enabled = false;
			buttonLoadPause.Enabled = false;
			progressBar1.Visible = false;
		}

		/// <summary>
		/// Loads page one synchronously on the calling thread before the profile lookup, so the
		/// header boxes and first list entries are filled before the list-mania button state is
		/// set.
		/// </summary>
		public void SetReviewerUrl(String reviewerUrl, String customerId)
		{
			_url = reviewerUrl;
		    _customerId = customerId;
			BeginFirstPageLoading();
            ExamineExsistanceOfProfilePage(customerId);


		}

        private void BeginFirstPageLoading()
        {
            // A null result means page one already looked like the last page, so "load more" is
            // disabled.
            _nextPageUrl = SetThisUrlsReviewsIntoHashAndListBox(_url);
            if (_nextPageUrl == null)
            {
                buttonLoad.Enabled = false;
            }
        }

        private void ExamineExsistanceOfProfilePage(String customerId)
        {
            
            _profilePageString = Constant.GetProfilePage(customerId);
            // The list-mania button is enabled only when the fetched profile text contains this
            // marker.
            int i = _profilePageString.IndexOf("リストマニア"); 
            if(i>=0)
            {
                buttonListMania.Enabled = true;
            }
            else
            {
                buttonListMania.Enabled = false;
            }
        }

        /// <summary>
        /// Fetches and parses one page: it fills the header boxes, collects the distinct ASINs in
        /// order of first appearance, and hands each review slice to
        /// ContractReviewAndPutIntoHashTable. It returns the next page URL, or null when the page
        /// appears to be the last.
        /// </summary>
        private String SetThisUrlsReviewsIntoHashAndListBox(String pageUrl)
		{
            String source = ReadAndSetSt(pageUrl);
            textBoxReviewer.Text = ContractReviewNickName(source);
            textBoxReviewNum.Text = ContractReviewNum(source);
            textBoxHelpfulNum.Text = ContractHelpfulNum(source);
            textBoxRanking.Text = ContractRanking(source);

            StringBuilder sb = new StringBuilder(source);
			// The sentinel goes into the text as well as the list, so IndexOf for the final slice
			// finds its end at the very end of the page.
			sb.Append(_dammyLastAsin);
			source = sb.ToString();


            List<String> asinList = new List<string>();
			MatchCollection mc = _regexItems.Matches(source);
			String asin = "";
			foreach (Match match in mc)
			{
				if (match.Length != 0)
				{
					asin = match.Groups["asin"].ToString();
					// Keeps only the first occurrence of each ASIN, so a product linked several
					// times yields one list entry.
					if (!asinList.Contains(asin))
					{
						asinList.Add(asin);
					}
				}
			}
			asinList.Add(_dammyLastAsin);


			for (int i = 0; i < asinList.Count - 1; i++)
			{
				// Each slice runs from the last "/ASIN" link of this product to the first
				// occurrence of the next ASIN, including it. With a sentinel slice end at the page
				// end, the final real review gets the rest of the page.
				int sindex = source.LastIndexOf("/" + asinList[i]);
				int eindex = source.IndexOf(asinList[i + 1]);
				// Slices of 30 characters or fewer are treated as empty; the blanks passed instead
				// cannot match the review pattern, so the item counts as a failure unless it is
				// already cached.
				if ((eindex - sindex + asinList[i + 1].Length) > 30)
				{
					String sub = source.Substring(sindex, eindex - sindex + asinList[i + 1].Length);
					ContractReviewAndPutIntoHashTable(sub, asinList[i], asinList[i + 1]);
				}
				else
				{
					ContractReviewAndPutIntoHashTable("     ", asinList[i], asinList[i + 1]);
				}
			}

			_page++;

			int tempPage = _page - 1;
			int count = asinList.Count;
			// The count includes the sentinel, so at most 9 real ASINs (count 10 or less) ends
			// paging; for example 10 ASINs give count 11 and a next URL.
			if (pageUrl == null || count <= 10)
			{
				return null;
			}
			else
			{
                // On the first call _page goes from 1 to 2, so "page=1" becomes "page=2";
                // HTML-escaped "&amp;" becomes "&", and the fixed query string always asks for
                // page 2 sorted by most recent.
                var url = pageUrl.Replace("page=" + tempPage, "page=" + _page);
                url = url.Replace("amp;", "");
				return url + "?ie=UTF8&display=public&sort%5Fby=MostRecentReview&page=2";
			}




		}

		/// <summary>
		/// Turns one slice into a review record keyed by customer id and ASIN. A key already in
		/// Constant.CustomerReviewerTable is reused without parsing; otherwise the regex must match
		/// or the item counts as a failure. Counter and list updates go through RunOnUi because
		/// this also runs on the worker thread.
		/// </summary>
		private void ContractReviewAndPutIntoHashTable(String source, String firstAsin, String NextAsin)
		{
            CustomerIdAsinTitleSurmuryContent result = null;
            if (Constant.CustomerReviewerTable.Contains(CustomerIdAsinTitleSurmuryContent.GetKey(_customerId,firstAsin)))
			{
				result = (CustomerIdAsinTitleSurmuryContent)Constant.CustomerReviewerTable[CustomerIdAsinTitleSurmuryContent.GetKey(_customerId,firstAsin)];
			    _loadNum++;
                RunOnUi(() => textBoxSucessNum.Text = _loadNum.ToString());
			}
			else
			{
				// The pattern captures the link text after this ASIN as the title, the bold text
				// as the summary, a date such as 2010/3/7, and the HTML between the following
				// "</div>" and the next padding-top div as the content.
				String pattern = firstAsin + ".*>(?<title>.*)</a>" + _rep + "(\\s)*<b>(?<hyoudai>.*)</b>.*(?<date>[0-9]{4}/[0-9]{1,2}/[0-9]{1,2})" + _rep + "</div>(?<naiyou>" + _rep + ")<div style=\"padding-top";

				Regex regex = new Regex(pattern);
				Match mc = regex.Match(source);

                TowStrings PositiveOrNagateiveCount = ContractPosOrNegRevNum(source);
                String evaluationResult = ContractEvaluation(source);

				if (mc.Length == 0)
				{
				    result = null;
				    _failarNum ++;
                    RunOnUi(() => textBoxFailarNum.Text = _failarNum.ToString());
				}
				else
			    {
                    result = new CustomerIdAsinTitleSurmuryContent(_customerId, firstAsin, mc.Groups["title"].ToString(),mc.Groups["hyoudai"].ToString(), mc.Groups["naiyou"].ToString(), mc.Groups["date"].ToString(),
				            evaluationResult, PositiveOrNagateiveCount.First, PositiveOrNagateiveCount.Second);
				    // The record is cached only after a successful parse, so failed items are
				    // parsed again if they reappear later.
				    Constant.CustomerReviewerTable.Add(result.GetKey(), result);
                    _loadNum++;
                    RunOnUi(() => textBoxSucessNum.Text = _loadNum.ToString());
				}

			}

            // Null only after a failed parse; failures are counted but never listed.
            if (result != null)
		    {
                RunOnUi(() => listBox1.Items.Add(result));
		        
		    }

		}

		/// <summary>
		/// Marshals UI updates to the control's thread when called from backgroundWorker1 and runs
		/// them directly otherwise.
		/// </summary>
		private void RunOnUi(MethodInvoker action)
		{
			if (InvokeRequired)
			{
				Invoke(action);
			}
			else
			{
				action();
			}
		}

		/// <summary>
		/// Reads the helpful-vote counts around the "人中" marker, starting 5 characters before it so
		/// that the preceding total is included. In "12人中10人", allNum is 12 and posNum is 10. The
		/// pair is returned positive first; both are empty when the marker or numbers are missing.
		/// </summary>
		private TowStrings ContractPosOrNegRevNum(string source)
		{
            var i = source.IndexOf("人中");
            if (i < 0)
            {
                return new TowStrings("","");
            }
            var getStr = source.Substring(i - 5, 50);
            String pattern = @"(?<allNum>[0-9]+)[^0-9]+(?<posNum>[0-9]+)";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(getStr);

            if (mc.Length == 0)
            {
              return new TowStrings("", "");
            }

            return new TowStrings(mc.Groups["posNum"].ToString(), mc.Groups["allNum"].ToString());





		}

        private string ContractEvaluation(string source)
        {
            // Takes exactly 9 characters from the first "star", enough for "stars-4-5", which
            // gives "4.5".
            var index = source.IndexOf("star");
            if (index < 0)
            {
                return "";
            }
            var str = source.Substring(index, 9);
            String pattern = @"stars-(?<s1>[0-9])-(?<s2>[0-9]).*";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(str);

            if (mc.Length == 0)
            {
                return "";
            }

            return mc.Groups["s1"].ToString()+"."+mc.Groups["s2"].ToString();

        }

        private static String ContractReviewNickName(String source)
        {
            // Searches a window from 100 characters before the marker to 30 characters past its
            // start for the nickname inside the small bold tag that ends at the marker.
            var i = source.IndexOf("さんのコンテンツ");
            if (i < 0)
            {
                return "";
            }
            String getStr = source.Substring(i - 100,130);
            String pattern = "<b\\sclass=" + '"' + "small" + '"' + ">(?<NickName>.*)さんのコンテンツ";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(getStr);
            if (mc.Length == 0)
            {
                return ""; 
            }
            return mc.Groups["NickName"].ToString();
        }

        private static String ContractReviewNum(String source)
        {
            // The count is the first number within 40 characters after this link text.
            int i = source.IndexOf(">カスタマーレビュー</a>:");
            if (i < 0)
            {
                return "";
            }
            String getStr = source.Substring(i, 40);
            String pattern = @">カスタマーレビュー</a>:[^0-9]+(?<reviewnum>[0-9]+)";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(getStr);
            if (mc.Length == 0)
            {
                return "";
            }
            String retstr = mc.Groups["reviewnum"].ToString();
            return retstr;
        }

        private static String ContractHelpfulNum(String source)
        {
            int i = source.IndexOf("参考になった：");
            if (i < 0)
            {
                return "";
            }
            // The 40-character window begins at the marker, which ends in a full-width colon; the
            // count is the first number after it.
            String getStr = source.Substring(i, 40);
            String pattern = @"参考になった[^0-9]+(?<helpfulnum>[0-9]+)";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(getStr);
            if (mc.Length == 0)
            {
                return "";
            }
            return mc.Groups["helpfulnum"].ToString();
        }

        private static String ContractRanking(String source)
        {
            int i = source.IndexOf("レビュアーランキング");
            if (i < 0)
            {
                return "";
            }
            // Because ".*" is greedy and does not cross newlines, the ranking taken is the last
            // linked number on that line within the 200-character window.
            String getStr = source.Substring(i, 200);
            String pattern = @"レビュアーランキング.*>(?<ranking>[0-9]+)</a>";
            Regex regex = new Regex(pattern);
            Match mc = regex.Match(getStr);
            if (mc.Length == 0)
            {
                return "";
            }
            return mc.Groups["ranking"].ToString();
        }

        /// <summary>
        /// Downloads a page as Shift_JIS text. If the request fails it shows a message and returns
        /// an empty string, which gives no ASINs, a list holding only the sentinel, and so a null
        /// next URL.
        /// </summary>
        private static String ReadAndSetSt(string url)
		{
			HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
			HttpWebResponse res = null;
			try
			{
				res = req.GetResponse() as HttpWebResponse;
			}
			catch
			{
                MessageBox.Show("レビュ ページが見つかりません！");
				return "";
			}
			StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.GetEncoding("Shift_JIS"));
			String source = sr.ReadToEnd();
			sr.Close();
			return source;
		}

		private void button1_Click(object sender, EventArgs e)
		{

		}

		public void ResisterMainControl(MainControl mainControl)
		{
			_mainControl = mainControl;
		}

		/// <summary>
		/// Tag holds the ASIN of the selected review, set in listBox1_SelectedIndexChanged; this
		/// adds a search for it to the MainControl registered through ResisterMainControl.
		/// </summary>
		private void button1_Click_1(object sender, EventArgs e)
		{
			if (button1.Tag != null)
			{
			    string asin = (string) button1.Tag;
                GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(asin, "From ReviewerForm");
                _mainControl.AddToExecutingGscList(gsc);
			}

		}

		/// <summary>
		/// Clears any earlier pause and starts the worker on the stored next URL; the button stays
		/// disabled until the chain stops.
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

		private void buttonClose_Click(object sender, EventArgs e)
		{
			ParentForm.Hide();
		}

        /// <summary>
        /// Runs off the UI thread; the URL it returns becomes e.Result for
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = SetThisUrlsReviewsIntoHashAndListBoxForWorker(e.Argument, worker, e);
        }

        /// <summary>
        /// Same slicing and paging as SetThisUrlsReviewsIntoHashAndListBox, but it takes the URL
        /// from e.Argument, leaves the header boxes alone, and returns the next URL without the
        /// appended query string.
        /// </summary>
        private String SetThisUrlsReviewsIntoHashAndListBoxForWorker(Object p, BackgroundWorker worker, DoWorkEventArgs e)
        {
            String pageUrl = (string)e.Argument;
            String source = ReadAndSetSt(pageUrl);

            StringBuilder sb = new StringBuilder(source);
            sb.Append(_dammyLastAsin);
            source = sb.ToString();


            List<String> asinList = new List<string>();
            MatchCollection mc = _regexItems.Matches(source);
            String asin = "";
            foreach (Match match in mc)
            {
                if (match.Length != 0)
                {
                    asin = match.Groups["asin"].ToString();
                    if (!asinList.Contains(asin))
                    {
                        asinList.Add(asin);
                    }
                }
            }
            asinList.Add(_dammyLastAsin);


            for (int i = 0; i < asinList.Count - 1; i++)
            {
                int sindex = source.LastIndexOf("/" + asinList[i]);
                int eindex = source.IndexOf(asinList[i + 1]);
                if ((eindex - sindex + asinList[i + 1].Length) > 30)
                {
                    String sub = source.Substring(sindex, eindex - sindex + asinList[i + 1].Length);
                    ContractReviewAndPutIntoHashTable(sub, asinList[i], asinList[i + 1]);
                }
                else
                {
                    ContractReviewAndPutIntoHashTable("     ", asinList[i], asinList[i + 1]);
                }
            }

            _page++;

            int tempPage = _page - 1;
            int count = asinList.Count;
            if (pageUrl == null || count <= 10)
            {
                return null;
            }
            else
            {
                var url = pageUrl.Replace("page=" + tempPage, "page=" + _page);
                url = url.Replace("amp;", "");
                return url;
            }


        }

        /// <summary>
        /// Runs after each worker page. On an error it shows the message and re-enables "load
        /// more". Otherwise a non-null next URL with no pause starts the next page at once, and a
        /// pause leaves "load more" enabled for resuming. With no next URL both buttons end up
        /// disabled whatever the pause flag is.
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

            if (e.Cancelled == true)
            {
                return;
            }

            _nextPageUrl = (String) e.Result;

            if (_nextPageUrl != null && !_stopFlag)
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
            }
            else if (_nextPageUrl == null && _stopFlag)
            {
                progressBar1.Visible = false;
                buttonLoad.Enabled = false;
                buttonLoadPause.Enabled = false;
                progressBar1.Visible = false;
            }



        }

        internal void SetParentForm(ReviewerForm reviewerForm)
        {
            _parentForm = reviewerForm;
        }

        /// <summary>
        /// Shows the selected record's fields; the stored content HTML is rendered in webBrowser1,
        /// and its ASIN is kept in button1.Tag for the item-search button.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var setVal = (CustomerIdAsinTitleSurmuryContent) listBox1.SelectedItem;
            textBoxSurmary.Text = setVal.Surmary;
            textBoxTitle.Text = setVal.Title;
            webBrowser1.DocumentText = setVal.Content;
            textBoxPosNum.Text = setVal.PosNum;
            textBoxAllNum.Text = setVal.AllNum;
            textBoxEvaluate.Text = setVal.Evaluate;
            textBoxDate.Text = setVal.Date;
            button1.Tag = setVal.Asin;
            button1.Enabled = true;


        }

        private void buttonListMania_Click(object sender, EventArgs e)
        {
            // The form comes from Constant per customer id, and its data load and wait-mask
            // removal run only while it reports not being Inited.
            var ReviewersListManiaListForm = Constant.GetListManiaListForm(_customerId);
            ReviewersListManiaListForm.Show();
            if (!ReviewersListManiaListForm.Inited)
            {
                ReviewersListManiaListForm.InitDataLoad();
                ReviewersListManiaListForm.EliminateWaitingMask();
            }




        }

        /// <summary>
        /// Resets the tooltip only when the pointer moves onto a different item, tracked in
        /// _lastListItem, so it does not flicker on every mouse move. Off any item the tooltip text
        /// is cleared.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (toolTip1 != null)
            {
                int index = listBox1.IndexFromPoint(e.Location);
                if (index != -1)
                {
                    var newListItem = listBox1.Items[index];
                    if (newListItem != _lastListItem)
                    {
                        if (toolTip1.Active == true)
                            toolTip1.Active = false;
                        if (newListItem != null)
                        {
                            toolTip1.SetToolTip(listBox1, (listBox1.Items[index]).ToString());
                            toolTip1.Active = true;
                        }
                        _lastListItem = newListItem;
                    }
                }
                else
                {
                    toolTip1.SetToolTip(listBox1, "");
                }
            }
        }

        private object _lastListItem;

        private IContainer components;
        private SplitContainer splitContainer1;
        private Panel panelTitle;
        private Label label1;
        private WebBrowser webBrowser1;
        private TextBox textBoxSurmary;
        private TextBox textBoxTitle;
        private TextBox textBoxReviewer;
        private Label label2;
        private Label label5;
        private Label label4;
        private TextBox textBoxEvaluate;
        private TextBox textBoxAllNum;
        private Label label6;
        private TextBox textBoxPosNum;
        private Panel panel2;
        private Label label7;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private TextBox textBoxDate;
        private Label label3;
        private Button button1;
        private Button buttonLoad;
        private Button buttonLoadPause;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Panel panel1;
        private Button buttonClose;
        private Label label9;
        private Label label8;
        private TextBox textBoxReviewNum;
        private TextBox textBoxSucessNum;
        private TextBox textBoxFailarNum;
        private Label label11;
        private Label label10;
        private TextBox textBoxHelpfulNum;
        private Label label13;
        private TextBox textBoxRanking;
        private Label label12;
        private ListBox listBox1;
        private Button buttonListMania;
        private ToolTip toolTip1;
        private ToolTip toolTip2;

        /// <summary>
        /// Disposes the designer container, which owns the two tooltips, before the base control
        /// cleans up.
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
        /// Designer layout: the left split holds the status header and listBox1 framed by black
        /// strips, and the right split holds the reviewer header, the detail fields and the
        /// browser. This also wires the click, list and worker event handlers; the failure counter
        /// and its label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.splitContainer1 = new SplitContainer();
            this.listBox1 = new ListBox();
            this.panel7 = new Panel();
            this.panel6 = new Panel();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.panelTitle = new Panel();
            this.textBoxFailarNum = new TextBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.textBoxReviewNum = new TextBox();
            this.textBoxSucessNum = new TextBox();
            this.progressBar1 = new ProgressBar();
            this.buttonLoadPause = new Button();
            this.buttonLoad = new Button();
            this.label1 = new Label();
            this.webBrowser1 = new WebBrowser();
            this.panel3 = new Panel();
            this.button1 = new Button();
            this.textBoxDate = new TextBox();
            this.label3 = new Label();
            this.textBoxAllNum = new TextBox();
            this.label6 = new Label();
            this.textBoxTitle = new TextBox();
            this.textBoxSurmary = new TextBox();
            this.textBoxPosNum = new TextBox();
            this.label2 = new Label();
            this.textBoxEvaluate = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.buttonListMania = new Button();
            this.label13 = new Label();
            this.textBoxRanking = new TextBox();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.textBoxHelpfulNum = new TextBox();
            this.panel1 = new Panel();
            this.buttonClose = new Button();
            this.label7 = new Label();
            this.textBoxReviewer = new TextBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip2 = new ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.listBox1);
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            this.splitContainer1.Panel1.Controls.Add(this.panel6);
            this.splitContainer1.Panel1.Controls.Add(this.panel5);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.panelTitle);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(786, 465);
            this.splitContainer1.SplitterDistance = 293;
            this.splitContainer1.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(4, 83);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(285, 376);
            this.listBox1.TabIndex = 9;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MouseMove += new MouseEventHandler(this.listBox1_MouseMove);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Black;
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(4, 461);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(285, 4);
            this.panel7.TabIndex = 8;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Black;
            this.panel6.Dock = DockStyle.Right;
            this.panel6.Location = new Point(289, 83);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(4, 382);
            this.panel6.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Black;
            this.panel5.Dock = DockStyle.Left;
            this.panel5.Location = new Point(0, 83);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(4, 382);
            this.panel5.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Black;
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 79);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(293, 4);
            this.panel4.TabIndex = 5;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = SystemColors.InactiveCaption;
            this.panelTitle.Controls.Add(this.textBoxFailarNum);
            this.panelTitle.Controls.Add(this.label9);
            this.panelTitle.Controls.Add(this.label8);
            this.panelTitle.Controls.Add(this.textBoxReviewNum);
            this.panelTitle.Controls.Add(this.textBoxSucessNum);
            this.panelTitle.Controls.Add(this.progressBar1);
            this.panelTitle.Controls.Add(this.buttonLoadPause);
            this.panelTitle.Controls.Add(this.buttonLoad);
            this.panelTitle.Controls.Add(this.label1);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(293, 79);
            this.panelTitle.TabIndex = 3;
            // 
            // textBoxFailarNum
            // 
            this.textBoxFailarNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxFailarNum.Location = new Point(230, 30);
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
            this.label9.Location = new Point(129, 33);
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
            this.label8.Location = new Point(57, 34);
            this.label8.Name = "label8";
            this.label8.Size = new Size(11, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "/";
            // 
            // textBoxReviewNum
            // 
            this.textBoxReviewNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxReviewNum.Location = new Point(70, 29);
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
            this.textBoxSucessNum.Location = new Point(14, 29);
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
            this.progressBar1.Location = new Point(14, 55);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(105, 15);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 5;
            // 
            // buttonLoadPause
            // 
            this.buttonLoadPause.Location = new Point(217, 51);
            this.buttonLoadPause.Name = "buttonLoadPause";
            this.buttonLoadPause.Size = new Size(71, 23);
            this.buttonLoadPause.TabIndex = 2;
            this.buttonLoadPause.Text = "一時停止";
            this.buttonLoadPause.UseVisualStyleBackColor = true;
            this.buttonLoadPause.Click += new EventHandler(this.buttonLoadPause_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new Point(124, 50);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new Size(89, 23);
            this.buttonLoad.TabIndex = 1;
            this.buttonLoad.Text = "更に読み込む";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new EventHandler(this.buttonLoad_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "レビューリスト";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 158);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(489, 307);
            this.webBrowser1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.textBoxDate);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.textBoxAllNum);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.textBoxTitle);
            this.panel3.Controls.Add(this.textBoxSurmary);
            this.panel3.Controls.Add(this.textBoxPosNum);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.textBoxEvaluate);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(489, 106);
            this.panel3.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new Point(261, 30);
            this.button1.Name = "button1";
            this.button1.Size = new Size(213, 21);
            this.button1.TabIndex = 13;
            this.button1.Text = "このアイテムを検索に加える";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new Point(362, 56);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.Size = new Size(112, 19);
            this.textBoxDate.TabIndex = 12;
            this.textBoxDate.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(322, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Date";
            // 
            // textBoxAllNum
            // 
            this.textBoxAllNum.Location = new Point(261, 56);
            this.textBoxAllNum.Name = "textBoxAllNum";
            this.textBoxAllNum.Size = new Size(45, 19);
            this.textBoxAllNum.TabIndex = 10;
            this.textBoxAllNum.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(242, 59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(11, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "/";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new Point(66, 8);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(408, 19);
            this.textBoxTitle.TabIndex = 0;
            // 
            // textBoxSurmary
            // 
            this.textBoxSurmary.Dock = DockStyle.Bottom;
            this.textBoxSurmary.Location = new Point(0, 87);
            this.textBoxSurmary.Name = "textBoxSurmary";
            this.textBoxSurmary.Size = new Size(489, 19);
            this.textBoxSurmary.TabIndex = 1;
            // 
            // textBoxPosNum
            // 
            this.textBoxPosNum.Location = new Point(191, 56);
            this.textBoxPosNum.Name = "textBoxPosNum";
            this.textBoxPosNum.Size = new Size(45, 19);
            this.textBoxPosNum.TabIndex = 8;
            this.textBoxPosNum.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "タイトル";
            // 
            // textBoxEvaluate
            // 
            this.textBoxEvaluate.Location = new Point(190, 32);
            this.textBoxEvaluate.Name = "textBoxEvaluate";
            this.textBoxEvaluate.Size = new Size(46, 19);
            this.textBoxEvaluate.TabIndex = 7;
            this.textBoxEvaluate.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(160, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "レビュアーのアイテムに対する評価";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(19, 59);
            this.label5.Name = "label5";
            this.label5.Size = new Size(128, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "このレビューが参考になった";
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.buttonListMania);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.textBoxRanking);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.textBoxHelpfulNum);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.textBoxReviewer);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(489, 52);
            this.panel2.TabIndex = 4;
            // 
            // buttonListMania
            // 
            this.buttonListMania.Location = new Point(344, 3);
            this.buttonListMania.Name = "buttonListMania";
            this.buttonListMania.Size = new Size(75, 23);
            this.buttonListMania.TabIndex = 31;
            this.buttonListMania.Text = "リストマニア";
            this.toolTip2.SetToolTip(this.buttonListMania, "このレビュアーの作ったリストマニアの一覧を表示するウィンドウを開きます");
            this.buttonListMania.UseVisualStyleBackColor = true;
            this.buttonListMania.Click += new EventHandler(this.buttonListMania_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(347, 31);
            this.label13.Name = "label13";
            this.label13.Size = new Size(21, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = " 位";
            // 
            // textBoxRanking
            // 
            this.textBoxRanking.BackColor = SystemColors.ButtonHighlight;
            this.textBoxRanking.Location = new Point(271, 26);
            this.textBoxRanking.Name = "textBoxRanking";
            this.textBoxRanking.ReadOnly = true;
            this.textBoxRanking.Size = new Size(66, 19);
            this.textBoxRanking.TabIndex = 29;
            this.textBoxRanking.TabStop = false;
            this.textBoxRanking.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(175, 30);
            this.label12.Name = "label12";
            this.label12.Size = new Size(94, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "レビュアーランキング";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(148, 31);
            this.label11.Name = "label11";
            this.label11.Size = new Size(21, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = " 票";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(16, 30);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "参考になった";
            // 
            // textBoxHelpfulNum
            // 
            this.textBoxHelpfulNum.BackColor = SystemColors.ButtonHighlight;
            this.textBoxHelpfulNum.Location = new Point(84, 26);
            this.textBoxHelpfulNum.Name = "textBoxHelpfulNum";
            this.textBoxHelpfulNum.ReadOnly = true;
            this.textBoxHelpfulNum.Size = new Size(63, 19);
            this.textBoxHelpfulNum.TabIndex = 25;
            this.textBoxHelpfulNum.TabStop = false;
            this.textBoxHelpfulNum.TextAlign = HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(414, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(75, 52);
            this.panel1.TabIndex = 24;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "レビュアー";
            // 
            // textBoxReviewer
            // 
            this.textBoxReviewer.Location = new Point(83, 4);
            this.textBoxReviewer.Name = "textBoxReviewer";
            this.textBoxReviewer.Size = new Size(254, 19);
            this.textBoxReviewer.TabIndex = 2;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ReviewerPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ReviewerPanel";
            this.Size = new Size(786, 465);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }





}
