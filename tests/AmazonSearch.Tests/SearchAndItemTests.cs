/*
 * These tests drive the search editor (SearchReviseMainPanel), the running list, the result list
 * and the small and big item panels of the main window. Run presses the editor's execute button
 * and waits until the running list's newest row is done or in error. Results are matched to a
 * search through the GSearchCondition kept in each row's Tag. Titles come back in ordinal order,
 * so sorting a column does not change them. Several tests look up one item and select its result
 * first, because the item panels, reviews, category tree and similar-item menu all work on the
 * selected result.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    // Composing and running searches, saving them into the tree, and the item panels that show a
    // chosen result (J12, J13, J15-J18, J22, J23), driven through the main window's panels.
    [Collection("app")]
    public class SearchAndItemTests
    {
        static SearchReviseMainPanel Srmp { get { return Ui(() => Get<SearchReviseMainPanel>(Main, "searchReviseMainPanel1")); } }
        static ListView Running { get { return Ui(() => Get<ListView>(Get<ExcutingGSearchConditionListPanel>(Main, "excutingGSearchConditionListPanel1"), "listView1")); } }
        static ListView Results { get { return Ui(() => Get<ListView>(Get<ResultItemsList>(Main, "resultItemsList1"), "listView1")); } }
        static ItemPanelSmall Small { get { return Ui(() => Get<ItemPanelSmall>(Main, "itemPanelSmall1")); } }
        internal static ItemPanelBig Big { get { return Ui(() => Get<ItemPanelBig>(Main, "_itemPanelBig")); } }
        /// <summary>
        /// The genre's JSearchIndex from the shared list; its _secondpp and _thirdpp panels hold
        /// the range, price and browse-node boxes.
        /// </summary>
        static JSearchIndex Index(int i) { return (JSearchIndex)Constant.jSearchIndesxes._jSearchIndesxesArrayList[i]; }

        // 新規検索条件作成 → the genre's menu item (0..16, the separator not counted).
        static void NewCondition(int genre)
        {
            // OfType keeps only menu items and drops the separator, so ElementAt(16) is the
            // seventeenth genre.
            Ui(() => Get<MenuStrip>(Main, "menuStrip1").Items.OfType<ToolStripMenuItem>()
                .First(m => m.Text == "新規検索条件作成(&S)").DropDownItems.OfType<ToolStripMenuItem>().ElementAt(genre).PerformClick());
        }

        internal static void Keyword(string text) { Ui(() => Get<TextBoxWithBlankPasteButton>(Get<FirstParentPanel>(Srmp, "firstParentPanel1"), "textBoxKeyword").Text = text); }
        /// <summary>
        /// Tab 1 is the ASIN/ISBN lookup tab, so a later run looks up the ID instead of running the
        /// keyword search.
        /// </summary>
        static void Asin(string text) { Ui(() => { Get<TextBoxWithBlankPasteButton>(Get<ILFirstPanel>(Srmp, "ilFirstPanel1"), "textBoxWithBlankPasteButton1").Text = text; Get<TabControl>(Srmp, "tabControl1").SelectedIndex = 1; }); }
        static string AsinShown() { return Ui(() => Get<TextBoxWithBlankPasteButton>(Get<ILFirstPanel>(Srmp, "ilFirstPanel1"), "textBoxWithBlankPasteButton1").Text); }

        static void Range(int genre, bool pages, int from, int to)
        {
            Ui(() =>
            {
                // With IsPageMode true the bounds are pages; with false they are item positions,
                // as in J12's items 2 to 3 of the first page.
                var r = Get<SearchRangeRestrictTextBoxes>(Index(genre)._secondpp, "searchRangeRestrictTextBoxes1");
                r.IsPageMode = pages;
                r.StartIndex = from;
                r.EndIndex = to;
            });
        }

        // Runs what the editor shows (検索実行) and waits for its running-list row to finish.
        static GSearchCondition Run()
        {
            // The row count is taken before the click, so the wait needs a new row. The lambda
            // stores the newest row's condition in gsc, which is then returned.
            int n = Ui(() => Running.Items.Count);
            Click(Srmp, "buttonExecute");
            GSearchCondition gsc = null;
            WaitUntil(() => Running.Items.Count > n && ((gsc = ((GARIAndReadyForWatchChanging)Running.Items[Running.Items.Count - 1].Tag).GSC)
                .SearchState == SearchState.done || gsc.SearchState == SearchState.error), 60);
            return gsc;
        }

        static string[] Row(GSearchCondition gsc)
        {
            // Single fails the test unless exactly one running row holds this condition.
            return Ui(() => Running.Items.Cast<ListViewItem>().Single(i => ((GARIAndReadyForWatchChanging)i.Tag).GSC == gsc)
                .SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
        }

        static string[] Titles(GSearchCondition gsc)
        {
            // In title order: the list may be sorted by a column.
            return Ui(() => Results.Items.Cast<ListViewItem>().Where(i => ((GscAndResponsItem)i.Tag).GSC == gsc).Select(i => i.SubItems[1].Text)
                .OrderBy(t => t, StringComparer.Ordinal).ToArray());
        }

        // Selects the result row of the given title, as a click in the result list does.
        internal static void Select(string title)
        {
            Do(() =>
            {
                Results.SelectedItems.Clear();
                // Last is used so that, when several results share a title, the newest row is
                // selected.
                Results.Items.Cast<ListViewItem>().Last(i => i.SubItems[1].Text == title).Selected = true;
            });
        }

        internal static GSearchCondition LookUp(string id)
        {
            Ui(() => Srmp.ShowPage(0));
            Asin(id);
            return Run();
        }

        internal static void ShowBig(bool big)
        {
            // The big panel has a parent only while it is shown, which the assert checks for both
            // directions.
            if (big) Click(Small, "buttonBig");
            else Click(Big, "buttonSmall");
            Assert.Equal(big, Ui(() => Big.Parent != null));
        }

        [Fact]
        public void J12_KeywordSearchInGenreListsItemsPageByPage()
        {
            NewCondition(16);
            Assert.Equal(16, Ui(() => Get<ComboBox>(Get<FirstParentPanel>(Srmp, "firstParentPanel1"), "jSearchIndesxesComboBox").SelectedIndex));
            // Nothing brown filled in: refused with the message, nothing queued.
            int n = Ui(() => Running.Items.Count);
            // With no keyword or other required field filled in, the run is refused with a message
            // and no row is added.
            Click(Srmp, "buttonExecute");
            Assert.Contains("茶色", Answer(DialogResult.OK));
            Assert.Equal(n, Ui(() => Running.Items.Count));
            // 26 items match: pages 2 to 5 give page 2 and page 3, then stop past the last page.
            Keyword("ス");
            Range(16, true, 2, 5);
            GSearchCondition gsc = Run();
            // The columns are name, state, item count and error text; the name holds the index,
            // keyword, folder and page range.
            Assert.Equal(new[] { "#Blended#ス#/New/<2p～5p>", "完了", "16", "" }, Row(gsc));
            Assert.Equal("Blended", gsc.ISRequest.SearchIndex);
            string[] titles = Titles(gsc);
            Assert.Equal(16, titles.Length);
            Assert.Equal(16, titles.Distinct().Count());
            // One run raises the use count from 0 to 1.
            Assert.Equal(1, gsc.UsedCount);
        }

        [Fact]
        public void J12_BrowseNodeItemRangeAndPriceRangeNarrowTheSearch()
        {
            // The 和書 root node holds four books; items 2 to 3 of the first page.
            NewCondition(0);
            Ui(() => Get<TextBoxWithBlankPasteButtonForB>(Index(0)._thirdpp, "textBoxBrowseNode").Text = "465392");
            Range(0, false, 2, 3);
            GSearchCondition gsc = Run();
            Assert.Equal("465392", gsc.ISRequest.BrowseNode);
            Assert.Equal(new[] { "はじめての経済学 身近な疑問から学ぶ", "吾輩は猫である (新潮文庫)" }, Titles(gsc));
            // Shop prices 420, 780, 1980, 860: 500 to 1000 keeps two.
            Range(0, true, 1, 1);
            Ui(() =>
            {
                var p = Get<PriceRestrictTextBoxes>(Index(0)._secondpp, "priceRestrictTextBoxes1");
                p.LowPrice = 500;
                p.HighPrice = 1000;
            });
            gsc = Run();
            Assert.Equal("500", gsc.ISRequest.MinimumPrice);
            Assert.Equal("1000", gsc.ISRequest.MaximumPrice);
            Assert.Contains("500～～1000", gsc.Name);
            Assert.Equal(new[] { "やさしい宇宙物理 星はなぜ輝くのか", "吾輩は猫である (新潮文庫)" }, Titles(gsc));
            NewCondition(0);
            // A new condition puts the upper price back at decimal.MaxValue, so no upper limit is
            // left over from the last search.
            Assert.Equal(decimal.MaxValue, Ui(() => Get<PriceRestrictTextBoxes>(Index(0)._secondpp, "priceRestrictTextBoxes1").HighPrice));
        }

        [Fact]
        public void J12_LookupByAsinAndIsbnAndErrors()
        {
            GSearchCondition gsc = LookUp("4101010013");
            Assert.Equal(AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN, gsc.ILRequset.IdType);
            Assert.Equal(new[] { "こころ (新潮文庫)" }, Titles(gsc));
            // 13 digits with hyphens: an ISBN among the books.
            gsc = LookUp("978-4-10-101001-4");
            Assert.Equal(AmazonProductAdvtApi.ItemLookupRequestIdType.ISBN, gsc.ILRequset.IdType);
            Assert.Equal("Books", gsc.ILRequset.SearchIndex);
            // The hyphens are dropped, and the 13 digits are sent as an ISBN in the Books index.
            Assert.Equal("9784101010014", gsc.ILRequset.ItemId[0]);
            Assert.Equal(new[] { "こころ (新潮文庫)" }, Titles(gsc));
            // An unknown ASIN: the service's error in the running list.
            gsc = LookUp("B000NOSUCH");
            string[] row = Row(gsc);
            Assert.Equal("エラー", row[1]);
            // The error row has state エラー, count 0 and the service's message in the error column.
            Assert.Equal("0", row[2]);
            Assert.Contains("B000NOSUCH is not a valid value for ItemId", row[3]);
            // A keyword with no matches: the search stops at "no page 1" before reading the
            // service's NoExactMatches error, so the row shows done with no items.
            NewCondition(0);
            Keyword("存在しない言葉");
            gsc = Run();
            Assert.Equal(new[] { "完了", "0", "" }, Row(gsc).Skip(1));
        }

        [Fact]
        public void J13_SaveConditionIntoTreeAndOverwriteIt()
        {
            var treeView = Ui(() => Get<GsearchTreeView>(Main, "gsearchTreeView1"));
            var tree = Ui(() => Get<TreeView>(treeView, "treeView1"));
            NewCondition(0);
            Keyword("猫");
            // A condition that is not yet in the tree cannot be overwritten.
            Assert.False(Ui(() => Get<Button>(Srmp, "buttonOverWrite").Enabled));
            Click(Srmp, "buttonReserve");
            string name = Ui(() => Get<GSearchCondition>(Srmp, "_gSearchCondition").Name);
            Assert.StartsWith("#Books#猫#/AmazonNew/<1p～1p>", name);
            TreeNode node = Ui(() => Find(tree.Nodes, name));
            Assert.NotNull(node);
            // Storing into the tree marks the file as changed.
            Assert.True(Constant.isFileDirty);
            // The same condition again is refused.
            Click(Srmp, "buttonReserve");
            Assert.Contains("同一の検索条件がすでに存在します。", Answer(DialogResult.OK));
            // Overwriting while a folder is selected is refused.
            Ui(() => tree.SelectedNode = node.Parent);
            Keyword("吾輩");
            Click(Srmp, "buttonOverWrite");
            Assert.Contains("フォルダは上書きできません", Answer(DialogResult.OK));
            // Selecting the saved search shows it; an edit overwrites the node.
            Ui(() => tree.SelectedNode = node);
            Assert.Equal("猫", Ui(() => Get<TextBoxWithBlankPasteButton>(Get<FirstParentPanel>(Srmp, "firstParentPanel1"), "textBoxKeyword").Text));
            Keyword("吾輩");
            Click(Srmp, "buttonOverWrite");
            // Overwriting renames the node, with the new keyword in place of the old one, and
            // changes the stored condition.
            Assert.Equal(name.Replace("猫", "吾輩"), Ui(() => node.Text));
            Assert.Equal("吾輩", Ui(() => ((GTreeNodeItem)node.Tag).GetGSearchCondition().ISRequest.Keywords));
            Ui(() => node.Remove());
            // A lookup saved with its ID box empty shows again, with the box empty.
            Asin("");
            Click(Srmp, "buttonReserve");
            node = Ui(() => Find(tree.Nodes, Get<GSearchCondition>(Srmp, "_gSearchCondition").Name));
            Ui(() => tree.SelectedNode = node.Parent);
            Ui(() => tree.SelectedNode = node);
            Assert.Equal("", AsinShown());
            Ui(() => node.Remove());
        }

        /// <summary>
        /// Searches depth first in tree order and gives back the first node whose text matches, or
        /// null.
        /// </summary>
        static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == text) return n;
                TreeNode f = Find(n.Nodes, text);
                if (f != null) return f;
            }
            return null;
        }

        [Fact]
        public void J15_SelectingAResultShowsTheItemBigOrSmallAndColumnsSort()
        {
            NewCondition(0);
            Keyword("新潮");
            GSearchCondition gsc = Run();
            Select("吾輩は猫である (新潮文庫)");
            Assert.Equal("吾輩は猫である (新潮文庫)", Ui(() => Get<TextBox>(Small, "textBoxTitle").Text));
            Assert.True(Ui(() => Get<Control>(Small, "flowLayoutPanel1").Controls.Count > 0));
            // The small panel shows the title and detail controls and enables its condition
            // button.
            Assert.True(Ui(() => Get<Button>(Small, "buttonGSC").Enabled));
            // The result's condition is shown in the editor and marked in the running list.
            Assert.Equal("新潮", Ui(() => Get<TextBoxWithBlankPasteButton>(Get<FirstParentPanel>(Srmp, "firstParentPanel1"), "textBoxKeyword").Text));
            ShowBig(true);
            Assert.True(Ui(() => Get<Control>(Big, "flowLayoutPanelTopLeft").Controls.Count > 0 && Get<Control>(Big, "flowLayoutPanelDetail2").Controls.Count > 0));
            ShowBig(false);
            // 価格 column: ascending, then descending on a second click.
            var list = Ui(() => Get<ResultItemsList>(Main, "resultItemsList1"));
            Func<string[]> prices = () => Ui(() => Results.Items.Cast<ListViewItem>().Where(i => ((GscAndResponsItem)i.Tag).GSC == gsc).Select(i => i.SubItems[2].Text).ToArray());
            // Column 2 is the price: the first click sorts ascending, the second descending.
            Ui(() => Call(list, "listView1_ColumnClick", Results, new ColumnClickEventArgs(2)));
            Assert.Equal(new[] { "￥ 420", "￥ 780" }, prices());
            Ui(() => Call(list, "listView1_ColumnClick", Results, new ColumnClickEventArgs(2)));
            Assert.Equal(new[] { "￥ 780", "￥ 420" }, prices());
        }

        [Fact]
        public void J16_ItemImageIsDownloadedAndEnlarged()
        {
            LookUp("4101010013");
            Select("こころ (新潮文庫)");
            ShowBig(true);
            var view = Ui(() => Get<GImageView>(Big, "gImageView1"));
            Assert.NotNull(Ui(() => Get<PictureBox>(view, "pictureBox1").Image));
            Assert.False(Ui(() => Get<Label>(view, "labelNoImage").Visible));
            // 拡大 puts the image view over the whole panel; 縮小 puts it back.
            Click(view, "button1");
            Assert.Equal(2, Ui(() => view.Mode));
            Assert.Same(Ui(() => Get<Control>(Big, "panelFill")), Ui(() => view.Parent));
            Click(view, "button1");
            Assert.Equal(1, Ui(() => view.Mode));
            Assert.Same(Ui(() => Get<Control>(Big, "panelGImageView")), Ui(() => view.Parent));
            // 画像表示 off: "No image".
            Ui(() => Get<CheckBox>(view, "checkBox1").Checked = false);
            Assert.True(Ui(() => Get<Label>(view, "labelNoImage").Visible));
            Ui(() => Get<CheckBox>(view, "checkBox1").Checked = true);
            Assert.False(Ui(() => Get<Label>(view, "labelNoImage").Visible));
            ShowBig(false);
        }

        [Fact]
        public void J17_ReviewsPageFiveAtATime()
        {
            LookUp("4101010013");
            Select("こころ (新潮文庫)");
            ShowBig(true);
            Ui(() => Get<TabControl>(Big, "tabControl1").SelectedIndex = 0);
            var parent = Ui(() => Get<CustomersViewPanelParent>(Big, "customersViewPanelParent1"));
            var child = Ui(() => Get<CustomersViewChildPanel>(parent, "customersViewChildPanel1"));
            Func<string> summary = () => Ui(() => Get<TextBox>(child, "textBoxSummary").Text);
            // 7 reviews, shown one at a time starting with the first; minus is disabled on the
            // first.
            Assert.Equal("7", Ui(() => Get<TextBox>(parent, "textBoxTotalReviewNum").Text));
            Assert.Equal("合わなかった", summary());
            Assert.False(Ui(() => Get<Button>(parent, "buttonMinus").Enabled));
            // Four plus clicks go from review 1 to review 5, the last one on the first review
            // page.
            for (int i = 0; i < 4; i++) Click(parent, "buttonPlus");
            Assert.Equal("文庫で手軽に", summary());
            // The sixth review is on the service's second review page.
            Assert.False(Constant.gCustomersViewForHashTable.ContainsKey(Constant.MakeKey("4101010013", 5m)));
            Click(parent, "buttonPlus");
            Assert.Equal("夏休みに", summary());
            Click(parent, "buttonPlus");
            Assert.Equal("何度読んでも新しい", summary());
            // At review 7 of 7, plus is disabled.
            Assert.False(Ui(() => Get<Button>(parent, "buttonPlus").Enabled));
            Click(parent, "buttonMinus");
            Assert.Equal("夏休みに", summary());
            ShowBig(false);
        }

        [Fact]
        public void J18_CategoryTreeExpandsAndSearchesItsNode()
        {
            LookUp("4101010013");
            Select("こころ (新潮文庫)");
            ShowBig(true);
            Ui(() => Get<TabControl>(Big, "tabControl1").SelectedIndex = 6);
            var browse = Ui(() => Get<ItemBrowseView>(Big, "itemBrowseView1"));
            var tree = Ui(() => Get<TreeView>(browse, "treeView1"));
            Assert.Equal("本\\ジャンル別\\文学・評論", Ui(() => tree.Nodes[0].Nodes[0].Nodes[0].FullPath));
            // Its other nodes: one under the same top joins that root; one under another top hangs
            // under an unnamed holder.
            Assert.Equal("本\\出版社別\\新潮社", Ui(() => tree.Nodes[0].Nodes[1].Nodes[0].FullPath));
            Assert.Equal(new[] { "", "夏の文庫フェア" }, Ui(() => new[] { tree.Nodes[1].Text, tree.Nodes[1].Nodes[0].Text }));
            Assert.Equal(2, Ui(() => tree.Nodes.Count));
            // A right click on a node loads its children (BrowseNodeLookup).
            TreeNode genre = Ui(() => tree.Nodes[0].Nodes[0]);
            // A right click loads the children of the genre node; a right click on a node with no
            // children brings a message, so it is started without waiting.
            RightClick(browse, tree, genre);
            Assert.Equal(new[] { "文学・評論", "ビジネス・経済", "科学・テクノロジー" }, Ui(() => genre.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
            TreeNode leaf = Ui(() => genre.Nodes[1]);
            Do(() => RightClick(browse, tree, leaf));
            Assert.Contains("最下層のノードです", Answer(DialogResult.OK));
            // Selecting a node and 検索 queue an item search on that node.
            Ui(() => tree.SelectedNode = leaf);
            // Selecting a node shows its browse-node ID in textBox1, and the search uses that
            // node.
            Assert.Equal("466282", Ui(() => Get<TextBox>(browse, "textBox1").Text));
            int n = Ui(() => Running.Items.Count);
            Click(browse, "buttonSearch");
            // Waits on row n, the first row added after the click, not the newest row.
            WaitUntil(() => Running.Items.Count > n && ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC.SearchState == SearchState.done, 60);
            GSearchCondition gsc = Ui(() => ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC);
            // Browse searches are named "BR: " plus the node's name and run in Books.
            Assert.Equal("BR: ビジネス・経済", gsc.Name);
            Assert.Equal("Books", gsc.ISRequest.SearchIndex);
            Assert.Equal(new[] { "はじめての経済学 身近な疑問から学ぶ" }, Titles(gsc));
            ShowBig(false);
        }

        [Fact]
        public void J18_CategorySearchOfALookedUpApparelItemSearchesApparel()
        {
            LookUp("B000APL001");
            Select("ノースレーン メンズ オックスフォードシャツ 長袖");
            ShowBig(true);
            Ui(() => Get<TabControl>(Big, "tabControl1").SelectedIndex = 6);
            var browse = Ui(() => Get<ItemBrowseView>(Big, "itemBrowseView1"));
            var tree = Ui(() => Get<TreeView>(browse, "treeView1"));
            Assert.Equal("アパレル＆シューズ", Ui(() => tree.Nodes[0].Text));
            Ui(() => tree.SelectedNode = tree.Nodes[0]);
            int n = Ui(() => Running.Items.Count);
            Click(browse, "buttonSearch");
            WaitUntil(() => Running.Items.Count > n && ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC.SearchState == SearchState.done, 60);
            GSearchCondition gsc = Ui(() => ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC);
            // For a looked-up apparel item the category search runs in Apparel, not Books.
            Assert.Equal("Apparel", gsc.ISRequest.SearchIndex);
            Assert.Equal(3, Titles(gsc).Length);
            ShowBig(false);
        }

        static void RightClick(ItemBrowseView browse, TreeView tree, TreeNode node)
        {
            var b = Ui(() => node.Bounds);
            // Clicks 2 pixels in from the left at the node's vertical middle, so the handler's
            // point falls on this node.
            Ui(() => Call(browse, "treeView1_MouseDown", tree, new MouseEventArgs(MouseButtons.Right, 1, b.X + 2, b.Y + b.Height / 2, 0)));
        }

        [Fact]
        public void J22_SimilarItemsFromTheResultListMenu()
        {
            LookUp("4101010013");
            Select("こころ (新潮文庫)");
            var menu = Ui(() => Results.ContextMenuStrip);
            // The menu item opens a form, so the click is started without waiting and the newest
            // SimilarityLookUpform is picked up.
            Do(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "類似アイテムを探す").PerformClick());
            SimilarityLookUpform form = null;
            WaitUntil(() => (form = Application.OpenForms.OfType<SimilarityLookUpform>().LastOrDefault()) != null);
            try
            {
                var list = Ui(() => Get<ListView>(form, "listView1"));
                Assert.True(Ui(() => Get<Label>(form, "labelFound").Visible));
                Assert.Contains("吾輩は猫である (新潮文庫)", Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
                // Search stays disabled until a row has been chosen.
                Assert.False(Ui(() => Get<Button>(form, "buttonSearch").Enabled));
                // A chosen row is queued as a lookup of that item.
                Ui(() => list.Items.Cast<ListViewItem>().First(i => i.Text == "吾輩は猫である (新潮文庫)").Selected = true);
                // Setting Selected does not raise Click, so the list's click handler is called
                // directly to enable Search.
                Ui(() => Call(form, "listView1_Click", list, EventArgs.Empty));
                int n = Ui(() => Running.Items.Count);
                Click(form, "buttonSearch");
                WaitUntil(() => Running.Items.Count > n && ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC.SearchState == SearchState.done, 60);
                GSearchCondition gsc = Ui(() => ((GARIAndReadyForWatchChanging)Running.Items[n].Tag).GSC);
                // A search from this form is named "SS:" plus the chosen title and looks up that
                // single item.
                Assert.Equal("SS:吾輩は猫である (新潮文庫)", gsc.Name);
                Assert.Equal(new[] { "吾輩は猫である (新潮文庫)" }, Titles(gsc));
            }
            finally
            {
                // The form is closed whatever happened, so no extra window is left open for the
                // next test.
                Ui(() => form.Close());
            }
        }

        [Fact]
        public void J23_LookupConditionAndAsinFromTheShownItem()
        {
            LookUp("410101003X");
            Select("吾輩は猫である (新潮文庫)");
            // 条件作成: a lookup of the shown item, not in the tree, so it cannot be overwritten.
            NewCondition(0);
            // 条件作成 on the small panel turns the shown item into a lookup on tab 1 with its ASIN.
            // It is not in the tree, so overwrite is disabled.
            Click(Small, "buttonGSC");
            Assert.Equal(1, Ui(() => Get<TabControl>(Srmp, "tabControl1").SelectedIndex));
            Assert.Equal("410101003X", AsinShown());
            Assert.False(Ui(() => Get<Button>(Srmp, "buttonOverWrite").Enabled));
            GSearchCondition gsc = Run();
            // This lookup is named "PP: " plus the item's title.
            Assert.Equal("PP: 吾輩は猫である (新潮文庫)", gsc.Name);
            Assert.Equal(new[] { "吾輩は猫である (新潮文庫)" }, Titles(gsc));
            // ASIN (small and big panels) copies the ASIN into the ASIN/ISBN tab.
            Select("吾輩は猫である (新潮文庫)");
            Asin("");
            Ui(() => Get<TabControl>(Srmp, "tabControl1").SelectedIndex = 0);
            // The ASIN buttons on both panels fill the lookup box and switch to tab 1, even when
            // tab 0 was showing.
            Click(Small, "buttonAsin");
            Assert.Equal("410101003X", AsinShown());
            Assert.Equal(1, Ui(() => Get<TabControl>(Srmp, "tabControl1").SelectedIndex));
            Asin("");
            ShowBig(true);
            Click(Big, "buttonAsin");
            Assert.Equal("410101003X", AsinShown());
            ShowBig(false);
        }
    }
}
