/*
 * Drives the running program through its forms to test watches on search results. A watch is
 * registered from a search row or a result item, the watch timer runs the ones that are due, and
 * the tests check the notice windows and mail that follow. Watches are also run, altered and
 * deleted from the watch tab's lists, and the notice settings are checked once saved. The helpers
 * reach controls by their field names, set them, click buttons and then wait on list contents. The
 * last three tests call the rule and schedule classes directly, without the forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AmazonProductAdvtApi;
using PositiveIntgerTextBox;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    /// <summary>
    /// Tests in the "app" collection share one running program and its static settings, so lists
    /// keep rows left by earlier tests; each test uses its own J-numbered watch names.
    /// </summary>
    [Collection("app")]
    public class WatchTests
    {
        /// <summary>
        /// ASINs that a 新潮文庫 keyword search is expected to return: OpenItemWatch finds Kokoro by
        /// ASIN, and the search-watch test expects Neko among the set-up's seen ASINs.
        /// </summary>
        const string Kokoro = "4101010013", Neko = "410101003X";

        // Mono runs Constant's type initializer when it compiles a method that reads it: the
        // program must be running (on its own thread) before a test method is compiled.
        public WatchTests() { Start(); }

        /// <summary>
        /// Search and OpenWatch use index 0 for the search side; ClickOnRow uses index 2 for the
        /// watch tab and its cw lists.
        /// </summary>
        static void Tab(int i) { Ui(() => Get<TabControl>(Main, "tabControl1").SelectedIndex = i); }

        /// <summary>
        /// Reads a field of the main window by name.
        /// </summary>
        static T Part<T>(string field) { return Ui(() => Get<T>(Main, field)); }

        // Runs a keyword search in 和書 and returns its row of the running list once it is done.
        static ListViewItem Search(string keyword)
        {
            // The search tab must be shown before its panels are driven.
            Tab(0);
            var srmp = Part<SearchReviseMainPanel>("searchReviseMainPanel1");
            var run = Ui(() => Get<ListView>(Part<ExcutingGSearchConditionListPanel>("excutingGSearchConditionListPanel1"), "listView1"));
            // The count before the click lets the wait tell the new row from rows left by earlier
            // searches.
            int before = Ui(() => run.Items.Count);
            Ui(() =>
            {
                // Page 0 holds the first panel, which has the keyword box.
                srmp.ShowPage(0);
                Get<TextBoxWithBlankPasteButton>(Get<FirstParentPanel>(srmp, "firstParentPanel1"), "textBoxKeyword").Text = keyword;
            });
            Click(srmp, "buttonExecute");
            // A new row is not enough, because its results may still be loading; the row is done
            // once its Tag has a non-null ItemList.
            WaitUntil(() => run.Items.Count > before && ((GARIAndReadyForWatchChanging)run.Items[run.Items.Count - 1].Tag).ItemList != null, 60);
            // This assumes that the last row is this search's row.
            return Ui(() => run.Items[run.Items.Count - 1]);
        }

        // Opens the watch set-up (WatchChangingBig) from a row's context menu, as the user does.
        static WatchChangingBig OpenWatch(ListViewItem row)
        {
            Tab(0);
            Ui(() =>
            {
                // Clearing the selection first makes the menu act on this row alone.
                row.ListView.SelectedItems.Clear();
                row.Selected = true;
                // Single throws if the menu has no item, or more than one, with this text.
                row.ListView.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "検索結果変化観察に登録").PerformClick();
            });
            var big = Part<WatchChangingBig>("_watchChangingBig");
            // The set-up is shown by adding it to panel1; registering removes it again (see J35).
            Assert.True(Ui(() => Get<Panel>(Main, "panel1").Controls.Contains(big)));
            return big;
        }

        static WatchChangingBig OpenItemWatch(string asin)
        {
            // The current result list is checked first, so a search runs only when no row carries
            // the ASIN.
            var list = Ui(() => Get<ListView>(Part<ResultItemsList>("resultItemsList1"), "listView1"));
            Func<ListViewItem> find = () => list.Items.Cast<ListViewItem>().FirstOrDefault(i => ((GscAndResponsItem)i.Tag).ITEM.ASIN == asin);
            if (Ui(find) == null)
            {
                Search("新潮文庫");
            }
            // If the search does not bring the item either, find gives null and OpenWatch fails on
            // it.
            return OpenWatch(Ui(find));
        }

        // Fills the set-up: name, the rules to tick (checkbox → threshold, -1 keeps the panel's),
        // timing (boot-once 0 s or none) and notices; then registers and answers the messages.
        static string Register(WatchChangingBig big, string name, Dictionary<string, int> rules, bool bootNow, bool repeat,
            bool auto = true, params string[] notices)
        {
            // The rule, timing and notice sections are separate controls inside the set-up.
            var il = Get<WatchChangingILSetting>(big, "watchChangingILSetting1");
            var timing = Get<WatchChangingTiming>(big, "watchChangingTiming1");
            var how = Get<WatchChangingHowToNotify>(big, "watchChangingHowToNotify1");
            Ui(() =>
            {
                Get<TextBox>(big, "textBoxName").Text = name;
                // Every rule is unticked first, so only the rules passed in end up ticked.
                NoRules(il);
                foreach (var r in rules)
                {
                    // Keys are checkbox field names, and Substring(8) cuts the 8-letter "checkBox"
                    // prefix to name the threshold box, so "checkBoxAmazonPrice" sets
                    // "PITAmazonPrice".
                    Get<CheckBox>(il, r.Key).Checked = true;
                    if (r.Value >= 0)
                    {
                        Get<PositiveIntegerTextBox>(il, "PIT" + r.Key.Substring(8)).CurrentValue = r.Value;
                    }
                }
                Get<CheckBox>(timing, "checkBoxBootOnce").Checked = bootNow;
                // With a boot-once delay of 0 minutes, a boot-once watch is due at the program's
                // start time, which has already passed, so the timer runs it at once.
                Get<PositiveIntegerTextBox>(timing, "PITBootMinute").CurrentValue = 0;
                Get<CheckBox>(timing, "checkBoxRepeat").Checked = repeat;
                foreach (var n in new[] { "checkBoxWindow", "checkBoxSound", "checkBoxMail01", "checkBoxMail02", "checkBoxMail03" })
                {
                    // Each of the five notice boxes is set, so any box not named in notices is
                    // cleared.
                    Get<CheckBox>(how, n).Checked = notices.Contains(n);
                }
            });
            Click(big, auto ? "buttonResisitAsAuto" : "buttonResisitAsManual");
            // The text of the message that was answered is returned, so callers can check whether
            // the watch was registered or refused.
            return Answer(DialogResult.OK);
        }

        static void NoRules(WatchChangingILSetting il)
        {
            // Reflection over the private instance CheckBox fields unticks every checkbox of the
            // section, whatever its name. The caller must do this on the form's side: Register
            // calls it inside its Ui block, and J35 wraps it.
            foreach (var f in typeof(WatchChangingILSetting).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(CheckBox)))
            {
                ((CheckBox)f.GetValue(il)).Checked = false;
            }
        }

        /// <summary>
        /// The list argument names a field of the main window, and each such list keeps its rows in
        /// an inner listView1.
        /// </summary>
        static ListView Rows(string list) { return Ui(() => Get<ListView>(Part<Control>(list), "listView1")); }

        static string[] Names(string list)
        {
            var lv = Rows(list);
            // Each row's Tag is a WatchConditionAndResultItems, and the watch's name is read from
            // it.
            return Ui(() => lv.Items.Cast<ListViewItem>().Select(i => ((WatchConditionAndResultItems)i.Tag).WatchConditon.Name).ToArray());
        }

        // Selects the watch's row in a list of the watch tab and clicks one of the list's buttons.
        static void ClickOnRow(string list, string name, string button)
        {
            Tab(2);
            var c = Part<Control>(list);
            Do(() =>
            {
                // Selection is cleared so that the button acts on this watch only; First throws if
                // no row has the name.
                var lv = Get<ListView>(c, "listView1");
                lv.SelectedItems.Clear();
                lv.Items.Cast<ListViewItem>().First(i => ((WatchConditionAndResultItems)i.Tag).WatchConditon.Name == name).Selected = true;
                Get<Button>(c, button).PerformClick();
            });
        }

        [Fact]
        public void J35_WatchAnItemFromTheResultList()
        {
            var big = OpenItemWatch(Kokoro);
            var il = Get<WatchChangingILSetting>(big, "watchChangingILSetting1");
            // The rule section shows the item the watch was opened for.
            Assert.Equal(Kokoro, Ui(() => il.ShownAsin()));
            // The panel starts from the shop's own offer: 420 yen.
            Assert.Equal(420, Ui(() => Get<PositiveIntegerTextBox>(il, "PITAmazonPrice").CurrentValue));
            // With no rule ticked, registering is refused with a message and the set-up stays
            // open, so Register can go on using the same panel.
            Ui(() => NoRules(il));
            Click(big, "buttonResisitAsAuto");
            Assert.Contains("通知条件が設定されていません", Answer(DialogResult.OK));

            // A threshold of -1 keeps the panel's starting 420, so the condition reads as below
            // 420 yen.
            Assert.Contains("登録しました", Register(big, "J35 こころ", new Dictionary<string, int> { { "checkBoxAmazonPrice", -1 } }, false, true, true, "checkBoxWindow"));
            WaitUntil(() => !Get<Panel>(Main, "panel1").Controls.Contains(big));
            // SubItems[2] holds the watch's name and SubItems[3] holds its condition text.
            var row = Ui(() => Rows("cwWaitingAndExecute1").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "J35 こころ"));
            Assert.Equal("Amazonでの価格が420円未満になった時", Ui(() => row.SubItems[3].Text));
            var wc = (WatchConditionForIL)((WatchConditionAndResultItems)row.Tag).WatchConditon;
            // The lookup is built for this one ASIN, restricted to the shop's merchant id and
            // marked with the watch process number.
            Assert.Equal(new[] { Kokoro }, wc.GSC.ILRequset.ItemId);
            Assert.Equal(Constant.AmazonMerchantID, wc.GSC.ILRequset.MerchantId);
            Assert.Equal(Constant.FromWCProcessNo, wc.GSC.ProcessNumber);
            Assert.True(wc.IsAutoMode && wc.IsRepeat && wc.IsWindowNotice);
            // Repeating daily from when its data was got: not due yet, so it stays waiting.
            Assert.Equal(wc.GSC.LatelyUsedDate.AddDays(1), wc.ScheduledExecuteDateTime());
        }

        [Fact]
        public void J36_DueItemWatchRunsAndGivesNoticeByWindowAndMail()
        {
            var mail = Constant.cwNotifyEmai;
            // Mail notices are pointed at the local SMTP port and at addresses the test can look
            // for in MailDir.
            mail.SmtpServer = "127.0.0.1";
            mail.SmtpPort = SmtpPort;
            mail.FromAddress = "watch@example.com";
            mail.ToAddress01 = "j36@example.com";
            Constant.cwNotifySound.systemSoundOn = true;
            // Files already present are set aside so that only mail sent by this run is read.
            var before = Directory.GetFiles(MailDir, "*.eml");

            var big = OpenItemWatch(Kokoro);
            // A threshold of 500 against the current 420 makes the rule met; boot-once is set with
            // repeat.
            Assert.Contains("登録しました", Register(big, "J36 こころ", new Dictionary<string, int> { { "checkBoxAmazonPrice", 500 } },
                true, true, true, "checkBoxWindow", "checkBoxMail01", "checkBoxSound"));

            // The watch timer finds it due (once, 0 s after launch) and runs the lookup.
            CWNotifyWindowForIL w = null;
            // Each notice window's title contains the watch's name, which tells it apart from
            // windows of other watches.
            WaitUntil(() => (w = Application.OpenForms.OfType<CWNotifyWindowForIL>().FirstOrDefault(f => f.Text.Contains("J36 こころ"))) != null, 60);
            var met = Ui(() => Get<ListView>(Get<CWResultForIL>(w, "cwResultForIL1"), "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Amazonでの価格が500円未満になった時（現在 420）" }, met);
            // After a met run the watch moves from the waiting list to cwPass1.
            Assert.Contains("J36 こころ", Names("cwPass1"));
            Assert.DoesNotContain("J36 こころ", Names("cwWaitingAndExecute1"));
            Ui(() => w.Close());

            string eml = null;
            // The first new .eml that names this test's address is taken.
            WaitUntil(() => (eml = Directory.GetFiles(MailDir, "*.eml").Except(before).Select(File.ReadAllText)
                .FirstOrDefault(t => t.Contains("j36@example.com"))) != null, 20);
            // The body, in base64: the item and the rule it met.
            var body = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Split(eml, "\r?\n\r?\n", RegexOptions.None)[1].Replace("\r", "").Replace("\n", "")));
            Assert.StartsWith("アイテム名:こころ (新潮文庫)が ", body);
            Assert.Contains("満たした内容\nAmazonでの価格が500円未満になった時（現在 420）\n以上です。", body);
        }

        [Fact]
        public void J36_SearchWatchGivesNoticeOfANewItem()
        {
            var big = OpenWatch(Search("新潮文庫"));
            // _asins is the set-up's private list of ASINs seen when it was opened, and the run
            // compares new results against it.
            var seen = Ui(() => Get<List<string>>(Get<WatchChangingISSetting>(big, "watchChangingISSetting1"), "_asins"));
            Assert.Contains(Neko, seen);
            // As if this item had not been on sale when the watch was set up.
            Ui(() => seen.Remove(Neko));
            // No item rules are used: the run is due at once and does not repeat.
            Assert.Contains("登録しました", Register(big, "J36 新潮文庫", new Dictionary<string, int>(), true, false, true, "checkBoxWindow"));

            CWNotifyWindowForIS w = null;
            WaitUntil(() => (w = Application.OpenForms.OfType<CWNotifyWindowForIS>().FirstOrDefault(f => f.Text.Contains("J36 新潮文庫"))) != null, 60);
            var found = Ui(() => Get<ListView>(w, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            // Only the item removed from the seen list is reported as new.
            Assert.Equal(new[] { "吾輩は猫である (新潮文庫)" }, found);
            Assert.Contains("J36 新潮文庫", Names("cwPass1"));
            Ui(() => w.Close());
            Tab(0);
        }

        [Fact]
        public void J37_RunNowUpdateAndDeleteWatches()
        {
            var big = OpenItemWatch(Kokoro);
            // Never met, runs only when asked.
            Assert.Contains("登録しました", Register(big, "J37 こころ", new Dictionary<string, int> { { "checkBoxAmazonPrice", 1 } }, false, false));
            Assert.Contains("J37 こころ", Names("cwWaitingAndExecute1"));

            // Running it takes the watch out of the waiting list at once, and it reaches the done
            // list when the run ends.
            ClickOnRow("cwWaitingAndExecute1", "J37 こころ", "buttonExecute");
            Assert.DoesNotContain("J37 こころ", Names("cwWaitingAndExecute1"));
            // Not met and not repeating: it ends in the done list.
            WaitUntil(() => Names("cwDone1").Contains("J37 こころ"), 60);

            ClickOnRow("cwDone1", "J37 こころ", "buttonAlter");
            // Alter opens the watch in a CWSettingForm, and Single checks that exactly one such
            // form is open.
            var form = Ui(() => Application.OpenForms.OfType<CWSettingForm>().Single());
            Assert.Equal("J37 こころ", Ui(() => Get<TextBox>(form, "textBoxName").Text));
            Ui(() => Get<TextBox>(form, "textBoxName").Text = "J37 更新");
            // After the two register buttons, the old watch is gone from the done list and the
            // renamed one is in both the waiting and the not-auto lists, as checked below.
            Do(() => Get<Button>(form, "buttonRemainAndResisitAsAuto").PerformClick());
            Assert.Contains("登録しました", Answer(DialogResult.OK));
            Do(() => Get<Button>(form, "buttonbuttonDeleteAndResisitAsManual").PerformClick());
            Assert.Contains("登録しました", Answer(DialogResult.OK));
            // button3 closes the form, shown by the wait on Visible.
            Do(() => Get<Button>(form, "button3").PerformClick());
            WaitUntil(() => !form.Visible);
            Assert.DoesNotContain("J37 こころ", Names("cwDone1"));
            Assert.Contains("J37 更新", Names("cwWaitingAndExecute1"));
            Assert.Contains("J37 更新", Names("cwNotAutoExecute1"));

            foreach (var list in new[] { "cwWaitingAndExecute1", "cwNotAutoExecute1" })
            {
                // Each delete asks for confirmation, and Yes carries it out.
                ClickOnRow(list, "J37 更新", "buttonSelectedDelete");
                Assert.Contains("削除します", Answer(DialogResult.Yes));
                WaitUntil(() => !Names(list).Contains("J37 更新"));
            }
            Tab(0);
        }

        [Fact]
        public void J38_MailAndSoundSettingsAreWrittenAndSavedAtExit()
        {
            // The set-up's notice section writes into Constant's settings as its controls change,
            // without any register click.
            var how = Get<WatchChangingHowToNotify>(Part<WatchChangingBig>("_watchChangingBig"), "watchChangingHowToNotify1");
            Ui(() =>
            {
                // The spaces are trimmed, as the check on SmtpServer shows.
                Get<TextBox>(how, "textBoxSmtp").Text = " 127.0.0.1 ";
                // Typed, then Enter.
                Get<PositiveIntegerTextBox>(how, "PITPort").Controls[0].Text = SmtpPort + "\r\n";
                Get<TextBox>(how, "textBoxFrom").Text = "watch@example.com";
                Get<TextBox>(how, "textBoxTo02").Text = "j38@example.com";
                Get<RadioButton>(how, "radioSystem").Checked = true;
                // Index 2 gives beep on and asterisk off, as the check below shows.
                Get<ComboBox>(how, "comboBoxSystemSound").SelectedIndex = 2;
            });
            Assert.Equal("127.0.0.1", Constant.cwNotifyEmai.SmtpServer);
            Assert.Equal(SmtpPort, Constant.cwNotifyEmai.SmtpPort);
            Assert.Equal("j38@example.com", Constant.cwNotifyEmai.ToAddress02);
            Assert.True(Constant.cwNotifySound.systemSoundOn && Constant.cwNotifySound.beepSoundOn && !Constant.cwNotifySound.asteriskSoundOn);

            // What the window's closing does, without closing it.
            Do(() => Call(Main, "AmazonSearchMainPanel_FormClosing", Main, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            // If the handler leaves a modal dialog on screen, it is answered No.
            if (Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible)))
            {
                Answer(DialogResult.No);
            }
            // The waiting list's timer is started again so the watches in later tests still run.
            Ui(() => Part<CWWaitingAndExecute>("cwWaitingAndExecute1").TimerStart());
            Ui(() =>
            {
                // The settings file is opened, and closed in finally so that it is not left open
                // for the program's own use of it.
                var db = com.db4o.Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
                try
                {
                    var mails = db.Query<CWNotifyEmail>(m => true);
                    // A single mail record shows that saving replaced the earlier one rather than
                    // adding another.
                    Assert.Single(mails);
                    Assert.Equal(new[] { "127.0.0.1", "j38@example.com" }, new[] { mails[0].SmtpServer, mails[0].ToAddress02 });
                    Assert.Equal(SmtpPort, mails[0].SmtpPort);
                    var sounds = db.Query<CWNotifySound>(s => true);
                    Assert.True(sounds.Single().beepSoundOn);
                }
                finally
                {
                    db.Close();
                }
            });
        }

        /// <summary>
        /// Builds one item with a single offer from one merchant; any listing field not passed
        /// stays null, which is how a missing price, stock or availability is tested.
        /// </summary>
        static Item Offered(string price = null, string saved = null, string pct = null, string qty = null, string avail = null,
            string merchant = "AN1VRQENFRJN5")
        {
            var p = price == null ? null : new Price { Amount = price };
            return new Item
            {
                ASIN = "B0TEST0001",
                ItemAttributes = new ItemAttributes { Title = "試験の品" },
                Offers = new Offers
                {
                    Offer = new[] { new Offer { Merchant = new Merchant { MerchantId = merchant }, OfferListing = new[] { new OfferListing {
                        Price = p, AmountSaved = saved == null ? null : new Price { Amount = saved }, PercentageSaved = pct, Quantity = qty, Availability = avail } } } }
                },
            };
        }

        static string[] Met(List<Item> items, params SmallWatchingConditionForIL[] rules)
        {
            // The rules are checked together on one item-list watch.
            var wc = new WatchConditionForIL { SecfIL = rules.ToList() };
            var met = wc.PassResults(items);
            // The two ways of asking must agree: some rule is met exactly when IsAnyConditionPass
            // is true.
            Assert.Equal(met.Count > 0, wc.IsAnyConditionPass(items));
            return met.ToArray();
        }

        [Fact]
        public void J36_ItemRulesAgainstTheShopsOffer()
        {
            var item = new List<Item> { Offered("420", "80", "16", "3", "在庫あり。") };
            item[0].CustomerReviews = new CustomerReviews { TotalReviews = "4" };
            // With the price at 420, the 500 rule is met but the 420 rule is not, since "below" is
            // strict.
            Assert.Equal(new[] { "Amazonでの価格が500円未満になった時（現在 420）" }, Met(item, new SWCFIL_AmazonPrice(500), new SWCFIL_AmazonPrice(420)));
            // With 80 saved, exactly one of 79 and 80 is met; the same holds for the rate pair and
            // the review pair below.
            Assert.Single(Met(item, new SWCFIL_AmazonDiscount(79), new SWCFIL_AmazonDiscount(80)));
            Assert.Single(Met(item, new SWCFIL_AmazonDiscountRate(15), new SWCFIL_AmazonDiscountRate(16)));
            Assert.Single(Met(item, new SWCFIL_AmazonReviewerNum(3), new SWCFIL_AmazonReviewerNum(4)));
            // Stock between 1 and N.
            Assert.Equal(new[] { "Amazonの在庫が１以上3以下になった時（現在 3）" }, Met(item, new SWCFIL_AmazonStock(3), new SWCFIL_AmazonStock(2)));
            // A quantity of 0 is outside the range that starts at 1.
            Assert.Empty(Met(new List<Item> { Offered("420", qty: "0") }, new SWCFIL_AmazonStock(3)));
            // Another seller's offer is not the shop's; no offer, no item: nothing is met.
            Assert.Empty(Met(new List<Item> { Offered("100", merchant: "AUJZDE8GXD6NCF") }, new SWCFIL_AmazonPrice(500)));
            // An item with no offers or summary, and an empty list, meet no rule and raise
            // nothing.
            Assert.Empty(Met(new List<Item> { new Item { ASIN = "B0TEST0001" } }, new SWCFIL_AmazonPrice(500), new SWFIL_Shipment24(), new SWCFIL_LowestNewPrice(500)));
            Assert.Empty(Met(new List<Item>(), new SWCFIL_AmazonPrice(500), new SWFIL_Shipment24()));

            // Shipment: in stock / within 24 h, or within some days; weeks meet neither.
            var rules = new SmallWatchingConditionForIL[] { new SWFIL_Shipment24(), new SWFIL_Shipment2to3days() };
            // "在庫あり。" meets the 24-hour rule only, and the met text adds the availability in
            // brackets.
            Assert.Equal(new[] { "Amazonでの配送状況が「在庫あり。」になった時（在庫あり。）" }, Met(item, rules));
            Assert.Equal(rules[0].Condition() + "（通常24時間以内に発送）", Met(new List<Item> { Offered(avail: "通常24時間以内に発送") }, rules).Single());
            Assert.Equal(rules[1].Condition() + "（通常2～3日以内に発送）", Met(new List<Item> { Offered(avail: "通常2～3日以内に発送") }, rules).Single());
            Assert.Empty(Met(new List<Item> { Offered(avail: "通常3～5週間以内に発送") }, rules));

            // Lowest prices (below) and counts (above) of new, used and collectible offers.
            item[0].OfferSummary = new OfferSummary
            {
                LowestNewPrice = new Price { Amount = "400" }, TotalNew = "2",
                LowestUsedPrice = new Price { Amount = "1" }, TotalUsed = "8",
                LowestCollectiblePrice = new Price { Amount = "3800" }, TotalCollectible = "3",
            };
            // 400 < 401 is met; 2 new is not more than 2; 1 is not below 1; 8 used is more than 7;
            // 3800 < 4000 is met; 3 collectible is not more than 3.
            Assert.Equal(new[] { "新品の最低価格が401円未満になった時（現在 400）", "中古の件数が7件より多くなった時（現在 8）", "コレクションの最低価格が4000円未満になった時（現在 3800）" },
                Met(item, new SWCFIL_LowestNewPrice(401), new SWCFIL_LowestNewCount(2), new SWCFIL_LowestUsedPrice(1),
                    new SWCFIL_LowestUsedCount(7), new SWCFIL_LowestCollectionPrice(4000), new SWCFIL_LowestCollectionCount(3)));
            // The conditions are joined with " or ".
            Assert.Equal("Amazonでの価格が500円未満になった時 or 新品の取り扱い店数が2店より多くなった時", new WatchConditionForIL
                { SecfIL = new List<SmallWatchingConditionForIL> { new SWCFIL_AmazonPrice(500), new SWCFIL_LowestNewCount(2) } }.ConditionToString());
        }

        [Fact]
        public void J36_SearchRuleAndScheduleOfAWatch()
        {
            // Builds an item whose title and link follow its ASIN, so the expected text can be
            // written out.
            Func<string, Item> it = a => new Item { ASIN = a, ItemAttributes = new ItemAttributes { Title = "題" + a }, DetailPageURL = "http://x/" + a };
            var wc = new WatchConditionForIS { Name = "新刊", SecfIS = new List<SmallWatchingConditionForIS> { new SWCFIS_NewItemIn(new List<Item> { it("A"), it("B") }) } };
            // The same ASINs in another order are not new.
            Assert.False(wc.IsAnyConditionPass(new List<Item> { it("B"), it("A") }));
            var now = new List<Item> { it("A"), it("C"), it("B") };
            Assert.True(wc.IsAnyConditionPass(now));
            // A met result gives the title, the url line and a blank line for each new item.
            Assert.Equal("題C\nurl:http://x/C\n\n", wc.PassResults(now).Single());
            Assert.Equal("[新刊]に新しいアイテムが見つかりました", wc.PassResultForEmailTitle(now));
            Assert.Contains("a=C&", wc.PassResultForEmailMobile(now));

            // When a watch is due: the once-after-launch time if it comes before the repeat, the
            // repeat from launch or from the last run, never before the start day, never if neither.
            var start = Constant.StartTime;
            // due builds a watch that starts on the launch day and repeats hourly, lets the case
            // change it, and returns its next run time.
            Func<Action<WatchCondition>, DateTime> due = set =>
            {
                var w = new WatchConditionForIL { StartDay = start.Date, RepeatHour = 1 };
                set(w);
                return w.ScheduledExecuteDateTime();
            };
            // The boot-once time is 5 minutes, which comes before the 1-hour repeat, so it wins.
            Assert.Equal(start.AddMinutes(5), due(w => { w.IsAfterBootOnce = true; w.BootOnceMinute = 5; w.IsRepeat = true; }));
            // 90 minutes comes after the 1-hour repeat, so the repeat comes first.
            Assert.Equal(start.AddHours(1), due(w => { w.IsAfterBootOnce = true; w.BootOnceMinute = 90; w.IsRepeat = true; }));
            Assert.Equal(start.AddHours(1), due(w => { w.IsAfterBootOnce = true; w.IsOnceExecuted = true; w.IsRepeat = true; }));
            // With neither boot-once nor repeat, the result is a far date that is never reached.
            Assert.Equal(new DateTime(3001, 1, 1), due(w => w.IsAfterBootOnce = false));
            // A start day two days on puts the run at that day's midnight, ignoring the 15 hours.
            Assert.Equal(start.Date.AddDays(2), due(w => { w.IsRepeat = true; w.StartDay = start.Date.AddDays(2).AddHours(15); }));
            var ran = start.AddSeconds(30);
            // The last run was 30 s after launch, so the next one comes an hour after it.
            Assert.Equal(ran.AddHours(1), due(w =>
            {
                w.IsRepeat = true;
                w.GSC = Constant.MakeGsearchConditonFromAsin("A", "題A");
                w.GSC.LatelyUsedDate = ran;
                w.CurrentlyExecutedTime = ran;
            }));
        }
    }
}
