/*
 * Drives the running application's main window through its named controls to check menu
 * navigation, the version box and help, the enlarged item panel's offer box, the shopping cart,
 * marketplace offer pages, the product description view, associate link HTML and the associate ID
 * setting. Controls are found by field name through Get, and most reads and changes go through Ui
 * or Do so that Constant and the forms are touched where the class comment requires. The helpers
 * build on one another: Row runs Search, which fills the result list once per keyword; Select
 * picks rows on the search tab; and Lines and SubTotal read the cart back as text. Cart tests
 * begin with NewCart, and several tests end by returning to the search tab or the small panel,
 * because the tests share one application and its layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    // Shell pages, help and version; the item's offer box, the cart, marketplace offers, the
    // product description, associate links and the associate ID. Constant is read only on the UI
    // thread: Mono may run its static initialiser (which makes forms) when a test method is compiled,
    // and the first thread to make a control receives every BackgroundWorker completion.
    [Collection("app")]
    public class ShopTests
    {
        /// <summary>
        /// Two fixed items that Row finds in the results of the 夏目 keyword search; the cart shows
        /// their titles as こころ (新潮文庫) and 吾輩は猫である (新潮文庫).
        /// </summary>
        const string Kokoro = "4101010013", Neko = "410101003X";

        static void Menu(string item) { Do(() => Get<ToolStripMenuItem>(Main, item).PerformClick()); }
        /// <summary>
        /// J03 ties index 0 to the search page, 1 to the browser and 2 to the results observation
        /// page.
        /// </summary>
        static int Tab() { return Ui(() => Get<TabControl>(Main, "tabControl1").SelectedIndex); }
        /// <summary>
        /// The list view sits inside the resultItemsList1 user control, so it is found in two
        /// steps.
        /// </summary>
        static ListView Results() { return Ui(() => Get<ListView>(Get<ResultItemsList>(Main, "resultItemsList1"), "listView1")); }
        static ItemPanelBig Big() { return Ui(() => Get<ItemPanelBig>(Main, "_itemPanelBig")); }
        static ItemPanelSmall Small() { return Ui(() => Get<ItemPanelSmall>(Main, "itemPanelSmall1")); }
        static ShoppingCartPanel Cart() { return Ui(() => Get<ShoppingCartPanel>(Main, "shoppingCartPanel1")); }
        /// <summary>
        /// The main form's field naming the large control that currently fills the view; tests
        /// compare it with the big panel, the description, the link view or splitContainer2, the
        /// normal layout.
        /// </summary>
        static Control Shown() { return Ui(() => Get<Control>(Main, "_currentShownBigControl")); }

        static T Dialog<T>() where T : Form
        {
            T f = null;
            // f is assigned inside the condition, so the form found by the successful poll is
            // returned; hidden forms of type T are skipped.
            WaitUntil(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible)) != null);
            return f;
        }

        // The rows of a keyword search of genre page `page` for offers of every seller and
        // condition, run through the search editor the first time.
        static ListViewItem[] Search(int page, string keyword)
        {
            // The list is fetched once; the rows function below is evaluated again on each call
            // and poll.
            var list = Results();
            // Only rows whose request has this exact keyword and MerchantId "All" count, so rows
            // from other searches in the same list are ignored; every row's Tag must be a
            // GscAndResponsItem, and rows with no ISRequest are skipped.
            Func<ListViewItem[]> rows = () => list.Items.Cast<ListViewItem>().Select(i => new { i, r = ((GscAndResponsItem)i.Tag).GSC.ISRequest })
                .Where(x => x.r != null && x.r.Keywords == keyword && x.r.MerchantId == "All").Select(x => x.i).ToArray();
            // Matching rows already present mean the search is not run again, so repeated Row
            // calls reuse one search.
            if (Ui(rows).Length == 0)
            {
                var srmp = Ui(() => Get<SearchReviseMainPanel>(Main, "searchReviseMainPanel1"));
                Ui(() =>
                {
                    // The genre page is shown first, and the keyword and condition are then set on
                    // its firstParentPanel1.
                    srmp.ShowPage(page);
                    var fpp = Get<FirstParentPanel>(srmp, "firstParentPanel1");
                    Get<TextBoxWithBlankPasteButton>(fpp, "textBoxKeyword").Text = keyword;
                    Get<ConditionComboBox.ConditionComboBox>(fpp, "conditionComboBox1").Condition = AmazonProductAdvtApi2.Condition.All;
                });
                Click(srmp, "buttonExecute");
                // A modal dialog right after Execute means the search did not run; Answer closes
                // it with OK and its returned text becomes the failure message.
                if (Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))) Assert.Fail(Answer(DialogResult.OK));
                // Waits with a longer limit than the other waits, since the rows arrive only when
                // the search completes.
                WaitUntil(() => rows().Length > 0, 60);
            }
            return Ui(rows);
        }

        static ListViewItem Row(string asin)
        {
            // First throws when the ASIN is not among the search rows.
            return Search(0, "夏目").First(i => ((GscAndResponsItem)i.Tag).ITEM.ASIN == asin);
        }

        /// <summary>
        /// At least one row must be passed, since rows[0] locates the list.
        /// </summary>
        static void Select(params ListViewItem[] rows)
        {
            Ui(() =>
            {
                // Switches to the search tab so the selection drives the item panels shown there.
                Get<TabControl>(Main, "tabControl1").SelectedIndex = 0;
                // Clears the current selection so that only the given rows end up selected;
                // ToArray copies the items because unselecting changes SelectedItems during the
                // loop.
                foreach (ListViewItem i in rows[0].ListView.SelectedItems.Cast<ListViewItem>().ToArray()) i.Selected = false;
                foreach (var r in rows) r.Selected = true;
            });
        }

        // The cart's lines top down as "title/seller/quantity/total".
        static string[] Lines()
        {
            // Sorting by Top gives on-screen order whatever the order of the panel's Controls
            // collection; every control in panelItems must be a ShoppingCartItem.
            return Ui(() => Get<Panel>(Cart(), "panelItems").Controls.Cast<ShoppingCartItem>().OrderBy(l => l.Top).Select(l =>
                Get<TextBox>(l, "textBoxTitile").Text + "/" + Get<TextBox>(l, "textBoxShopName").Text + "/"
                + Get<PositiveIntgerTextBox.PositiveIntegerTextBox>(l, "positiveIntegerTextBoxNum").CurrentValue + "/"
                + Get<TextBox>(l, "textBoxTotalPrice").Text).ToArray());
        }

        static string SubTotal() { return Ui(() => Get<TextBox>(Cart(), "textBoxSubTotal").Text); }

        static ShoppingCartItem Line(string title)
        {
            // First line whose title starts with the given prefix; throws if no line matches.
            return Ui(() => Get<Panel>(Cart(), "panelItems").Controls.Cast<ShoppingCartItem>().First(l => Get<TextBox>(l, "textBoxTitile").Text.StartsWith(title)));
        }

        // A new cart, as after start-up: the next add creates it.
        static void NewCart() { Ui(() => Constant.CartId = ""); }
        static string CartId() { return Ui(() => Constant.CartId); }

        /// <summary>
        /// Opens the associate ID dialog from the menu, types the id and presses OK, or Cancel when
        /// ok is false.
        /// </summary>
        static void SetAssociateId(string id, bool ok = true)
        {
            Menu("アソシエイトID設定ToolStripMenuItem");
            var f = Dialog<AssociateIDForm>();
            Ui(() =>
            {
                Get<TextBox>(f, "textBoxAssociateID").Text = id;
                Get<Button>(f, ok ? "buttonOK" : "buttonCancel").PerformClick();
            });
            // Waits for the dialog to close so later reads see the saved or kept id.
            WaitUntil(() => !f.Visible);
        }

        [Fact]
        public void J03_MenuItemsSelectThePages()
        {
            Menu("ブラウザ画面BToolStripMenuItem");
            Assert.Equal(1, Tab());
            Menu("検索結果変化観察画面CToolStripMenuItem");
            Assert.Equal(2, Tab());
            Menu("検索画面SToolStripMenuItem");
            Assert.Equal(0, Tab());
        }

        [Fact]
        public void J04_VersionAndOnlineHelpInTheBuiltInBrowser()
        {
            Menu("バージョン情報VToolStripMenuItem");
            // The version dialog's text must contain "バージョン " followed by Constant.Ver; Answer
            // closes it with OK.
            Assert.Contains("バージョン " + Ui(() => Constant.Ver), Answer(DialogResult.OK));
            // Mono's WebBrowser loads nothing: the browser tab is shown and told the help page.
            Menu("オンラインヘルプaBrToolStripMenuItem");
            Assert.Equal(1, Tab());
            // Get<string> also reads private non-control fields, here the browser's last requested
            // URL.
            Assert.Equal("http://www.app-home.example/framepageHelpV3.htm", Ui(() => Get<string>(Get<SimpleBrowser>(Main, "_simpleBrowser"), "_oldUrl")));
            // Returns to the search tab, as the other tests expect.
            Menu("検索画面SToolStripMenuItem");
        }

        [Fact]
        public void J19_OfferBoxShowsTheShopsOfferAndPutsTheQuantityInTheCart()
        {
            // A fresh cart, so the one line asserted below is the only line.
            NewCart();
            Select(Row(Kokoro));
            Click(Small(), "buttonBig");
            var info = Ui(() => Get<ItemAmazonMainInfo>(Big(), "itemAmazonMainInfo1"));
            // The offer box's quantity and cart button lie inside the enlarged panel's main info.
            Assert.True(Ui(() => Get<GroupBox>(info, "groupBox1").Bottom <= info.ClientSize.Height));
            // Amazon price, shipping, points and normal price of the first item's offer.
            Assert.Equal(new[] { "￥ 420", "在庫あり。", "4pt", "￥ 420" }, Ui(() => new[] { "textBoxAmazonPrice", "textBoxShipment", "textBoxPoint", "textBoxNormalPrice" }.Select(n => Get<TextBox>(info, n).Text).ToArray()));
            // The quantity goes to the small panel, and the small panel's back to the offer box.
            Ui(() => Get<NumericUpDown>(info, "numericUpDown1").Value = 3);
            // Setting 3 in the offer box shows 3 in the small panel.
            Assert.Equal(3, Ui(() => Get<NumericUpDown>(Small(), "numericUpDownCartNum").Value));
            Ui(() => Get<NumericUpDown>(Small(), "numericUpDownCartNum").Value = 2);
            Assert.Equal(2, Ui(() => Get<NumericUpDown>(info, "numericUpDown1").Value));
            Click(info, "buttonCart");
            // Quantity 2 at ￥ 420 gives the line total ￥ 840.
            Assert.Equal(new[] { "こころ (新潮文庫)/Amazon.co.jp/2/￥ 840" }, Lines());
            // The first add creates the cart, which sets CartId.
            Assert.NotEqual("", CartId());
            // aBr: the item's page in the built-in browser.
            Click(info, "buttonUrlSimpleOpen");
            Assert.Equal(1, Tab());
            Assert.StartsWith("http://www.amazon.co.jp/dp/" + Kokoro, Ui(() => Get<string>(Get<SimpleBrowser>(Main, "_simpleBrowser"), "_oldUrl")));
            Menu("検索画面SToolStripMenuItem");
            // A discounted offer with stock and no points.
            Select(Search(6, "ヘッドホン")[0]);
            Assert.Equal(new[] { "￥ 2,320", "24%", "12", "" }, Ui(() => new[] { "textBoxDiscountPrice", "textBoxDiscount", "textBoxTotalNew", "textBoxPoint" }.Select(n => Get<TextBox>(info, n).Text).ToArray()));
            // Discount and new-count panels show; the points panel hides when its text is empty.
            Assert.Equal(new[] { true, true, false }, Ui(() => new[] { "panelDiscount", "panelTotalNew", "panelPoint" }.Select(n => Get<Panel>(info, n).Visible).ToArray()));
            Click(Big(), "buttonSmall");
            // Shrinking the big panel brings back the normal layout.
            Assert.Equal(Ui(() => Get<Control>(Main, "splitContainer2")), Shown());
            // An item no one sells new through the shop: no cart, here or in the small panel.
            Select(Search(1, "Stars")[0]);
            // Both cart buttons are disabled and the Amazon price is blank for an item with no
            // such offer.
            Assert.False(Ui(() => Get<Button>(info, "buttonCart").Enabled || Get<Button>(Small(), "buttonCart").Enabled));
            Assert.Equal("", Ui(() => Get<TextBox>(info, "textBoxAmazonPrice").Text));
        }

        [Fact]
        public void J20_CartCreatesAddsChangesAndDeletes()
        {
            NewCart();
            Select(Row(Kokoro));
            // The first add of a new cart sets CartId; later adds must keep it.
            Click(Small(), "buttonCart");
            string cartId = CartId();
            Assert.NotEqual("", cartId);
            Assert.Equal("￥ 420", SubTotal());
            // The same offer again: the service's error is shown and the cart stays.
            Click(Small(), "buttonCart");
            // Answer closes the error box and returns its text, which holds the service's message.
            Assert.Contains("already in your cart", Answer(DialogResult.OK));
            Assert.Single(Lines());
            // A second item goes into the same cart.
            Select(Row(Neko));
            Click(Small(), "buttonCart");
            Assert.Equal(cartId, CartId());
            Assert.Equal(new[] { "こころ (新潮文庫)/Amazon.co.jp/1/￥ 420", "吾輩は猫である (新潮文庫)/Amazon.co.jp/1/￥ 780" }, Lines());
            // ￥ 420 + ￥ 780 = ￥ 1,200.
            Assert.Equal("￥ 1,200", SubTotal());
            // Quantity typed and confirmed with Enter.
            var box = Get<PositiveIntgerTextBox.PositiveIntegerTextBox>(Line("こころ"), "positiveIntegerTextBoxNum");
            // The trailing line break confirms the value as Enter would; 3 × ￥ 420 = ￥ 1,260 and
            // the subtotal becomes ￥ 1,260 + ￥ 780 = ￥ 2,040.
            Do(() => Get<TextBox>(box, "textBox1").Text = "3\r\n");
            Assert.Contains("こころ (新潮文庫)/Amazon.co.jp/3/￥ 1,260", Lines());
            Assert.Equal("￥ 2,040", SubTotal());
            Click(Line("こころ"), "buttonDelete");
            Assert.Equal(new[] { "吾輩は猫である (新潮文庫)/Amazon.co.jp/1/￥ 780" }, Lines());
            Click(Line("吾輩"), "buttonDelete");
            Assert.Empty(Lines());
            // An empty cart shows an empty subtotal, not ￥ 0.
            Assert.Equal("", SubTotal());
            // The emptied cart is still the one used.
            Select(Row(Kokoro));
            Click(Small(), "buttonCart");
            // Deleting every line keeps the cart ID, so the next add reuses it.
            Assert.Equal(cartId, CartId());
            Assert.Single(Lines());
        }

        [Fact]
        public void J21_MarketplaceSummaryOfferPagesSellersAndCart()
        {
            NewCart();
            Select(Row(Kokoro));
            var small = Ui(() => Get<MarketPlaceSmall>(Big(), "marketPlaceSmall1"));
            // One summary row per condition as condition/lowest price/offer count.
            Assert.Equal(new[] { "新品/￥ 420/2", "中古/￥ 1/7", "コレクター商品/￥ 3,800/3" }, Ui(() => Get<ListView>(small, "listViewSummary").Items.Cast<ListViewItem>()
                .Select(i => string.Join("/", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray()));
            Click(Small(), "buttonBig");
            // The summary sits on the big panel's 出品 tab.
            Ui(() =>
            {
                // Walks up the parents to the enclosing tab page and selects it, so the summary is
                // visible before its button is clicked; the loop assumes such a tab page exists.
                Control page = small;
                while (!(page is TabPage)) page = page.Parent;
                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            });
            // Enlarging the summary puts MarketBig into the big panel's panelFill.
            Click(small, "buttonBig");
            var market = Ui(() => Get<MarketBig>(Big(), "marketBig1"));
            Assert.True(Ui(() => market.Parent == Get<Control>(Big(), "panelFill")));
            var offers = Ui(() => Get<ListView>(market, "listViewOffers"));
            Func<string[]> sellers = () => Ui(() => offers.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Equal("1 / 2 ページ", Ui(() => Get<Label>(market, "labelPage").Text));
            // The first offer page lists 10 sellers.
            Assert.Equal(10, sellers().Length);
            Assert.Contains("古書みどり堂", sellers());
            Assert.DoesNotContain("AUJZDE8GXD6NCF", sellers());
            // Page 2 is fetched by offer page.
            Click(market, "buttonNext");
            Assert.Equal("2 / 2 ページ", Ui(() => Get<Label>(market, "labelPage").Text));
            Assert.Equal(new[] { "コレクターズ蔵", "コレクターズ蔵" }, sellers());
            // On the last page Prev is enabled and Next is disabled.
            Assert.Equal(new[] { true, false }, Ui(() => new[] { Get<Button>(market, "buttonPrev").Enabled, Get<Button>(market, "buttonNext").Enabled }));
            Ui(() => offers.Items[0].Selected = true);
            // Selecting an offer fills the seller label with its name, rating and rating count.
            Assert.StartsWith("コレクターズ蔵　評価 4.9　(210件)", Ui(() => Get<Label>(market, "labelSeller").Text));
            Click(market, "buttonCart");
            // The line carries the selected seller's name and price, 1 × ￥ 6,500.
            Assert.Equal(new[] { "こころ (新潮文庫)/コレクターズ蔵/1/￥ 6,500" }, Lines());
            Click(market, "buttonPrev");
            Assert.Equal(10, sellers().Length);
            Click(market, "buttonSmall");
            // Shrinking the offer list detaches MarketBig and puts splitContainer1 back into
            // panelFill.
            Assert.True(Ui(() => market.Parent == null && Get<Control>(Big(), "splitContainer1").Parent == Get<Control>(Big(), "panelFill")));
            Click(Big(), "buttonSmall");
        }

        [Fact]
        public void J21_ProductDescriptionLoadsWhileShown()
        {
            Select(Row(Kokoro));
            Click(Small(), "buttonBig");
            Click(Big(), "buttonProductDescription");
            var pd = Ui(() => Get<ProductDescription>(Main, "_productDescription"));
            // The description view replaces the big panel as the shown control.
            Assert.Equal(pd, Shown());
            var text = Ui(() => Get<TextBox>(pd, "textBoxDescription").Text);
            Assert.StartsWith("【タイトル】\r\nこころ (新潮文庫)", text);
            Assert.Contains("【内容紹介】\r\n親友を裏切って", text);
            // While shown, another item's description is loaded at once; one without reviews says so.
            Select(Row(Neko));
            // Polled outside Ui until the newly selected item's title appears in the description
            // text.
            WaitUntil(() => Get<TextBox>(pd, "textBoxDescription").Text.Contains("吾輩は猫である"));
            Assert.EndsWith("このアイテムに対する説明はありません。", Ui(() => Get<TextBox>(pd, "textBoxDescription").Text));
            Click(pd, "buttonClose");
            Assert.Equal(Big(), Shown());
            // Closing the view shows the big panel again and clears ProductDescriptionShowed.
            Assert.False(Ui(() => Constant.ProductDescriptionShowed));
            Click(Big(), "buttonSmall");
        }

        [Fact]
        public void J24_LinkHtmlForTheSelectedRows()
        {
            // The associate ID must be set so the tag appears in the generated links.
            SetAssociateId("shoptest-22");
            var link = Ui(() => Get<LinkBig>(Main, "_linkBig"));
            var ril = Ui(() => Get<ResultItemsList>(Main, "resultItemsList1"));
            Func<string> html = () => Ui(() => Get<TextBox>(link, "textBoxHTML").Text);
            // No row selected: an empty page.
            var k = Row(Kokoro);
            Select(k);
            // Select then deselect leaves no row selected, so the link page comes out empty.
            Ui(() => k.Selected = false);
            Click(ril, "buttonLink");
            Assert.Equal("", html());
            // button3 closes the link view and restores the normal layout, as the end of this test
            // checks.
            Click(link, "button3");
            Select(Row(Kokoro), Row(Neko));
            Click(ril, "buttonLink");
            Assert.Equal(link, Shown());
            // The rows come in list order, which an earlier column sort may have changed.
            Assert.Matches("<!-- begin 1/2  (こころ|吾輩は猫である) \\(新潮文庫\\) -->", html());
            Assert.Matches("<!-- end 2/2  (こころ|吾輩は猫である) \\(新潮文庫\\) -->", html());
            Assert.Contains("こころ (新潮文庫) -->", html());
            Assert.Contains("吾輩は猫である (新潮文庫) -->", html());
            // The product link carries the ASIN and the associate ID as tag.
            Assert.Contains("gp/product/" + Kokoro + "?ie=UTF8&tag=shoptest-22&", html());
            Assert.Contains("creativeASIN=" + Neko, html());
            // Picture frame: colours without '#', border and window options.
            Ui(() => Get<RadioButton>(link, "radioButtonPCPic").Checked = true);
            // The picture frame link's query includes the associate ID, the ASIN, the colours and
            // the frame options.
            Assert.Contains("rcm-jp.amazon.co.jp/e/cm?t=shoptest-22&o=9&p=8&l=as1&asins=" + Kokoro + "&fc1=000000&IS2=1&lt1=_top&lc1=0000FF&bc1=000000&bg1=FFFFFF&f=ifr", html());
            // Mobile text link; no preview.
            Ui(() => Get<RadioButton>(link, "radioButtonMovable").Checked = true);
            // The mobile text link carries the ASIN as a and the associate ID as at; preview is
            // disabled for mobile links.
            Assert.Contains("gp/aw/rd.html?ie=UTF8&dl=1&uid=NULLGWDOCOMO&lc=msn&a=" + Neko + "&at=shoptest-22&", html());
            Assert.False(Ui(() => Get<Button>(link, "buttonPreview").Enabled));
            // Mobile picture link: each product's own picture.
            Ui(() => Get<RadioButton>(link, "radioButtonMBImageSmall").Checked = true);
            Assert.Contains("images/P/" + Kokoro + ".09._AA40_", html());
            Assert.Contains("images/P/" + Neko + ".09._AA40_", html());
            Ui(() => Get<RadioButton>(link, "radioButtonMBText").Checked = true);
            // Restores PC text mode, the mode the last two checks expect, before closing the view.
            Ui(() => { Get<RadioButton>(link, "radioButtonPC").Checked = true; Get<RadioButton>(link, "radioButtonPCText").Checked = true; });
            Assert.True(Ui(() => Constant.associate.IsForPC && Constant.associate.IsForPCandOnlyText));
            Click(link, "button3");
            Assert.Equal(Ui(() => Get<Control>(Main, "splitContainer2")), Shown());
        }

        [Fact]
        public void J25_AssociateIdIsSetShownAndSaved()
        {
            var panelLink = Ui(() => Get<Panel>(Get<ResultItemsList>(Main, "resultItemsList1"), "panelLink"));
            var idBox = Ui(() => Get<TextBox>(Get<LinkBig>(Main, "_linkBig"), "textBoxAssociateID"));
            SetAssociateId("");
            // An empty ID collapses the link panel to zero height.
            Assert.Equal(0, Ui(() => panelLink.Height));
            SetAssociateId("myshop-22");
            Assert.Equal("myshop-22", Ui(() => Constant.associate.AssociateID));
            Assert.Equal("myshop-22", Ui(() => idBox.Text));
            // With an ID set, the ID box shows it and the link panel is 28 high.
            Assert.Equal(28, Ui(() => panelLink.Height));
            SetAssociateId("other-22", false);
            // Cancel leaves the stored ID unchanged.
            Assert.Equal("myshop-22", Ui(() => Constant.associate.AssociateID));
            // Written to Setting.set as the exit does, replacing the one stored.
            Ui(() => Call(Main, "SaveSettingFile"));
            var db = com.db4o.Db4o.OpenFile(Ui(() => Constant.UserSettingFileNameWithPath));
            try
            {
                // Exactly one stored Associate, holding the current ID, so saving replaced the
                // earlier one rather than adding another.
                Assert.Equal(new[] { "myshop-22" }, db.Query<Associate>(a => true).Select(a => a.AssociateID).ToArray());
            }
            finally
            {
                // Closing in finally releases the settings file even when the assertion fails.
                db.Close();
            }
        }
    }
}
