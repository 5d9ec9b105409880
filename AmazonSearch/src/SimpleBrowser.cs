/*
 * Wraps a WebBrowser so pages can be browsed and their items queued for search through the
 * registered MainControl. On each StatusTextChanged, the hovered link is matched against several
 * regexes and the kind of link is stored in linkState; PreviewKeyDown then acts on the S key for
 * that link. On each DocumentCompleted, ASINs and check-digit-valid ISBNs are collected from the
 * page HTML, the buttons are refreshed, and the page is recorded in two parallel history combo
 * boxes. ResisterMainControl must run before any browser event fires, because the handlers use
 * _mainControl without a null check. Navigation goes through NavigateNewPage, which ignores a
 * repeat of the last requested URL, or through NavigateNewPageWithoutCheck, which does not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using AmazonProductAdvtApi;
using ReadOnlyComboBox;
using System.Web;

namespace AmazonSearch
{
    public partial class SimpleBrowser : UserControl, IResisterMainControlable
    {

        #region Designer


        #endregion Designer
        /// <summary>
        /// The StatusTextChanged handler is attached here rather than in the designer code. Both
        /// add-to-search buttons start disabled; a completed page re-enables them only when it
        /// yields something to add. SetButtonAllSearchLabel(0) replaces the designer caption with
        /// "S(0)".
        /// </summary>
        public SimpleBrowser() {
            InitializeComponent();
            webBrowser1.StatusTextChanged += new EventHandler(webBrowser1_StatusTextChanged);
            buttonAddSearchThisPageItem.Enabled = false;
            readOnlyComboBox1.ReadOnly = true;

            SetButtonAllSearchLabel( 0 );
            buttonAllAddSearchThisPageItem.Enabled = false;


            
        }


        private string _currentToolBarText = "";
        /// <summary>
        /// Each link kind keeps a target (the captured ID), its URL (the full status text) and an
        /// "old" URL. The old URL is set after S is handled, so pressing S again on the same link
        /// does nothing until a different link of that kind is hovered.
        /// </summary>
        private string _targetAsin = "";
        private string _targetAsinUrl = "";
        private string _oldTargetAsinUrl = "";

        private String _targetListManiaId = "";
        private string _targetListManiaIdUrl = "";
        private string _oldTargetListManiaIdUrl = "";

        private String _targetReviewer = "";
        private string _targetReviewerUrl = "";
        private string _oldTargetReviewerUrl = "";
        private String _targetReviewer2 = "";
        private string _targetReviewerUrl2 = "";
        private string _oldTargetReviewerUrl2 = "";

        private String _targetListManiaList = "";
        private string _targetListManiaListUrl = "";
        private string _oldtargetListManiaListUrl = "";


        /// <summary>
        /// ASIN taken from the current page's own URL by SetThisPageAsin. When it is empty,
        /// buttonAddSearchThisPageItem is disabled.
        /// </summary>
        private string _thisPageItemAsin = "";

        /// <summary>
        /// Both lists are cleared and rebuilt by FillAsinAndIsbnList and hold no duplicates.
        /// _isbnList also skips any value already present in _asinList.
        /// </summary>
        List<string> _asinList = new List<string>();
        List<string> _isbnList = new List<string>();

        /// <summary>
        /// Matches ten uppercase letters or digits enclosed in slashes, such as "/ABCDE12345/". It
        /// is used only on hovered-link status text.
        /// </summary>
        Regex _regexAsin = new Regex("/(?<asin>[A-Z0-9]{10})/");
        /// <summary>
        /// A candidate must have a non-digit on each side. It may be 10 or 13 plain digits, or 13
        /// or 17 characters that include hyphens, and only the last character may be X.
        /// FillAsinAndIsbnList accepts a candidate only after hyphens are stripped and its check
        /// digit passes.
        /// </summary>
        Regex _regexISBN = new Regex("\\D(?<ISBN>(([0-9]{9}[0-9X])|([0-9|\\-]{12}[0-9X])|([0-9]{12}[0-9X])|([0-9|\\-]{16}[0-9X])))\\D");
        /// <summary>
        /// Applied to the whole page HTML: a ten-character code that follows a path word such as
        /// dp/ or product/ is treated as an ASIN.
        /// </summary>
        Regex _regexAsin2 = new Regex("(product|dp|ASIN|product/|ASIN=)/(?<asin>[A-Z0-9]{10})(\\b|/){0,1}");
        /// <summary>
        /// These four patterns are anchored at the start of the status text and capture the ID path
        /// segment under the group names used in webBrowser1_StatusTextChanged.
        /// </summary>
        Regex _regexListMania = new Regex("^http://www.amazon.co.jp/.*/lm/(?<listMaina>[A-Z0-9]*)/.*");
        Regex _regexReviewer = new Regex("^http://www.amazon.co.jp/.*/member-reviews/(?<reviewer>[A-Z0-9]*)/.*");
        Regex _regexReviewer2 = new Regex("^http://www.amazon.co.jp/gp/pdp/profile/(?<reviewer>[A-Z0-9]*)/.*");
        Regex _regexListManiaList = new Regex("^http://www.amazon.co.jp/gp/richpub/listmania/byauthor/(?<listmaniaMaker>[A-Z0-9]*)/.*");
        Regex _regexEliminateAmazon = new Regex("Amazon.co.jp(：|(:*))|\\s(?<title>.*)");



        // receiving from MainControl.
        public void ResisterMainControl(MainControl mainControl) {
            _mainControl = mainControl;
        }





        /// <summary>
        /// Runs whenever the browser's status text changes, which happens as the mouse moves over
        /// links. The text is forwarded to the main control first and then classified. Each regex
        /// loop keeps only the last non-empty match.
        /// </summary>
        private void webBrowser1_StatusTextChanged(Object sender, EventArgs e) {
            _mainControl.StatusTextChangeFromSB(webBrowser1.StatusText);
            MatchCollection matches = _regexAsin.Matches(webBrowser1.StatusText);
            string temp = "";
            foreach (Match asinString in matches) {
                if (asinString.Length != 0) {
                    temp = asinString.Groups[ "asin" ].ToString();
                }
            }

            MatchCollection matches_listManiaAction = _regexListMania.Matches(webBrowser1.StatusText);
            string temp_listManiaAction = "";
            foreach (Match asinString in matches_listManiaAction) {
                if (asinString.Length != 0) {
                    temp_listManiaAction = asinString.Groups[ "listMaina" ].ToString();
                }
            }

            MatchCollection matches_reViewerAction = _regexReviewer.Matches(webBrowser1.StatusText);
            string temp_reViewerAction = "";
            foreach (Match asinString in matches_reViewerAction) {
                if (asinString.Length != 0) {
                    temp_reViewerAction = asinString.Groups[ "reviewer" ].ToString();
                }
            }

            MatchCollection matches_reViewerAction2 = _regexReviewer2.Matches(webBrowser1.StatusText);
            string temp_reViewerAction2 = "";
            foreach (Match asinString in matches_reViewerAction2) {
                if (asinString.Length != 0) {
                    temp_reViewerAction2 = asinString.Groups[ "reviewer" ].ToString();
                }
            }

            MatchCollection matches_listManiaListAction = _regexListManiaList.Matches(webBrowser1.StatusText);
            string temp_listManiaListAction = "";
            foreach (Match asinString in matches_listManiaListAction) {
                if (asinString.Length != 0) {
                    temp_listManiaListAction = asinString.Groups[ "listmaniaMaker" ].ToString();
                }
            }


            string asin = "";
            if (temp.Length > 0) {
                asin = temp;
            } 
            // The ASIN test comes first, so a URL that also fits a list or reviewer pattern is
            // handled as an ASIN link. The branches after it are checked in order: list, reviewer,
            // reviewer2, then list-list.
            if (asin.Length > 0) {
                _targetAsin = asin;
                _targetAsinUrl = webBrowser1.StatusText;
                linkState = LinkState.AsinLink;
                // The hint depends on focus because the S key reaches webBrowser1_PreviewKeyDown
                // only while the browser holds focus.
                if( webBrowser1.Focused ) {
                    _mainControl.StatusTextChangeFromSB("「ｓ」キーを押すことにより、検索に加えることができます。");
                } else {
                    _mainControl.StatusTextChangeFromSB("リンクの張られていない場所をクリックした後、この位置に再びカーソルを合わせ「ｓ」キーを押すことにより、検索に加えることができます。");
                }
            } else {
                if (temp_listManiaAction.Length > 0) {
                    _targetListManiaId = temp_listManiaAction;
                    _targetListManiaIdUrl = webBrowser1.StatusText;
                    linkState = LinkState.ListManiaLink;
                    if (webBrowser1.Focused) {
                        _mainControl.StatusTextChangeFromSB("「ｓ」キーを押すことにより、リストマニアウィンドウが開きます。");
                    } else {
                        _mainControl.StatusTextChangeFromSB("リンクの張られていない場所をクリックした後、この位置に再びカーソルを合わせ「ｓ」キーを押すことにより、リストマニアウィンドウが開きます。");
                    }
                } else {
                                if (temp_reViewerAction.Length > 0) {
                                    _targetReviewer = temp_reViewerAction;
                                    _targetReviewerUrl = webBrowser1.StatusText;
                                    linkState = LinkState.LinkReviewer;
                                    if (webBrowser1.Focused) {
                                        _mainControl.StatusTextChangeFromSB("「ｓ」キーを押すことにより、レビュアーウィンドウが開きます。");
                                    } else {
                                        _mainControl.StatusTextChangeFromSB("リンクの張られていない場所をクリックした後、この位置に再びカーソルを合わせ「ｓ」キーを押すことにより、レビュアーウィンドウが開きます。");
                                    }
                                } else if (temp_reViewerAction2.Length > 0) {
                                    _targetReviewer2 = temp_reViewerAction2;
                                    _targetReviewerUrl2 = webBrowser1.StatusText;
                                    linkState = LinkState.LinkReviewer2;
                                    if (webBrowser1.Focused) {
                                        _mainControl.StatusTextChangeFromSB("「ｓ」キーを押すことにより、レビュアーウィンドウが開きます。");
                                    } else {
                                        _mainControl.StatusTextChangeFromSB("リンクの張られていない場所をクリックした後、この位置に再びカーソルを合わせ「ｓ」キーを押すことにより、レビュアーウィンドウが開きます。");
                                    }
                                } else if (temp_listManiaListAction.Length > 0) {
                                    _targetListManiaList = temp_listManiaListAction;
                                    _targetListManiaListUrl = webBrowser1.StatusText;
                                    linkState = LinkState.ListManiaListLink;
                                    if (webBrowser1.Focused) {
                                        _mainControl.StatusTextChangeFromSB("「ｓ」キーを押すことにより、リストマニアリストウィンドウが開きます。");
                                    } else {
                                        _mainControl.StatusTextChangeFromSB("リンクの張られていない場所をクリックした後、この位置に再びカーソルを合わせ「ｓ」キーを押すことにより、リストマニアリストウィンドウが開きます。");
                                    }
                                } else {
                                    // Only the state is reset here. The target fields keep their
                                    // last values, but PreviewKeyDown ignores them while the state
                                    // is NoLink.
                                    linkState = LinkState.NoLink;
                                }
                            }
            }
        }
        #region Enum
        enum LinkState { NoLink, AsinLink, ReviewerLink, ListManiaLink, LinkReviewer,LinkReviewer2,ListManiaListLink };
        /// <summary>
        /// Written only by webBrowser1_StatusTextChanged and read by webBrowser1_PreviewKeyDown.
        /// Its default value is NoLink, the first enum member, so S does nothing before any link is
        /// hovered.
        /// </summary>
        LinkState linkState;
        #endregion Enum

        private void buttonAmazon_Click(object sender, EventArgs e)
        {
            NavigateNewPage("http://www.amazon.co.jp");
        }

        private MainControl _mainControl;

        private void buttonClose_Click(object sender, EventArgs e)
        {
            _mainControl.ChangeToOrdinaryMode();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            webBrowser1.GoBack();
        }

        private void buttonForward_Click(object sender, EventArgs e)
        {
            webBrowser1.GoForward();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            webBrowser1.Stop();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Any exception thrown by Refresh is swallowed, so the click then has no effect.
            try {
                webBrowser1.Refresh();
            }
            catch { ; }
        }

        /// <summary>
        /// Navigates to the text typed in the address combo. Because it goes through
        /// NavigateNewPage, entering the last requested URL again does nothing.
        /// </summary>
        private void Go()
        {
            string url = comboBoxAdress.Text;
            NavigateNewPage(url);
        }

        /// <summary>
        /// Stores the URL and navigates without the repeat check, so the same page can be reloaded
        /// by this call.
        /// </summary>
        internal void ShowBrowseAndUrlPage(TitleAndAsinAndUrl taaau)
        {
            _currentToolBarText = taaau.Url;
            NavigateNewPageWithoutCheck( taaau.Url );
        }

        internal void ShowBrowseAndUrl(string url) {
            NavigateNewPageWithoutCheck(url);
        }



        /// <summary>
        /// Order matters: the page ASIN and the item lists are computed before the S(All) button is
        /// updated, and the history is updated before the back/forward buttons. For framed pages
        /// the WebBrowser can raise this event more than once, and each time every step runs again.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            _mainControl.HideProgressBar();
            SetThisPageAsin();

            FillAsinAndIsbnList(webBrowser1.DocumentText);
            ShowAsinAndIsbnResultToUnderPanel();
            insertUrl();
            ButtonSetting();
        }



        /// <summary>
        /// Mirrors the browser's CanGoBack and CanGoForward; the designer starts both buttons
        /// disabled.
        /// </summary>
        private void ButtonSetting() {
            if( webBrowser1.CanGoBack ) {
                buttonBack.Enabled = true;
            } else {
                buttonBack.Enabled = false;
            }
            if( webBrowser1.CanGoForward ) {
                buttonForward.Enabled = true;
            } else {
                buttonForward.Enabled = false;
            }
        }

        /// <summary>
        /// For example, i = 3 gives the caption "S(3)".
        /// </summary>
        private void SetButtonAllSearchLabel( int i ) {
            buttonAllAddSearchThisPageItem.Text = "S(" + i.ToString() + ")";
        }


        /// <summary>
        /// Builds the entry from the document title, with the leading store prefix removed, and the
        /// absolute URL. The two combo boxes are kept as parallel lists, so index i in one always
        /// matches index i in the other; the paired Insert and RemoveAt calls depend on this.
        /// </summary>
        private void insertUrl() {
            TitleAndUrl taau = new TitleAndUrl(EliminateTopAmazonLogo(webBrowser1.DocumentTitle), webBrowser1.Url.AbsoluteUri);

            // 上コンボの下コンボそれぞれに総合し、履歴Listでも、同じ物なら消去し、上にもって来る
            if(readOnlyComboBox1.Items.Count == 0 || ((TitleAndUrl) readOnlyComboBox1.Items[ 0 ]).ToString() != taau.ToString() || ((TitleAndUrl) readOnlyComboBox1.Items[ 0 ]).Url != taau.Url) {
                // Cleared before inserting so that a programmatic change does not navigate in
                // readOnlyComboBox1_SelectedIndexChanged_1. The flag is set again only when the
                // user opens the drop-down.
                _comboindexChangedByUser = false;
                // A page with an empty title is listed under its URL instead.
                if (taau.ToString().Length <= 0) {
                    taau.Title = taau.Url;
                }
                readOnlyComboBox1.Items.Insert(0, taau);
                comboBoxAdress.Items.Insert(0, taau.Url);
            }

            // Scans from the bottom up to index 1, so each removal leaves the indices still to be
            // visited unchanged and the entry at index 0 is kept. An older copy of the same page
            // therefore moves to the top instead of appearing twice.
            int j = readOnlyComboBox1.Items.Count;
            for (int i = j-1; i > 0; i--) {
                if (((TitleAndUrl)readOnlyComboBox1.Items[ i ]).ToString() == taau.ToString()
                    && ((TitleAndUrl)readOnlyComboBox1.Items[ i ]).Url == taau.Url) {
                    readOnlyComboBox1.Items.RemoveAt(i);
                    comboBoxAdress.Items.RemoveAt(i);
                }
            }

            if( taau.ToString().Length > 0 ) {
                readOnlyComboBox1.Text = taau.ToString();
                comboBoxAdress.Text = taau.Url;
            } else {
                readOnlyComboBox1.Text = taau.Url;
                comboBoxAdress.Text = taau.Url;
            }
        }

        /// <summary>
        /// Trims the title, removes a leading literal prefix, then removes one full-width colon and
        /// one ASCII colon if present, trimming again after each step. For example, the prefix
        /// followed by "： Title" becomes "Title".
        /// </summary>
        private string EliminateTopAmazonLogo(string str) {
            string title = str;
            title = str.Trim();
            string eliminateString = "Amazon.co.jp";
            if( title.StartsWith( eliminateString ) ) {
                title = title.Substring( eliminateString.Length );
            }
            title = title.Trim();

            if( title.StartsWith( "：" ) ) {
                title = title.Substring( 1 );
            }
            if (title.StartsWith(":")) {
                title = title.Substring(1);
            }
            title = title.Trim();

            return title;



        }




        /// <summary>
        /// The captured group can include any number of leading "3D" pairs in front of the ten
        /// characters.
        /// </summary>
        private Regex _regexThisPageAsin = new Regex("/(?<asin>(3D)*[A-Z0-9]{10})/*");

        /// <summary>
        /// Scans the page URL's original string, and the last non-empty match wins. The
        /// add-this-page button is enabled only when a match was found.
        /// </summary>
        private void SetThisPageAsin() {
            // url.AbsolurteUrl にもすべて入ってしまうのでここは注意
            MatchCollection matches = _regexThisPageAsin.Matches( webBrowser1.Url.OriginalString);
            _thisPageItemAsin = "";
            foreach (Match asinString in matches) {
                if (asinString.Length != 0) {
                    _thisPageItemAsin = asinString.Groups["asin"].ToString();
                }
            }
            if (_thisPageItemAsin.Length > 0) {
                buttonAddSearchThisPageItem.Enabled = true;
            } else {
                buttonAddSearchThisPageItem.Enabled = false;
            }

        }

        /// <summary>
        /// The label shows the combined number of ASINs and ISBNs, and the button is enabled only
        /// when that sum is above zero. The label is updated in every case.
        /// </summary>
        private void ShowAsinAndIsbnResultToUnderPanel()
        {
            int i = _asinList.Count + _isbnList.Count; 
                SetButtonAllSearchLabel( i );
            if(  i > 0) {
                buttonAllAddSearchThisPageItem.Enabled = true;
            } else {
                buttonAllAddSearchThisPageItem.Enabled = false;
            }
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            _mainControl.HideProgressBar();
            buttonAllAddSearchThisPageItem.Enabled = true;
        }

        /// <summary>
        /// Shows the progress indicator and disables S(All) while the new page loads;
        /// DocumentCompleted hides the indicator and re-enables the button if items were found.
        /// </summary>
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
            _mainControl.ShowProgressBar();
            buttonAllAddSearchThisPageItem.Enabled = false;
        }

        /// <summary>
        /// Dispatches on linkState. Each branch first returns if the current target URL equals the
        /// one last acted on, and only the S key acts. After acting, the branch records the URL so
        /// that repeated key-downs on the same link do not add it or open its window twice.
        /// </summary>
        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if( linkState == LinkState.AsinLink) {
                if( _targetAsinUrl == _oldTargetAsinUrl ) {
                    return;
                }
                if( e.KeyCode == Keys.S ) {
                    GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin( _targetAsin,"From amazonBrowser" );
                    _mainControl.AddToExecutingGscListFormListManiawindow( gsc );
                    _oldTargetAsinUrl = _targetAsinUrl;
                    _mainControl.StatusTextChangeFromSB( "検索に加えました。" );
                } 
            } else if (linkState == LinkState.ListManiaLink) {
                if (_targetListManiaIdUrl == _oldTargetListManiaIdUrl) {
                    return;
                }
                if (e.KeyCode == Keys.S) {
                    _mainControl.StatusTextChangeFromSB( "リストマニアウィンドウを開いています。" );
                    // A new list window is created on every accepted S press.
                    ListManiaWindow listManiaWindow = new ListManiaWindow(_mainControl, _targetListManiaId,"FromBrowser");
                    _mainControl.StatusTextChangeFromSB("リストマニアウィンドウを表示しました。");
                    listManiaWindow.Show();
                    listManiaWindow.EliminateMask();
                    _oldTargetListManiaIdUrl = _targetListManiaIdUrl;
                }
            } else if (linkState == LinkState.LinkReviewer) {
                if (_targetReviewerUrl == _oldTargetReviewerUrl) {
                    return;
                }
                if (e.KeyCode == Keys.S) {
                    _mainControl.StatusTextChangeFromSB( "レビュアーウィンドウを開いています。" );
                    // The form comes from Constant.GetReviewForm. Only when its Inited is false
                    // are SetReviewerUrl and EliminateWaitingMask called, so a form that is
                    // already loaded is only shown.
                    ReviewerForm reviewForm = Constant.GetReviewForm( _targetReviewer );
                    _mainControl.StatusTextChangeFromSB("レビュアーウィンドウを表示しました。");
                    reviewForm.Show();
                    if( !reviewForm.Inited) {
                        reviewForm.SetReviewerUrl();
                        reviewForm.EliminateWaitingMask();
                    }
                    _oldTargetReviewerUrl = _targetReviewerUrl;
                } 
            } else if (linkState == LinkState.LinkReviewer2) {
                if (_targetReviewerUrl2 == _oldTargetReviewerUrl2) {
                    return;
                }
                if (e.KeyCode == Keys.S) {
                    _mainControl.StatusTextChangeFromSB("レビュアーウィンドウを開いています。");
                    ReviewerForm reviewForm = Constant.GetReviewForm( _targetReviewer2 );
                    _mainControl.StatusTextChangeFromSB("レビュアーウィンドウを表示しました。");
                    reviewForm.Show();
                    if (!reviewForm.Inited) {
                        reviewForm.SetReviewerUrl();
                        reviewForm.EliminateWaitingMask();
                    }
                    _oldTargetReviewerUrl2 = _targetReviewerUrl2;
                }
            } else if (linkState == LinkState.ListManiaListLink) {
                if (_targetListManiaListUrl == _oldtargetListManiaListUrl) {
                    return;
                }
                if (e.KeyCode == Keys.S) {
                    _mainControl.StatusTextChangeFromSB( "リストマニアリストウィンドウを開いています。" );
                    // Follows the same pattern as the reviewer branches: the data is loaded only
                    // when the form reports that it is not yet initialised.
                    ReviewersListManiaListForm reviewersListManiaListForm = Constant.GetListManiaListForm( _targetListManiaList );
                    _mainControl.StatusTextChangeFromSB( "リストマニアリストウィンドウを表示しました。" );
                    reviewersListManiaListForm.Show();
                    if (!reviewersListManiaListForm.Inited) {
                        reviewersListManiaListForm.InitDataLoad();
                        reviewersListManiaListForm.EliminateWaitingMask();
                    }
                    _oldtargetListManiaListUrl = _targetListManiaListUrl;
                }
            }
        }


        /// <summary>
        /// Adds the ASIN parsed from the current page URL. The button is enabled only when that
        /// ASIN is non-empty, and a repeated click adds it again.
        /// </summary>
        private void buttonAddSearchThisPageItem_Click(object sender, EventArgs e) {
            GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(_thisPageItemAsin, "From amazonBrowser");
            _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
            _mainControl.StatusTextChangeFromSB("検索に加えました。");
        }

        /// <summary>
        /// The message depends on the list counts after DoSearch, so it reports that nothing was
        /// added whenever both lists are empty.
        /// </summary>
        private void buttonAllAddSearchThisPageItem_Click(object sender, EventArgs e) {
            DoSearch();
            if (_asinList.Count > 0 || _isbnList.Count > 0) {
                _mainControl.StatusTextChangeFromSB("このページの検索可能なアイテムをすべて検索に加えました。");
            } else {
                _mainControl.StatusTextChangeFromSB("このページには検索可能なアイテムが存在しませんでした。");
            }
        }

        /// <summary>
        /// Every ASIN is queued as is. A 10-digit ISBN is queued the same way, as an ASIN lookup. A
        /// 13-digit ISBN is marked as an ISBN id type and restricted to the Books search index.
        /// Entries of any other length are skipped.
        /// </summary>
        private void DoSearch() {
            foreach (string asin in _asinList) {
                GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(asin, "From ASIN in aBr");
                _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
            }
            foreach (string isbn in _isbnList) {
                if (isbn.Length == 10) {
                    if (!(_asinList.Contains(isbn))) {
                        GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(isbn, "From ISBN10 in aBr");
                        _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
                    }
                } else if (isbn.Length == 13) {
                    GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(isbn, "From ISBN13 in aBr");
                    gsc.ILRequset.IdTypeSpecified = true;
                    gsc.ILRequset.IdType = ItemLookupRequestIdType.ISBN;
                    gsc.ILRequset.SearchIndex = "Books";
                    _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
                }
            }
        }

        /// <summary>
        /// Both lists are cleared first, so they always describe only the latest text passed in.
        /// ASINs are collected before ISBNs so that the ISBN pass can skip values already found as
        /// ASINs.
        /// </summary>
        private void FillAsinAndIsbnList(String applytext){
            MatchCollection matches = _regexAsin2.Matches( applytext );
            string temp = "";
            _asinList.Clear();
            _isbnList.Clear();
            foreach (Match asinString in matches) {
                if (asinString.Length != 0) {
                    temp = asinString.Groups["asin"].ToString();
                    if (!(_asinList.Contains(temp))) {
                        _asinList.Add(temp);
                    }
                }
            }
            string temp2;
            {
                MatchCollection matches2 = _regexISBN.Matches(applytext);
                string temp1 = "";
                foreach (Match ISBNString in matches2) {
                    if (ISBNString.Length != 0) {
                        temp1 =ISBNString.Groups["ISBN"].ToString();
                        // Hyphens are removed before the length test, so a 17-character hyphenated
                        // match becomes 13 digits and can pass Isbn13Check.
                        temp2 = Constant.EleminateHyphoneAndSpace(temp1);
                        // && binds tighter than ||, so this reads as (length 10 and ISBN-10 valid)
                        // or (length 13 and ISBN-13 valid).
                        if( temp2.Length == 10 && Isbn10Check(temp2) 
                            || temp2.Length == 13 && Isbn13Check( temp2 ) ) 
                            {

                            if( !_asinList.Contains( temp2 ) && !_isbnList.Contains(temp2) ) {
                                _isbnList.Add(temp2);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Replaces the page's ASIN and ISBN lists with those found in the given text and queues
        /// them at once. The S(All) label is not updated, and a later S(All) click uses these lists
        /// until the next page completes.
        /// </summary>
        public void AddSearchFromText(String st) {

            FillAsinAndIsbnList(st);
            DoSearch();
        }

        

        internal void LetFocusOnWebBrowser() {
            webBrowser1.Focus();
        }

        /// <summary>
        /// Gives the browser focus when the mouse enters the surrounding panel, so the S key
        /// reaches webBrowser1_PreviewKeyDown.
        /// </summary>
        private void panelBack_MouseEnter(object sender, EventArgs e) {
            webBrowser1.Focus();
        }

        #region boolean field in order to detarmin User or Program
        /// <summary>
        /// Each flag is set true when its combo's drop-down opens. _comboindexChangedByUser is
        /// cleared in insertUrl, and _adressComboChangedByUser is cleared in both navigate methods.
        /// The flags let a SelectedIndexChanged event caused by the user navigate, while changes
        /// made by code do not.
        /// </summary>
        private bool _comboindexChangedByUser;   
        private bool _adressComboChangedByUser;
        #endregion boolean field in order to detarmin User or Program

        #region combo Pages
        private void readOnlyComboBox1_SelectedIndexChanged_1(object sender, EventArgs e) {
            if (_comboindexChangedByUser) {
                string href;
                TitleAndUrl taau = (TitleAndUrl)readOnlyComboBox1.SelectedItem;
                href = taau.Url;
                NavigateNewPage(href);
            }
        }

        private string _oldUrl = "";
        /// <summary>
        /// Compares against the last URL requested, not the page currently shown. For example,
        /// after GoBack, requesting that same last URL again is ignored.
        /// </summary>
        private void NavigateNewPage(string url) {
            if (url != _oldUrl) {
                _oldUrl = url;
                _adressComboChangedByUser = false;
                webBrowser1.Navigate(url);
            }
        }

        private void NavigateNewPageWithoutCheck(string url) {
            _oldUrl = url;
            _adressComboChangedByUser = false;
            webBrowser1.Navigate(url);
        }

        /// <summary>
        /// Returns a pair only when both combos have a selection, built from each selected item's
        /// string form; otherwise both parts are empty strings.
        /// </summary>
        public TitleAndUrl GetTitleAndURL() {
            if (readOnlyComboBox1.SelectedIndex >= 0 && comboBoxAdress.SelectedIndex >= 0) {
                return new TitleAndUrl(readOnlyComboBox1.SelectedItem.ToString(), comboBoxAdress.SelectedItem.ToString());
            }
            else {
                return new TitleAndUrl("", "");
            }
        }

        private void readOnlyComboBox1_DropDown(object sender, EventArgs e) {
            _comboindexChangedByUser = true;
        }
        #endregion combo Pages

        #region combo Address
        private void comboBoxAdress_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter is marked handled so that the combo does not process the key further, and the
            // typed address is navigated to instead.
            if (e.KeyChar == '\r') {
                e.Handled = true;
                Go();
            }
        }

        private void comboBoxAdress_SelectedIndexChanged(object sender, EventArgs e) {
            if (_adressComboChangedByUser) {
                string href = (string)comboBoxAdress.SelectedItem;
                NavigateNewPage(href);
            }
        }

        /// <summary>
        /// Each search button does nothing when the text box is empty. Otherwise it navigates with
        /// the encoded keywords and skips the repeat-URL check.
        /// </summary>
        private void buttonGoogle_Click(object sender, EventArgs e) {
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://www.google.com/search?q=" + encodedString;
                NavigateNewPageWithoutCheck( url );
            }
        }

        private void buttonGoogleInAmazon_Click(object sender, EventArgs e) {
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://www.google.com/search?q=" + encodedString + "&btnG=Google+%E6%A4%9C%E7%B4%A2&sitesearch=amazon.co.jp";
                NavigateNewPageWithoutCheck( url );
            }
        }

        /// <summary>
        /// HttpUtility.UrlEncode uses UTF-8 and turns spaces into '+', so "a b" becomes "a+b".
        /// Empty input returns "", which the callers treat as "do nothing".
        /// </summary>
        private string MakeEncodedStringFromTextBox() {
            String str = textBoxGoogle.Text;
            if( str.Length > 0 ) {
                string encodedString = System.Web.HttpUtility.UrlEncode( str );
                return encodedString;
            }
            return "";
        }

        private void buttonYahoo_Click(object sender, EventArgs e) {
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://search.yahoo.co.jp/search?_adv_prop=web&x=op&ei=UTF-8&fr=op&submit=%E6%A4%9C%E7%B4%A2&"
                    + "va=" + encodedString + "&va_vt=any&vp_vt=any&vo_vt=any&ve_vt=any&vd=all&vst=0&vf=all&"
                    + "yuragi=on&fl=0&n=10";
                NavigateNewPageWithoutCheck( url );
            }
        }

        private void buttonYahooInAmazon_Click(object sender, EventArgs e) {
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://search.yahoo.co.jp/search?_adv_prop=web&x=op&ei=UTF-8&fr=op&submit=%E6%A4%9C%E7%B4%A2&"
                    + "va=" + encodedString + "&va_vt=any&vp_vt=any&vo_vt=any&ve_vt=any&vd=all&vst=on&vs=amazon.co.jp&"
                    + "vf=all&yuragi=on&fl=0&n=10";
                NavigateNewPageWithoutCheck( url );
            }
        }

        private void buttonAmazonPage_Click(object sender, EventArgs e) {
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://www.amazon.co.jp/gp/search?index=blended&field-keywords=" + encodedString +
                    "&__mk_ja_JP=%E3%82%AB%E3%82%BF%E3%82%AB%E3%83%8A";
                NavigateNewPageWithoutCheck( url );
            }
        }


        private void comboBoxAdress_DropDown(object sender, EventArgs e) {
            _adressComboChangedByUser = true;
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same store search as buttonAmazonPage, not
        /// the Google search.
        /// </summary>
        private void textBoxGoogle_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                e.Handled = true;
            string encodedString = MakeEncodedStringFromTextBox();
            if( encodedString.Length > 0 ) {
                string url = "http://www.amazon.co.jp/gp/search?index=blended&field-keywords=" + encodedString +
                    "&__mk_ja_JP=%E3%82%AB%E3%82%BF%E3%82%AB%E3%83%8A";

                NavigateNewPageWithoutCheck( url );
            }
            }
        }
        #endregion combo Address


        /// <summary>
        /// Adds the current page to the favourites, then sets the shared shown flag before opening
        /// the favourites form, just as the Show button does.
        /// </summary>
        private void buttonAddFavorate_Click(object sender, EventArgs e) {
            _mainControl.AddUrlToFavorteFrom();

            Constant.FavorateFormShown = true; 
            _mainControl.ShowFavorateURLForm();
        }

        private void buttonShowFavorate_Click(object sender, EventArgs e) {
            Constant.FavorateFormShown = true; 
            _mainControl.ShowFavorateURLForm();
        }

        /// <summary>
        /// Wired to buttonAJEXHowToUse in the designer; it opens the page through the main control
        /// rather than navigating here directly.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            string href = "http://www.product-site.example/AboutHowToUse.htm";
            _mainControl.ShowBrowseAndUrlPage(href);
        }
        /// <summary>
        /// ISBN-10 check: the first nine digits are weighted 10 down to 2, and check = 11 − sum mod
        /// 11, where 11 becomes 0 and 10 must be an uppercase X. For "123456789X", the sum is 210,
        /// 210 mod 11 = 1, and the check is 10, so the number is valid. A non-digit among the first
        /// nine characters makes int.Parse throw, and the method returns false.
        /// </summary>
        private bool Isbn10Check(string st){
            if (st.Length != 10) {
                return false;
            }
            try {
                char[] chars = st.ToCharArray();
                int sum = 0;
                for (int i = 10; i > 1; i--) {
                    sum += i * int.Parse(chars[10 - i].ToString());
                }
                int mod = 11 - (sum % 11);
                if (mod == 11) {
                    mod = 0;
                }
                if (mod == 10) {
                    if (chars[9].ToString() == "X") {
                        return true;
                    } else {
                        return false;
                    }
                } else {
                    if (chars[9].ToString() == mod.ToString()) {
                        return true;
                    } else {
                        return false;
                    }
                } 
            }catch{
                return false;
            }
        }

        /// <summary>
        /// ISBN-13 check: the number must start with 978 or 979. The first twelve digits are
        /// weighted 1, 3, 1, 3 and so on (num[i % 2], with i starting at 13), and check = 10 − sum
        /// mod 10, where 10 becomes 0. For "9780000000002", the sum is 9 + 21 + 8 = 38 and the
        /// check is 2, so the number is valid. A non-digit throws, and the method returns false.
        /// </summary>
        private bool Isbn13Check(string st){
            if (st.Length != 13) {
                return false;
            }
            try {
                char[] chars = st.ToCharArray();
                if (chars[0].ToString()!="9" || chars[1].ToString()!="7") {
                    return false;
                } else {
                    if (chars[2].ToString() != "8" && chars[2].ToString() != "9") {
                        return false;
                    }
                    int sum = 0;
                    int[] num = {3,1};
                    for (int i = 13; i > 1; i--) {
                        sum += num[i % 2] * int.Parse(chars[13 - i].ToString());
                    }
                    int mod = 10 - (sum % 10);
                    if (mod == 10) {
                        mod = 0;
                    }
                    if (chars[12].ToString() == mod.ToString()) {
                        return true;
                    } else {
                        return false;
                    }
                }
            }catch{
                return false;
            }
        
        }

        private void buttonAJEXHome_Click(object sender, EventArgs e) {
            string href = "http://www.product-site.example/index.html";
            _mainControl.ShowBrowseAndUrlPage(href);
        }

        private void buttonAJEXHelp_Click(object sender, EventArgs e) {
            string href = "http://www.product-site.example/framepageHelpV3.htm";
            _mainControl.ShowBrowseAndUrlPage(href);
        }

        /// <summary>
        /// Shows the given text in the read-only status box along the bottom panel.
        /// </summary>
        public void StatusTextChange(string s) {
            textBoxStatus.Text = s;
        }

        /// <summary>
        /// The bar uses Marquee style, so it carries no progress value and is only shown or hidden.
        /// </summary>
        public void StopProgressBar() {
            progressBarLoadPage.Visible = false;
        }
        public void RunProgressBar() {
            progressBarLoadPage.Visible = true;
        }
        
        /// <summary>
        /// Printing and the print preview both act on the document currently loaded in the browser.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e) {
            webBrowser1.Print();
        }

        private void buttonPreview_Click(object sender, EventArgs e) {
            webBrowser1.ShowPrintPreviewDialog();
        }
    }
}
