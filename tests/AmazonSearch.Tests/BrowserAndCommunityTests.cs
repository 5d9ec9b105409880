/*
 * Drives the running program's main window through its private controls and event handlers, which
 * it reaches by member name, and checks three things: the URL the built-in browser was last asked
 * to load, the search conditions added to the executing list, and what the favourites, reviewer
 * and list windows show. QueuedBy takes a snapshot of the executing list before and after an
 * action, so each test asserts only the conditions that its own step added. Dialog polls the open
 * modal forms to answer message boxes while a handler waits on them. Showing sets the browser's
 * loaded-page state directly, so favourites can be added without any page load. All tests share
 * one application instance through the "app" collection, so several of them switch back to the
 * search tab or close the windows they opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AmazonProductAdvtApi;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    // The built-in browser (no engine on Mono: Navigate is a no-op and no page event is raised, so
    // the tests read the URL the browser was asked for), favourites, and the reviewer and Listmania
    // windows reading the shop-page stand-in.
    [Collection("app")]
    public class BrowserAndCommunityTests
    {
        /// <summary>
        /// Product-page URL reused across tests; J32 expects reading this page to queue both its id
        /// 4101010013 and the matching ISBN-13 9784101010014.
        /// </summary>
        const string Kokoro = "http://www.amazon.co.jp/dp/4101010013/";

        static SimpleBrowser Browser { get { return Ui(() => Get<SimpleBrowser>(Main, "_simpleBrowser")); } }
        static FavorateURLForm Favourites { get { return Ui(() => Get<FavorateURLForm>(Main, "_fURLForm")); } }
        /// <summary>
        /// Tests compare against this field, not a loaded page's URL; it keeps its last value, so a
        /// request that is refused leaves the previous URL in place, which J27's empty-box check
        /// relies on.
        /// </summary>
        static string Requested() { return Ui(() => Get<string>(Browser, "_oldUrl")); }
        static void Menu(string item) { Do(() => Get<ToolStripMenuItem>(Main, item).PerformClick()); }

        // The conditions shown in the executing list (each one is also queued).
        static List<GSearchCondition> Queued()
        {
            // Each row's Tag is cast to GARIAndReadyForWatchChanging to reach its condition, so a
            // row carrying any other tag type makes the cast throw.
            return Ui(() => Get<ListView>(Get<ExcutingGSearchConditionListPanel>(Main, "excutingGSearchConditionListPanel1"), "listView1")
                .Items.Cast<ListViewItem>().Select(i => ((GARIAndReadyForWatchChanging)i.Tag).GSC).ToList());
        }

        static List<GSearchCondition> QueuedBy(Action a)
        {
            // Set difference under the conditions' equality: with before [A] and after [A, B, C]
            // the result is [B, C], in the after-list's order, and a repeat that compares equal to
            // an earlier entry is not reported.
            var before = Queued();
            a();
            return Queued().Except(before).ToList();
        }

        /// <summary>
        /// First ItemId of the condition's lookup request; this fails for a condition without a
        /// lookup request or without ids.
        /// </summary>
        static string Id(GSearchCondition g) { return g.ILRequset.ItemId[0]; }

        // Closes the modal dialog whose text holds expect (message boxes keep their text in fields).
        static string Dialog(string expect, DialogResult r = DialogResult.OK)
        {
            // Polls for up to 20 seconds, which at 100 ms per round is about 200 checks.
            var until = DateTime.Now.AddSeconds(20);
            while (true)
            {
                string t = Ui(() =>
                {
                    // Only visible modal forms are examined, and the first one whose text matches
                    // is answered; later matches wait for another call.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible))
                    {
                        // Joins the caption with every non-public instance string field of the
                        // form's runtime type; null fields join as empty text.
                        string s = f.Text + "|" + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                        // Setting DialogResult on a modal form closes it and hands r back to the
                        // code that showed it.
                        if (s.Contains(expect)) { f.DialogResult = r; return s; }
                    }
                    return null;
                });
                if (t != null) return t;
                // The match is tried before the deadline check, so a dialog that appears on the
                // last round still counts.
                Assert.True(DateTime.Now < until, "no dialog: " + expect);
                Thread.Sleep(100);
            }
        }

        // The browser's state after a page has loaded (what DocumentCompleted would record), or
        // with a null url the state of a browser that has loaded nothing.
        static void Showing(string title, string url)
        {
            // Both boxes are cleared before anything else, so a null url leaves them empty, which
            // reads as a browser that has loaded nothing.
            Ui(() =>
            {
                var t = Get<ComboBox>(Browser, "readOnlyComboBox1");
                var a = Get<ComboBox>(Browser, "comboBoxAdress");
                t.Items.Clear();
                a.Items.Clear();
                if (url == null) return;
                t.Items.Add(new TitleAndUrl(title, url));
                a.Items.Add(url);
                // Selecting index 0 in both boxes makes the added entry the current page that the
                // favourites menu reads.
                t.SelectedIndex = 0;
                a.SelectedIndex = 0;
            });
        }

        static TreeView FavTree { get { return Ui(() => Get<TreeView>(Favourites, "treeView1")); } }

        static TreeNode FindNode(TreeView tv, string text)
        {
            // Searches depth-first, parent before children, and returns the first node with that
            // exact text, or null; with duplicate names the one higher in the tree wins.
            return Ui(() => All(tv.Nodes).FirstOrDefault(n => n.Text == text));
        }

        /// <summary>
        /// Recursive iterator that yields every node at any depth in pre-order, one nested iterator
        /// per level.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// The page state must be set before the menu click, because the add command reads it; with
        /// a null url nothing is added.
        /// </summary>
        static void AddFavourite(string title, string url)
        {
            Showing(title, url);
            Menu("お気に入りに追加ToolStripMenuItem");
        }

        /// <summary>
        /// Uses the node's own tree, so a node that has been removed from its tree cannot be
        /// selected this way.
        /// </summary>
        static void Select(TreeNode n) { Ui(() => n.TreeView.SelectedNode = n); }

        // Looks the item up, selects its result and shows the big item panel on the given tab
        // (0 レビュー, 3 リストマニア).
        static ItemPanelBig ItemTab(string asin, string title, int tab)
        {
            // The steps run in this order: look the item up, select its result, show the big
            // panel, then switch tabs; the panel is read only after it is shown.
            SearchAndItemTests.LookUp(asin);
            SearchAndItemTests.Select(title);
            SearchAndItemTests.ShowBig(true);
            var big = SearchAndItemTests.Big;
            Ui(() => Get<TabControl>(big, "tabControl1").SelectedIndex = tab);
            return big;
        }

        /// <summary>
        /// Raises the label's protected OnLinkClicked with its first link, as a user click would; a
        /// label with no links fails here.
        /// </summary>
        static void ClickLink(LinkLabel l) { Do(() => Call(l, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(l.Links[0]))); }

        // Clicks the reviewer of the item's newest review in the reviews tab.
        static ReviewerForm OpenReviewer(string asin, string title, string id)
        {
            var big = ItemTab(asin, title, 0);
            ClickLink(Ui(() => Get<LinkLabel>(Get<CustomersViewChildPanel>(Get<CustomersViewPanelParent>(big, "customersViewPanelParent1"),
                "customersViewChildPanel1"), "linkLabelReviewer")));
            // The big panel is hidden again before the reviewer form is fetched by its id, so
            // later tests start without it.
            SearchAndItemTests.ShowBig(false);
            return Ui(() => Constant.GetReviewForm(id));
        }

        // Hovering a link sets the link state (linkState, the target and its URL) in the
        // browser's StatusTextChanged handler, which Mono's engine-less browser never raises;
        // then "s" goes through the browser's key handler.
        static void PressSOnLink(string state, string target, string id, string url)
        {
            // The field names are built from target, so "_targetReviewer" sets _targetReviewer to
            // the id and _targetReviewerUrl to the URL before the S key is sent.
            var sb = Browser;
            Do(() =>
            {
                Set(sb, "linkState", state);
                Set(sb, target, id);
                Set(sb, target + "Url", url);
                Call(sb, "webBrowser1_PreviewKeyDown", Get<WebBrowser>(sb, "webBrowser1"), new PreviewKeyDownEventArgs(Keys.S));
            });
        }

        [Fact]
        public void J26_AddressBoxAndAmazonButtonNavigate()
        {
            var sb = Browser;
            Menu("ブラウザ画面BToolStripMenuItem"); // buttons click only while the browser tab shows
            Ui(() => Get<ComboBox>(sb, "comboBoxAdress").Text = Kokoro);
            // '\r' is the Enter key; the handler marks it handled once it starts the navigation.
            var enter = new KeyPressEventArgs('\r');
            Ui(() => Call(sb, "comboBoxAdress_KeyPress", Get<ComboBox>(sb, "comboBoxAdress"), enter));
            Assert.True(enter.Handled);
            Assert.Equal(Kokoro, Requested());
            // The shop button asks for the site root, with no trailing slash.
            Click(sb, "buttonAmazon");
            Assert.Equal("http://www.amazon.co.jp", Requested());
            // Returns to the search tab so the next test starts where the others expect.
            Menu("検索画面SToolStripMenuItem");
        }

        [Fact]
        public void J27_KeywordSearchBuildsEncodedUrls()
        {
            var sb = Browser;
            Menu("ブラウザ画面BToolStripMenuItem");
            // Expected encoded form of the keywords typed below; both the search-engine and shop
            // searches must produce it.
            const string enc = "%e5%a4%8f%e7%9b%ae+%e6%bc%b1%e7%9f%b3";
            Ui(() => Get<TextBox>(sb, "textBoxGoogle").Text = "夏目 漱石");
            Click(sb, "buttonGoogle");
            Assert.Equal("http://www.google.com/search?q=" + enc, Requested());
            // Enter in the box runs the shop's own search.
            Ui(() => Call(sb, "textBoxGoogle_KeyPress", Get<TextBox>(sb, "textBoxGoogle"), new KeyPressEventArgs('\r')));
            // The shop's search URL carries the same encoded keywords plus a fixed encoded market
            // parameter after them.
            Assert.Equal("http://www.amazon.co.jp/gp/search?index=blended&field-keywords=" + enc
                + "&__mk_ja_JP=%E3%82%AB%E3%82%BF%E3%82%AB%E3%83%8A", Requested());
            // An empty box searches nothing.
            string last = Requested();
            // With the box empty the button requests nothing, so the last URL must be unchanged.
            Ui(() => Get<TextBox>(sb, "textBoxGoogle").Text = "");
            Click(sb, "buttonYahoo");
            Assert.Equal(last, Requested());
            Menu("検索画面SToolStripMenuItem");
        }

        [Fact]
        public void J28_GenreMenusOpenShopPagesInBrowserTab()
        {
            var tabs = Ui(() => Get<TabControl>(Main, "tabControl1"));
            // Starting from tab 0 proves that the genre menu itself switches to the browser tab,
            // index 1.
            Ui(() => tabs.SelectedIndex = 0);
            Menu("和書BToolStripMenuItem");
            Assert.Equal(1, Ui(() => tabs.SelectedIndex));
            Assert.Equal("http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=465392", Requested());
            // The menu item with the same text and a "1" suffix opens the bestseller page instead
            // of the genre's top page.
            Menu("和書BToolStripMenuItem1");
            Assert.Equal("http://www.amazon.co.jp/gp/bestsellers/books/ref=sv_b_2/", Requested());
            Ui(() => tabs.SelectedIndex = 0);
        }

        [Fact]
        public void J29_TextHarvestQueuesAsinsAndValidIsbns()
        {
            // 4101010014 fails the ISBN-10 check digit (the first nine digits give 3), and
            // 9784101010015 fails the ISBN-13 one (the first twelve give 4); 410101003X is valid
            // because its check value is 10, written X.
            string text = "<a href=\"http://www.amazon.co.jp/dp/B000DVD001/ref=x\">映画</a> ISBN-10: 4101010013, 410101003X;"
                + " ISBN-13: 978-4-10-101001-4; 誤り 4101010014 / 9784101010015; again /dp/B000DVD001/ and 4101010013.";
            var added = QueuedBy(() => Ui(() => Browser.AddSearchFromText(text)));
            // Order is the ASIN link first, then the ISBN-10s in text order, then the ISBN-13; the
            // repeated link and number at the end add nothing.
            Assert.Equal(new[] { "B000DVD001", "4101010013", "410101003X", "9784101010014" }, added.Select(Id).ToArray());
            Assert.Equal("From ASIN in aBr", added[0].Name);
            Assert.Equal("From ISBN10 in aBr", added[1].Name);
            // An ISBN-10 is queued as an ASIN lookup, while an ISBN-13 becomes an ISBN lookup
            // restricted to the Books index.
            Assert.Equal(ItemLookupRequestIdType.ASIN, added[2].ILRequset.IdType);
            Assert.Equal(ItemLookupRequestIdType.ISBN, added[3].ILRequset.IdType);
            Assert.Equal("Books", added[3].ILRequset.SearchIndex);
            // An ISBN-10 already seen as an ASIN link is queued once only.
            added = QueuedBy(() => Ui(() => Browser.AddSearchFromText("see /dp/4101010013/ here")));
            // The id queued by the first call is expected again, so repeats are folded only within
            // a single call.
            Assert.Equal(new[] { "4101010013" }, added.Select(Id).ToArray());
        }

        [Fact]
        public void J30_SKeyOnReviewerLinkOpensReviewerWindow()
        {
            // Simulates hovering a reviewer link and pressing S, which opens that reviewer's
            // window.
            PressSOnLink("LinkReviewer", "_targetReviewer", "AW53EFR4EDT2SY", "http://www.amazon.co.jp/gp/cdp/member-reviews/AW53EFR4EDT2SY/");
            var rf = Ui(() => Constant.GetReviewForm("AW53EFR4EDT2SY"));
            Assert.True(Ui(() => rf.Visible && rf.Inited));
            // The reviewer's name is read from the member pages, which shows the window has loaded
            // its data.
            Assert.Equal("鈴木 花子", Ui(() => Get<TextBox>(Get<ReviewerPanel>(rf, "reviewerPanel1"), "textBoxReviewer").Text));
            Ui(() => rf.Hide());
        }

        [Fact]
        public void J31_FavouriteAddedShownAndKeptOverRestart()
        {
            // Nothing loaded in the browser: adding a favourite adds nothing, but shows the window.
            Showing(null, null);
            // Counts nodes at every depth, so a node added inside any folder would change the
            // number.
            int count = Ui(() => All(FavTree.Nodes).Count());
            Menu("お気に入りに追加ToolStripMenuItem");
            Assert.True(Ui(() => Favourites.Visible));
            Assert.Equal(count, Ui(() => All(FavTree.Nodes).Count()));

            AddFavourite("こころ J31", Kokoro);
            TreeNode node = FindNode(FavTree, "こころ J31");
            Assert.NotNull(node);
            // New favourites go into the fixed "New" folder.
            Assert.Equal("New", Ui(() => node.Parent.Text));
            // An empty title is shown as the URL.
            AddFavourite("", "http://www.amazon.co.jp/dp/B000DVD002/");
            Assert.NotNull(FindNode(FavTree, "http://www.amazon.co.jp/dp/B000DVD002/"));

            // Exit saves the tree into Setting.set; the next start loads it.
            Ui(() => Call(Favourites, "Save"));
            var fresh = Ui(() => new FavorateURLForm());
            try
            {
                Ui(() => Call(fresh, "LoadFile"));
                var tv = Ui(() => Get<TreeView>(fresh, "treeView1"));
                TreeNode kept = FindNode(tv, "こころ J31");
                Assert.NotNull(kept);
                // The URL is read from the node's Tag through its URL property.
                Assert.Equal(Kokoro, Ui(() => kept.Tag.GetType().GetProperty("URL").GetValue(kept.Tag)));
                Assert.Equal("New", Ui(() => kept.Parent.Text));
                Assert.NotNull(FindNode(tv, "http://www.amazon.co.jp/dp/B000DVD002/"));
            }
            finally
            {
                // Runs even when an assertion fails, so the extra window is disposed and the
                // shared window is closed for the next test.
                Ui(() => fresh.Dispose());
                Click(Favourites, "buttonClose");
            }
        }

        [Fact]
        public void J31_FavouriteDeleteAsksAndNameIsRequired()
        {
            AddFavourite("削除候補", "http://www.amazon.co.jp/dp/B000MUS001/");
            var f = Favourites;
            TreeNode node = FindNode(FavTree, "削除候補");
            // A fixed folder cannot be deleted.
            Select(FindNode(FavTree, "New"));
            // Selecting a fixed folder disables the delete button.
            Assert.False(Ui(() => Get<Button>(f, "buttonDelete").Enabled));
            // An empty name is refused.
            Select(node);
            var edit = new NodeLabelEditEventArgs(node, "");
            // The handler shows a message box that Dialog must dismiss; only after that is
            // CancelEdit expected to become true.
            Do(() => Call(f, "treeView1_AfterLabelEdit", FavTree, edit));
            Dialog("名前が必要です。");
            WaitUntil(() => edit.CancelEdit);
            // aBr opens the favourite in the browser tab.
            Select(node);
            Click(f, "buttonABR");
            // Tab index 1 is the browser tab.
            Assert.Equal(1, Ui(() => Get<TabControl>(Main, "tabControl1").SelectedIndex));
            Assert.Equal("http://www.amazon.co.jp/dp/B000MUS001/", Requested());
            Menu("検索画面SToolStripMenuItem");
            // Deleting asks first; No keeps the node, Yes removes it.
            Select(node);
            Click(f, "buttonDelete");
            Dialog("URLを削除します。", DialogResult.No);
            // Waits until no modal form is left and the node is still there, so the next click
            // does not race the closing box.
            WaitUntil(() => FindNode(FavTree, "削除候補") != null && !Application.OpenForms.Cast<Form>().Any(x => x.Modal));
            Select(node);
            Click(f, "buttonDelete");
            Dialog("URLを削除します。", DialogResult.Yes);
            WaitUntil(() => FindNode(FavTree, "削除候補") == null);
            Click(f, "buttonClose");
        }

        [Fact]
        public void J31_ScrolledTreeStillSavesWholeTree()
        {
            // Exit saves from the tree's root even when the root is selected and scrolled away.
            for (int i = 0; i < 30; i++) AddFavourite("多数 " + i, "http://www.amazon.co.jp/dp/B000ELC00" + (i % 10) + "/?n=" + i);
            var tv = FavTree;
            TreeNode root = Ui(() => tv.Nodes[0]);
            Select(root);
            Ui(() => tv.TopNode = All(tv.Nodes).Last());
            // Confirms that the view really scrolled away from the selected root before saving.
            Assert.NotSame(root, Ui(() => tv.TopNode));
            Ui(() => Call(Favourites, "Save"));
            var fresh = Ui(() => new FavorateURLForm());
            Ui(() => Call(fresh, "LoadFile"));
            var ftv = Ui(() => Get<TreeView>(fresh, "treeView1"));
            // The reloaded tree must still start with the root folder, not the node that was on
            // top of the scrolled view.
            Assert.Equal("Root", Ui(() => ftv.Nodes[0].Text));
            Assert.NotNull(FindNode(ftv, "多数 0"));
            Ui(() => fresh.Dispose());
            Click(Favourites, "buttonClose");
        }

        [Fact]
        public void J32_FavouriteSearchQueuesItemsOfItsPages()
        {
            AddFavourite("こころ J32", Kokoro);
            // An id that the shop does not have, so its page cannot be read.
            AddFavourite("存在しない", "http://www.amazon.co.jp/dp/ZZZZZZZZZ9/");
            TreeNode folder = Ui(() => FindNode(FavTree, "こころ J32").Parent);
            var f = Favourites;
            // The page is read through the shop-page stand-in; a page that cannot be read adds
            // nothing and says nothing.
            Select(FindNode(FavTree, "存在しない"));
            Assert.Empty(QueuedBy(() => Click(f, "buttonSearchUnderThisNode")));
            // A folder searches every page under it: the page's ASIN and its ISBN-13.
            Select(folder);
            // The folder may also hold favourites added by other tests, so the assertions use
            // Contains instead of an exact list.
            var added = QueuedBy(() => Click(f, "buttonSearchUnderThisNode"));
            Assert.Contains("4101010013", added.Select(Id));
            Assert.Contains(added, g => Id(g) == "9784101010014" && g.ILRequset.IdType == ItemLookupRequestIdType.ISBN);
            Assert.DoesNotContain("ZZZZZZZZZ9", added.Select(Id));
            Click(f, "buttonClose");
        }

        [Fact]
        public void J33_ReviewerFormReadsReviewPagesAndQueuesItem()
        {
            // Opens the reviewer of this item's newest review.
            ReviewerForm rf = OpenReviewer("B000CLS001", "ベートーヴェン:交響曲第5番「運命」&第7番", "AH60KVJ50CE9UV");
            Assert.True(Ui(() => rf.Visible));
            var p = Ui(() => Get<ReviewerPanel>(rf, "reviewerPanel1"));
            var list = Ui(() => Get<ListBox>(p, "listBox1"));
            Assert.Equal("佐藤 一郎", Ui(() => Get<TextBox>(p, "textBoxReviewer").Text));
            // The profile reports 12 reviews, and the first page lists 10 of them.
            Assert.Equal("12", Ui(() => Get<TextBox>(p, "textBoxReviewNum").Text));
            Assert.Equal(10, Ui(() => list.Items.Count));
            Assert.True(Ui(() => Get<Button>(p, "buttonListMania").Enabled));
            // 更に読み込む reads the next page and stops after the last one.
            Assert.True(Ui(() => Get<Button>(p, "buttonLoad").Enabled));
            Click(p, "buttonLoad");
            // The second page adds the remaining 2 (10 + 2 = 12), and loading is disabled once
            // every review has been read.
            WaitUntil(() => list.Items.Count == 12 && !Get<Button>(p, "buttonLoad").Enabled);
            Assert.Equal("12", Ui(() => Get<TextBox>(p, "textBoxSucessNum").Text));
            // The newest review first; adding it to searches queues its item.
            Ui(() => list.SelectedIndex = 0);
            Assert.Equal("設営が簡単", Ui(() => Get<TextBox>(p, "textBoxSurmary").Text));
            Assert.Equal("2009/4/15", Ui(() => Get<TextBox>(p, "textBoxDate").Text));
            // button1 queues the reviewed item, B000SPT002, which is not the item the window was
            // opened from.
            var added = QueuedBy(() => Click(p, "button1"));
            Assert.Equal(new[] { "B000SPT002" }, added.Select(Id).ToArray());
            Click(p, "buttonClose");
            // The close button leaves the window hidden.
            Assert.False(Ui(() => rf.Visible));
        }

        [Fact]
        public void J33_ReviewerWithoutListsOrPagesAndUnknownReviewer()
        {
            ReviewerForm rf = OpenReviewer("B000HPC002", "音波式 電動歯ブラシ", "ASAJ08XUI6D39Z");
            var p = Ui(() => Get<ReviewerPanel>(rf, "reviewerPanel1"));
            // Both reviews fit on one page, so there is nothing more to load, and a reviewer with
            // no lists gets a disabled list button.
            Assert.Equal(2, Ui(() => Get<ListBox>(p, "listBox1").Items.Count));
            Assert.False(Ui(() => Get<Button>(p, "buttonLoad").Enabled));
            Assert.False(Ui(() => Get<Button>(p, "buttonListMania").Enabled));
            Ui(() => rf.Close());
            Assert.False(Ui(() => rf.Visible));

            // The shop has no such reviewer: both pages are reported missing, nothing is listed.
            PressSOnLink("LinkReviewer", "_targetReviewer", "AUNKNOWN000000", "http://www.amazon.co.jp/gp/cdp/member-reviews/AUNKNOWN000000/");
            // The two messages come in this order, review page first and profile page second, and
            // each must be dismissed before the next appears.
            Dialog("レビュ ページが見つかりません！");
            Dialog("プロファイル ページが見つかりません！");
            var up = Ui(() => Get<ReviewerPanel>(Constant.GetReviewForm("AUNKNOWN000000"), "reviewerPanel1"));
            // Waits for loading to finish before checking that the list is empty.
            WaitUntil(() => !Get<Button>(up, "buttonListMania").Enabled);
            Assert.Equal(0, Ui(() => Get<ListBox>(up, "listBox1").Items.Count));
            Assert.False(Ui(() => Get<Button>(up, "buttonLoad").Enabled));
            Ui(() => Constant.GetReviewForm("AUNKNOWN000000").Hide());
        }

        [Fact]
        public void J34_ReviewersListsShowItemsAndAddThemToSearches()
        {
            ReviewerForm rf = OpenReviewer("B000SPT002", "ヤマノテ ドームテント 2人用", "AW53EFR4EDT2SY");
            // The list button opens the list window for the same reviewer id.
            Click(Ui(() => Get<ReviewerPanel>(rf, "reviewerPanel1")), "buttonListMania");
            var lf = Ui(() => Constant.GetListManiaListForm("AW53EFR4EDT2SY"));
            Assert.True(Ui(() => lf.Visible && lf.Inited));
            var lists = Ui(() => Get<ListBox>(lf, "listBox1"));
            Assert.Equal(new[] { "週末キャンプの持ち物" }, Ui(() => lists.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
            // One list, all on one page, so more pages cannot be loaded, while the review button
            // is available.
            Assert.Equal("1", Ui(() => Get<TextBox>(lf, "textBoxReviewNum").Text));
            Assert.False(Ui(() => Get<Button>(lf, "buttonLoad").Enabled));
            Assert.True(Ui(() => Get<Button>(lf, "buttonReview").Enabled));

            // Choosing the list reads its items with ListLookup.
            Ui(() => lists.SelectedIndex = 0);
            // Selecting the list fills this view with the list's items.
            var lv = Ui(() => Get<ListView>(lf, "listView1"));
            Assert.Equal(3, Ui(() => lv.Items.Count));
            // The first column of each row holds the item's comment.
            Assert.Equal("設営が楽なテント。", Ui(() => lv.Items[0].SubItems[0].Text));
            // Setting Selected does not raise Click, so the click handler is called by hand to
            // pick up the selection.
            Ui(() => { foreach (ListViewItem i in lv.Items) i.Selected = true; Call(lf, "listView1_Click", lv, EventArgs.Empty); });
            var added = QueuedBy(() => Click(lf, "buttonSearch"));
            // Items are queued in row order, one condition for each selected row.
            Assert.Equal(new[] { "B000SPT002", "B000KTC001", "B000SPT001" }, added.Select(Id).ToArray());
            Assert.All(added, g => Assert.StartsWith("LM:", g.Name));

            // レビュー brings back the same reviewer window.
            Ui(() => rf.Hide());
            // The review button shows the very same reviewer window instance again.
            Click(lf, "buttonReview");
            Assert.True(Ui(() => rf.Visible));
            Click(lf, "buttonClose");
            Ui(() => rf.Hide());
        }

        [Fact]
        public void J34_ListManiaWindowShowsListAndQueuesSelection()
        {
            // The item panel's link to a list that holds the item.
            var big = ItemTab("B000CLS001", "ベートーヴェン:交響曲第5番「運命」&第7番", 3);
            // Single fails unless the panel holds exactly one list part.
            ClickLink(Ui(() => Get<LinkLabel>(Get<Control>(big, "flowLayoutPanelListMania").Controls.OfType<ListManiaParts>().Single(), "linkLabel1")));
            SearchAndItemTests.ShowBig(false);
            // Takes the latest visible list window whose caption ends with the list id, since
            // earlier windows may still be open.
            var w = Ui(() => Application.OpenForms.OfType<ListManiaWindow>().Last(f => f.Visible && f.Text.EndsWith("R7TFQ7XKWO886V")));
            var lv = Ui(() => Get<ListView>(w, "listView1"));
            Assert.Equal(4, Ui(() => lv.Items.Count));
            // The fourth row has an empty second column, which shows that rows lacking that value
            // are still listed.
            Assert.Equal("", Ui(() => lv.Items[3].SubItems[1].Text));
            // Search stays disabled until a row is selected.
            Assert.False(Ui(() => Get<Button>(w, "buttonSearch").Enabled));
            Ui(() => lv.Items[1].Selected = true);
            Assert.True(Ui(() => Get<Button>(w, "buttonSearch").Enabled));
            var added = QueuedBy(() => Click(w, "buttonSearch"));
            Assert.Equal(new[] { "B000CLS003" }, added.Select(Id).ToArray());
            Assert.StartsWith("LM:", added[0].Name);
            // The other button puts the ASIN into the search editor's lookup page.
            Click(w, "buttonCondition");
            var il = Ui(() => Get<ILFirstPanel>(Get<SearchReviseMainPanel>(Main, "searchReviseMainPanel1"), "ilFirstPanel1"));
            // Building a condition from the lookup panel returns the ASIN that the button placed
            // there.
            Assert.Equal("B000CLS003", Ui(() => il.ConstructAndGetGSearchConditionBasedOnPanels(null).ILRequset.ItemId[0]));
            Click(w, "buttonClose");

            // A list the shop does not have, from a link in the browser: the service's error is shown.
            PressSOnLink("ListManiaLink", "_targetListManiaId", "RNOSUCHLIST000", "http://www.amazon.co.jp/listmania/lm/RNOSUCHLIST000/ref=cm_lm_byauthor_title");
            // The message box carries the service's own error text for the bad list id.
            Assert.Contains("is not a valid value for ListId", Dialog("RNOSUCHLIST000"));
            // The window still opens for an unknown list, with no rows.
            WaitUntil(() => (w = Application.OpenForms.OfType<ListManiaWindow>().LastOrDefault(f => f.Visible && f.Text.EndsWith("RNOSUCHLIST000"))) != null);
            Assert.Equal(0, Ui(() => Get<ListView>(w, "listView1").Items.Count));
            Ui(() => w.Close());
        }
    }
}
