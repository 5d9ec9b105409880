/*
 * These tests drive the running main window. Each test points Constant.currentFileName at its own
 * .ajex file through Fresh, builds tree content with Leaf, Saved or AddFolder, and then works
 * menus, buttons and handlers that it finds by their control field names. It answers the prompts
 * that appear and asserts on the tree, on the files on disk and on the execution queue. Every test
 * ends in Restore, so the next test in the "app" collection starts on the default search file with
 * nothing unsaved. Tests that queue searches call Drain so that their searches have finished
 * before the next test begins.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AmazonProductAdvtApi;
using com.db4o;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    // Search-condition files (.ajex), the condition tree, the condition list and saving at exit.
    [Collection("app")]
    public class FileAndTreeTests
    {
        /// <summary>
        /// Start() runs on every access before the tree control is looked up by its field name, so
        /// any helper that reaches the tree first makes sure the application is running.
        /// </summary>
        static GsearchTreeView Gtv { get { Start(); return Get<GsearchTreeView>(Main, "gsearchTreeView1"); } }
        static TreeView Tv { get { return Get<TreeView>(Gtv, "treeView1"); } }
        /// <summary>
        /// Every test file lives under DataDir; F("j02.ajex") is that file name joined to DataDir.
        /// </summary>
        static string F(string name) { return Path.Combine(DataDir, name); }
        static void Menu(string item) { Do(() => Get<ToolStripMenuItem>(Main, item).PerformClick()); }
        /// <summary>
        /// After a fresh or new file is loaded, this first top node has the children "お気に入り" and
        /// "New" (J05, J06).
        /// </summary>
        static TreeNode Root { get { return Ui(() => Tv.Nodes[0]); } }
        /// <summary>
        /// Looks only at direct children and needs an exact text match; gives null when none
        /// matches, which J08 uses to check that a node is gone.
        /// </summary>
        static TreeNode Child(TreeNode n, string text) { return Ui(() => n.Nodes.Cast<TreeNode>().FirstOrDefault(c => c.Text == text)); }
        static string[] Names(TreeNode n) { return Ui(() => n.Nodes.Cast<TreeNode>().Select(c => c.Text).ToArray()); }

        // Types a path into the showing file dialog and presses its open/save button.
        static void AnswerFile(FileDialog d, string path)
        {
            // Waits until some visible modal form is open, then writes the path into the dialog's
            // file name box and presses its button, both found by their internal control names.
            WaitUntil(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible));
            Ui(() => Get<ComboBox>(d, "fileNameComboBox").Text = path);
            Do(() => Get<Button>(d, "openSaveButton").PerformClick());
        }

        // Makes name the current file with the default tree, through the program's loader.
        static void Fresh(string name)
        {
            Ui(() =>
            {
                // The file is deleted first, so the loader starts from no file and the tests can
                // rely on the default tree, with its "New" folder, being there.
                if (File.Exists(F(name))) File.Delete(F(name));
                Constant.currentFileName = F(name);
                Gtv.LoadCurrentFile();
            });
        }

        /// <summary>
        /// Reloads the default search file and clears isFileDirty afterwards, so a later test does
        /// not start with this test's edits counted as unsaved changes.
        /// </summary>
        static void Restore()
        {
            Ui(() =>
            {
                Constant.currentFileName = Constant.DefaultSearchFileNameWithPath;
                Gtv.LoadCurrentFile();
                Constant.isFileDirty = false;
            });
        }


        static GSearchCondition[] Queued()
        {
            // The Tag of each running-list row holds a GARIAndReadyForWatchChanging, and its GSC
            // is the queued condition; the array comes back in row order.
            var lv = Get<ListView>(Get<ExcutingGSearchConditionListPanel>(Main, "excutingGSearchConditionListPanel1"), "listView1");
            return Ui(() => lv.Items.Cast<ListViewItem>().Select(i => ((GARIAndReadyForWatchChanging)i.Tag).GSC).ToArray());
        }

        static void Drain()
        {
            var pe = Get<ProcessExecute>(Main, "processExecute1");
            // Polls every 100 ms for at most 900 rounds, about 90 seconds. On a timeout the assert
            // message lists each queued condition as name/state.
            for (int i = 0; i < 900 && pe.ReaminsInQue() > 0; i++) System.Threading.Thread.Sleep(100);
            Assert.True(pe.ReaminsInQue() == 0, "queue stuck: " + string.Join(",", Queued().Select(g => g.Name + "/" + g.SearchState)));
        }

        static void Select(TreeNode n) { Ui(() => Tv.SelectedNode = n); }

        // Stores an item lookup under the folder (New when none), as the editor's reserve button does.
        static GSearchCondition Leaf(string name, double daysAgo = 0, TreeNode into = null)
        {
            // The item ID is fixed, so every Leaf is a lookup of the same item; the tests tell
            // leaves apart by name alone.
            var g = Constant.MakeGsearchConditonFromAsin("4101010013", name);
            // With daysAgo 0 the date is now; with 20 it is twenty days earlier. The J10 and J14
            // cases depend on this date.
            g.LatelyUsedDate = DateTime.Now.AddDays(-daysAgo);
            Ui(() =>
            {
                // ReserveTHisGSC stores under the selected node, so either New is focused or the
                // given folder is selected first; J09 then finds leaves made with into: folder
                // inside that folder.
                if (into == null) Gtv.SetFocusOnNew(); else Tv.SelectedNode = into;
                Call(Gtv, "ReserveTHisGSC", g);
            });
            return g;
        }

        // Composes a book keyword search in the editor with its notice (お知らせ, days) and stores it
        // under the folder (New when none) with 保存; daysAgo is when it was last used.
        static GSearchCondition Saved(string keyword, bool notice, int days, double daysAgo = 0, TreeNode into = null)
        {
            var srmp = Get<SearchReviseMainPanel>(Main, "searchReviseMainPanel1");
            Ui(() =>
            {
                // Page 0 is shown first so that the keyword box and notice controls set below
                // belong to the page that the reserve button reads.
                srmp.ShowPage(0);
                if (into == null) Gtv.SetFocusOnNew(); else Tv.SelectedNode = into;
                SearchAndItemTests.Keyword(keyword);
                Get<CheckBox>(srmp, "checkBoxNotice").Checked = notice;
                Get<NumericUpDown>(srmp, "numericUpDownNoticeDays").Value = days;
            });
            Click(srmp, "buttonReserve");
            // After reserving, the editor's private _gSearchCondition is the condition that was
            // stored, and it is read back to be returned.
            var g = Ui(() => Get<GSearchCondition>(srmp, "_gSearchCondition"));
            Assert.Equal(keyword, g.ISRequest.Keywords);
            // Set after storing, on the object the editor holds, so the batch in J10 sees this
            // last-used date.
            g.LatelyUsedDate = DateTime.Now.AddDays(-daysAgo);
            return g;
        }

        static TreeNode AddFolder(TreeNode under)
        {
            Select(under);
            // The new folder is selected and left in label editing; EndEdit(true) cancels that
            // edit, so the folder keeps its default name "新しいフォルダ".
            Click(Gtv, "buttonAddFolder");
            var f = Ui(() => Tv.SelectedNode);
            Ui(() => f.EndEdit(true));
            return f;
        }

        static void MenuItem(TreeNode n, string text)
        {
            Select(n);
            // The menu is built per node type, so the menu for this node's TreeNodeType is asked
            // for and the item is found by its text. The node is selected first because the menu
            // actions work on the selection.
            var menu = Ui(() => (ContextMenuStrip)Call(Gtv, "GetContextMenuAccordingTo", ((GTreeNodeItem)n.Tag).TreeNodeType));
            Do(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick());
        }

        // Drops drag on the node onto, as the tree's DragDrop handler receives it (Ctrl held: a copy).
        static DragDropEffects Drop(TreeNode drag, TreeNode onto)
        {
            return Ui(() =>
            {
                // Points 2 pixels inside the target's top-left corner and converts to screen
                // coordinates, because DragEventArgs carries screen points and the handler finds
                // the target node from them.
                var p = Tv.PointToScreen(new System.Drawing.Point(onto.Bounds.X + 2, onto.Bounds.Y + 2));
                // Key state 8 is the Ctrl bit in WinForms drag events; All effects are allowed and
                // Copy is the current effect.
                var e = new DragEventArgs(new DataObject(drag), 8, p.X, p.Y, DragDropEffects.All, DragDropEffects.Copy);
                Call(Gtv, "treeView1_DragDrop", Tv, e);
                // Gives back the effect the handler left, None when the drop is refused, as J08
                // checks for the New folder dropped into its own sub-folder.
                return e.Effect;
            });
        }

        static Setting StoredSetting(out int emails, out int sounds, out int associates)
        {
            // Opens the user setting store directly. The finally block closes it so the file is
            // not left open for the application.
            ObjectContainer db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
            try
            {
                emails = db.Query<CWNotifyEmail>(x => true).Count;
                sounds = db.Query<CWNotifySound>(x => true).Count;
                associates = db.Query<Associate>(x => true).Count;
                // In db4o query-by-example a null field matches anything, so the template returns
                // the first stored Setting whatever its file name.
                return (Setting)db.Get(new Setting { CurrentFileName = null }).Next();
            }
            finally { db.Close(); }
        }

        [Fact]
        public void J02_ClosingAsksSavesTreeAndSettingsOnce()
        {
            Fresh("j02.ajex");
            var cw = Get<CWControl>(Main, "_cwControl");
            var timer = Get<System.Windows.Forms.Timer>(Get<CWWaitingAndExecute>(Main, "cwWaitingAndExecute1"), "timer1");
            try
            {
                Leaf("L2");
                // Cancel at the prompt keeps the window open and the timer running, nothing saved.
                var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // The handler is started without waiting, so its save prompt can be answered on
                // the next line.
                Do(() => Call(Main, "AmazonSearchMainPanel_FormClosing", Main, e));
                Assert.Contains("保存検索条件への変更を保存しますか", Answer(DialogResult.Cancel));
                // On a Cancel answer the handler sets e.Cancel, and the timer is still running.
                WaitUntil(() => e.Cancel);
                Assert.True(Ui(() => timer.Enabled));
                Assert.Equal(OpenFileState.Sucess, Constant.EnsureFileRegularityBeforLoad(F("j02.ajex")));
                // Yes saves the tree, stops the timer and writes the settings; closing twice keeps
                // one of each setting object.
                for (int i = 0; i < 2; i++)
                {
                    e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    Do(() => Call(Main, "AmazonSearchMainPanel_FormClosing", Main, e));
                    if (i == 0) Assert.Contains("保存しますか", Answer(DialogResult.Yes));
                    WaitUntil(() => !timer.Enabled);
                    Assert.False(e.Cancel);
                }
                Assert.True(File.Exists(Constant.UserWindowPositionFileNameWithPath));
                int emails, sounds, associates;
                Assert.Equal(F("j02.ajex"), StoredSetting(out emails, out sounds, out associates).CurrentFileName);
                // One CWNotifyEmail, one CWNotifySound and one Associate after two closes.
                Assert.Equal(new[] { 1, 1, 1 }, new[] { emails, sounds, associates });
                // Reloading from disk and finding L2 under New shows the tree was written on Yes.
                Ui(() => Gtv.LoadCurrentFile());
                Assert.Contains("L2", Names(Child(Root, "New")));
            }
            finally
            {
                // The close stopped the timer and the window stays in use by later tests, so the
                // timer is started again whatever happened.
                Ui(() => Call(cw, "TimerStart"));
                Restore();
            }
        }

        [Fact]
        public void J06_OpenRefusesNonStoresAndBrokenFilesThenMakesNew()
        {
            Fresh("j06.ajex");
            // Three bad inputs: plain text, an empty file, and a db4o store holding two RootFolder
            // items.
            File.WriteAllText(F("j06text.ajex"), "not a store");
            File.WriteAllText(F("j06empty.ajex"), "");
            ObjectContainer db = Db4o.OpenFile(F("j06two.ajex"));
            db.Set(new GTreeNodeItem("Root", Constant.TreeNodeType.RootFolder));
            db.Set(new GTreeNodeItem("Root", Constant.TreeNodeType.RootFolder));
            db.Close();
            Assert.Equal(OpenFileState.FileNotExist, Constant.EnsureFileRegularityBeforLoad(F("nothing.ajex")));
            var open = Get<OpenFileDialog>(Gtv, "openFileDialog1");
            try
            {
                Leaf("L6");
                Menu("開くToolStripMenuItem");
                // No at the save prompt drops the unsaved L6 and goes on to the open dialog.
                Assert.Contains("保存しますか", Answer(DialogResult.No));
                // Each refusal shows the open dialog again, so the next AnswerFile finds it
                // waiting.
                AnswerFile(open, F("j06text.ajex"));
                Assert.Contains("ファイルの種類が違います", Answer(DialogResult.OK));
                AnswerFile(open, F("j06empty.ajex"));
                Assert.Contains("ファイルが不正です", Answer(DialogResult.OK));
                AnswerFile(open, F("j06two.ajex"));
                Assert.Contains("ファイルが不正です", Answer(DialogResult.OK));
                // A path with no file is not refused: a new file with the default tree is made,
                // becomes current, and its name appears in the file name box.
                AnswerFile(open, F("j06new.ajex"));
                WaitUntil(() => Constant.currentFileName == F("j06new.ajex"));
                Assert.Equal(OpenFileState.Sucess, Constant.EnsureFileRegularityBeforLoad(F("j06new.ajex")));
                Assert.Equal(new[] { "お気に入り", "New" }, Names(Root));
                Assert.Equal("j06new.ajex", Ui(() => Get<TextBox>(Gtv, "textBoxFileName").Text));
                // Cancelling the dialog leaves the current file as it is.
                Menu("開くToolStripMenuItem");
                // Cancelling the dialog leaves currentFileName unchanged.
                Answer(DialogResult.Cancel);
                Assert.Equal(F("j06new.ajex"), Constant.currentFileName);
            }
            finally { Restore(); }
        }

        [Fact]
        public void J07_SaveAndSaveAsKeepTheTree()
        {
            Fresh("j07.ajex");
            try
            {
                var g = Leaf("L7");
                Menu("上書き保存ToolStripMenuItem");
                // An overwrite save clears the dirty flag and leaves a backup file.
                Assert.Contains("上書き保存しました", Answer(DialogResult.OK));
                Assert.False(Constant.isFileDirty);
                Assert.True(File.Exists(Constant.BackUpFileNameWithPath));
                Leaf("M7");
                Menu("名前を付けて保存ToolStripMenuItem");
                AnswerFile(Get<SaveFileDialog>(Gtv, "saveFileDialog1"), F("j07b.ajex"));
                Assert.Contains("名前を付けて保存しました", Answer(DialogResult.OK));
                Assert.Equal(F("j07b.ajex"), Constant.currentFileName);
                int n1, n2, n3;
                // Save-as records the new current file name in the setting store at once, not only
                // at exit.
                Assert.Equal(F("j07b.ajex"), StoredSetting(out n1, out n2, out n3).CurrentFileName);
                // Each file opens again with its own tree and the stored conditions.
                Menu("開くToolStripMenuItem");
                AnswerFile(Get<OpenFileDialog>(Gtv, "openFileDialog1"), F("j07.ajex"));
                WaitUntil(() => Constant.currentFileName == F("j07.ajex"));
                // j07 holds only L7 because M7 was added after the overwrite save; j07b, saved
                // later, holds both.
                Assert.Equal(new[] { "L7" }, Names(Child(Root, "New")));
                Ui(() => { Constant.currentFileName = F("j07b.ajex"); Gtv.LoadCurrentFile(); });
                Assert.Equal(new[] { "L7", "M7" }, Names(Child(Root, "New")));
                var stored = Ui(() => ((GTreeNodeItem)Child(Root, "New").Nodes[0].Tag).GSearchCondition);
                // The loaded condition is a different object, so its item ID and date are compared
                // instead.
                Assert.Equal(g.ILRequset.ItemId, stored.ILRequset.ItemId);
                Assert.Equal(g.DefDate, stored.DefDate);
            }
            finally { Restore(); }
        }

        [Fact]
        public void J08_FoldersAreAddedRenamedAndDeleted()
        {
            Fresh("j08.ajex");
            try
            {
                var newNode = Child(Root, "New");
                Select(newNode);
                // The New folder cannot be deleted, and BeforeLabelEdit cancels renaming it.
                Assert.False(Ui(() => Get<Button>(Gtv, "buttonDelete").Enabled));
                var be = new NodeLabelEditEventArgs(newNode);
                Ui(() => Call(Gtv, "treeView1_BeforeLabelEdit", Tv, be));
                Assert.True(be.CancelEdit);
                // The flag is cleared first so the next assert shows that adding a folder alone
                // sets it.
                Ui(() => Constant.isFileDirty = false);
                Click(Gtv, "buttonAddFolder");
                var folder = Child(newNode, "新しいフォルダ");
                Assert.NotNull(folder);
                Assert.True(Constant.isFileDirty);
                // AfterLabelEdit copies the new label into the node's GTreeNodeItem name.
                Ui(() => Call(Gtv, "treeView1_AfterLabelEdit", Tv, new NodeLabelEditEventArgs(folder, "F8")));
                Assert.Equal("F8", Ui(() => ((GTreeNodeItem)folder.Tag).Name));
                var empty = new NodeLabelEditEventArgs(folder, "");
                // An empty label is refused with a message and the edit is cancelled; the handler
                // is started without waiting so the message can be answered.
                Do(() => Call(Gtv, "treeView1_AfterLabelEdit", Tv, empty));
                Assert.Contains("名前が必要です", Answer(DialogResult.OK));
                WaitUntil(() => empty.CancelEdit);
                // Right-click actions: a sub-folder, then deleting a search and the folder.
                MenuItem(folder, "新規フォルダ追加");
                Assert.Single(Names(folder));
                Ui(() => folder.Nodes[0].EndEdit(true));
                Leaf("L8", into: folder);
                var leaf = Child(folder, "L8");
                MenuItem(leaf, "検索条件削除");
                Assert.Contains("検索条件を削除します", Answer(DialogResult.Yes));
                WaitUntil(() => !folder.Nodes.Cast<TreeNode>().Any(c => c.Text == "L8"));
                // After the search is deleted, the selection is on New, not on the folder that
                // held it.
                Assert.Same(newNode, Ui(() => Tv.SelectedNode));
                Select(folder);
                Click(Gtv, "buttonDelete");
                // No at the delete prompt keeps the folder and everything in it.
                Assert.Contains("フォルダとフォルダ内", Answer(DialogResult.No));
                Assert.NotNull(Child(newNode, "新しいフォルダ"));
                MenuItem(folder, "フォルダ削除");
                Answer(DialogResult.Yes);
                Assert.Empty(Names(newNode));
            }
            finally { Restore(); }
        }

        [Fact]
        public void J08_RenamedFolderIsSaved()
        {
            Fresh("j08b.ajex");
            try
            {
                var folder = AddFolder(Child(Root, "New"));
                Ui(() => { folder.BeginEdit(); });
                // While a label is being edited, the edit box is a TextBox child of the TreeView;
                // EndEdit(false) commits its text.
                var box = Ui(() => Tv.Controls.OfType<TextBox>().First());
                Ui(() => { box.Text = "F8b"; folder.EndEdit(false); });
                Assert.Equal("F8b", Ui(() => folder.Text));
                // Saving and reloading shows the rename reached the file and not only the node
                // text.
                Ui(() => { Gtv.Save(); Gtv.LoadCurrentFile(); });
                Assert.Equal(new[] { "F8b" }, Names(Child(Root, "New")));
            }
            finally { Restore(); }
        }

        [Fact]
        public void J08_DropCopiesIntoFoldersAndBeforeSearches()
        {
            Fresh("j08c.ajex");
            try
            {
                Ui(() => Call(Main, "ShowSearchPage"));
                var newNode = Child(Root, "New");
                var folder = AddFolder(newNode);
                Leaf("A8");
                Leaf("B8");
                // A drop onto a folder puts a copy inside it, and the original B8 stays under New.
                Drop(Child(newNode, "B8"), folder);
                Assert.Equal(new[] { "B8" }, Names(folder));
                // Renaming the copy leaves the original's name.
                var copy = Child(folder, "B8");
                Ui(() => copy.BeginEdit());
                Ui(() => { Tv.Controls.OfType<TextBox>().First().Text = "C8"; copy.EndEdit(false); });
                // A drop onto a search inserts the copy before that search, so New ends up as
                // folder, the new B8, A8, then the original B8.
                Drop(Child(newNode, "B8"), Child(newNode, "A8"));
                // A folder dropped into its own sub-folder is refused with None.
                Assert.Equal(DragDropEffects.None, Drop(newNode, folder));
                var expected = new[] { "新しいフォルダ", "B8", "A8", "B8" };
                Assert.Equal(expected, Names(newNode));
                Ui(() => { Gtv.Save(); Gtv.LoadCurrentFile(); });
                Assert.Equal(expected, Names(Child(Root, "New")));
                // The renamed copy is saved as C8 while both B8 entries keep their name, so the
                // copy is its own condition.
                Assert.Equal(new[] { "C8" }, Names(Child(Child(Root, "New"), "新しいフォルダ")));
            }
            finally { Restore(); }
        }

        [Fact]
        public void J09_RunQueuesEverySearchUnderTheNode()
        {
            Fresh("j09.ajex");
            try
            {
                var folder = AddFolder(Child(Root, "New"));
                var a = Leaf("A9", into: folder);
                var b = Leaf("B9", into: folder);
                var c = Leaf("C9");
                Select(folder);
                // The run button on a folder queues the searches inside it; C9, which is outside
                // the folder, is not queued.
                Click(Gtv, "buttonSearchExecute");
                var q = Queued();
                Assert.Contains(a, q);
                Assert.Contains(b, q);
                Assert.DoesNotContain(c, q);
                MenuItem(Child(Child(Root, "New"), "C9"), "検索実行");
                Assert.Contains(c, Queued());
                Drain();
            }
            finally { Restore(); }
        }

        [Fact]
        public void J10_BatchRunsOnlyOverdueConditions()
        {
            Fresh("j10.ajex");
            // Notice days against days since last use: T10 (0, now) and D10 (14, 20 days) are
            // queued, N10 (14, 13 days) is not, and O10 has its notice off.
            try
            {
                var today = Saved("T10", true, 0);
                var due = Saved("D10", true, 14, 20);
                var edge = Saved("E10", true, 14);
                // E10 was last used 14 days before today at 23:54, less than 14 full days ago, yet
                // it is queued, so whole calendar days are counted.
                edge.LatelyUsedDate = DateTime.Today.AddDays(-14).AddHours(23.9);
                var notYet = Saved("N10", true, 14, 13);
                var off = Saved("O10", false, 0);
                var folder = AddFolder(Child(Root, "New"));
                // F10 sits inside a sub-folder and is still queued, so the batch searches the
                // whole tree.
                var nested = Saved("F10", true, 14, 30, folder);
                Menu("お知らせ日を過ぎたものの一括検索ToolStripMenuItem");
                var q = Queued();
                foreach (var g in new[] { today, due, edge, nested }) Assert.Contains(g, q);
                Assert.DoesNotContain(notYet, q);
                Assert.DoesNotContain(off, q);
                Drain();
            }
            finally { Restore(); }
        }

        [Fact]
        public void J11_ResetClearsUseCountsAfterConfirmation()
        {
            Fresh("j11.ajex");
            try
            {
                var folder = AddFolder(Child(Root, "New"));
                var gs = new[] { Leaf("R11"), Leaf("S11", into: folder) };
                // The use count is 7 and the last-used date is 30 days after the creation date;
                // after the reset both go back, the date to DefDate.
                foreach (var g in gs) { g.UsedCount = 7; g.LatelyUsedDate = g.DefDate.AddDays(30); }
                Menu("検索条件の初期化ToolStripMenuItem");
                // No at the confirmation leaves the counts as they are. Yes then brings a second
                // message that must also be answered.
                Assert.Contains("よろしいですか", Answer(DialogResult.No));
                Assert.Equal(7, gs[0].UsedCount);
                // Cleared so that the final assert shows it is the reset that sets the flag.
                Ui(() => Constant.isFileDirty = false);
                Menu("検索条件の初期化ToolStripMenuItem");
                Answer(DialogResult.Yes);
                Assert.Contains("使用回数を０", Answer(DialogResult.OK));
                foreach (var g in gs)
                {
                    Assert.Equal(0, g.UsedCount);
                    Assert.Equal(g.DefDate, g.LatelyUsedDate);
                }
                // The reset is a change to save.
                Assert.True(Ui(() => Constant.isFileDirty));
            }
            finally { Restore(); }
        }

        [Fact]
        public void J14_ConditionListFiltersSortsRunsDeletesAndRewritesFile()
        {
            Fresh("j14.ajex");
            try
            {
                var a = Saved("こころ", true, 0);
                a.UsedCount = 3;
                var b = Leaf("B14", 2);
                b.UsedCount = 1;
                // Use counts are a 3, B14 1 and C14 2, and B14 was last used two days ago; the
                // sort by column 1 below orders them by count.
                Leaf("C14").UsedCount = 2;
                Menu("検索条件ToolStripMenuItem");
                // The list needs the file saved before it opens; Yes saves it and opens the form.
                Assert.Contains("保存する必要があります", Answer(DialogResult.Yes));
                WaitUntil(() => Application.OpenForms.OfType<GSearchConditionForm>().Any(f => f.Visible));
                var form = Ui(() => Application.OpenForms.OfType<GSearchConditionForm>().First());
                var lv = Get<ListView>(form, "listView1");
                Func<string[]> rows = () => Ui(() => lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal(new[] { "C14", "B14", a.Name }, rows());
                Ui(() => Get<RadioButton>(form, "radioButtonToDo").Checked = true);
                Assert.Equal(new[] { a.Name }, rows());
                Ui(() => Get<RadioButton>(form, "radioButtonGenre").Checked = true);
                Assert.Equal(new[] { a.Name }, rows());
                Ui(() => Get<RadioButton>(form, "radioButtonAll").Checked = true);
                Ui(() => Call(form, "listView1_ColumnClick", lv, new ColumnClickEventArgs(1)));
                var byUse = rows();
                // Either direction is accepted for the first click: ascending counts 1, 2, 3 give
                // B14, C14, a, and descending gives the reverse.
                Assert.True(byUse.SequenceEqual(new[] { "B14", "C14", a.Name }) || byUse.SequenceEqual(new[] { a.Name, "C14", "B14" }), string.Join(",", byUse));
                Ui(() => Call(form, "listView1_ColumnClick", lv, new ColumnClickEventArgs(1)));
                Assert.Equal(Enumerable.Reverse(byUse).ToArray(), rows());
                Ui(() => lv.Items.Cast<ListViewItem>().First(i => i.Text == "B14").Selected = true);
                Ui(() => Get<Button>(form, "buttonSelectedExecute").PerformClick());
                // A run from the list queues the condition with IsDirectPostedToSearch set.
                Assert.Contains(Queued(), g => g.Name == "B14" && g.IsDirectPostedToSearch);
                Ui(() => { lv.SelectedItems.Clear(); lv.Items.Cast<ListViewItem>().First(i => i.Text == "C14").Selected = true; });
                // Delete shows a modal confirmation, so the click is posted with BeginInvoke and
                // the test waits for a modal form other than the list form.
                form.BeginInvoke(new Action(() => Get<Button>(form, "buttonSelectedDelete").PerformClick()));
                WaitUntil(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && f != form));
                Assert.Contains("削除します", Answer(DialogResult.Yes));
                WaitUntil(() => !rows().Contains("C14"));
                form.BeginInvoke(new Action(() => Get<Button>(form, "buttonClose").PerformClick()));
                // Closing the form reloads the tree, so the wait lasts until New is back.
                WaitUntil(() => !form.Visible && Tv.Nodes.Count > 0 && Child(Root, "New") != null);
                // The deletion was written to the file: only a and B14 are left under New.
                Assert.Equal(new[] { a.Name, "B14" }, Names(Child(Root, "New")));
                Drain();
            }
            finally { Restore(); }
        }

        [Fact]
        public void J05_NewFileWritesDefaultTree()
        {
            Fresh("j05old.ajex");
            try
            {
                Menu("新規作成ToolStripMenuItem");
                Assert.Contains("保存しますか", Answer(DialogResult.No));
                // After No at the save prompt, a notice asks for the new file name, and then the
                // main window's save dialog opens.
                Assert.Contains("新規に作るファイル名", Answer(DialogResult.OK));
                AnswerFile(Get<SaveFileDialog>(Main, "saveFileDialog1"), F("j05.ajex"));
                WaitUntil(() => Constant.currentFileName == F("j05.ajex"));
                Assert.True(File.Exists(F("j05.ajex")));
                Assert.Equal(new[] { "お気に入り", "New" }, Names(Root));
                // A new file over an existing one replaces it: the file still opens.
                Menu("新規作成ToolStripMenuItem");
                Answer(DialogResult.No);
                Answer(DialogResult.OK);
                AnswerFile(Get<SaveFileDialog>(Main, "saveFileDialog1"), F("j05old.ajex"));
                // Yes confirms replacing j05old.ajex, and the replaced file then passes the
                // regularity check.
                Answer(DialogResult.Yes);
                WaitUntil(() => Constant.currentFileName == F("j05old.ajex"));
                Assert.Equal(OpenFileState.Sucess, Constant.EnsureFileRegularityBeforLoad(F("j05old.ajex")));
            }
            finally { Restore(); }
        }
    }
}
