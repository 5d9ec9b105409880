/*
 * Main window of the search application, which wires every panel to one shared MainControl and
 * then routes menu, tab and closing events to it. The constructor builds the extra panels, creates
 * the MainControl with all of them, sets it into Constant._mainControl and registers it with each
 * panel before loading the current file, the watch conditions and the settings. The left area
 * panel1 shows one large control at a time; the swap methods record both the control on show and
 * the one last taken out, so a link or watch view can later be closed back to what it covered.
 * Most menu handlers select a tab and pass either a category index or a URL to the MainControl. On
 * closing, the user may cancel through the save prompt; otherwise the watch timer stops and
 * settings, favourites and watch conditions are written out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Collections;

using System.Diagnostics;
using com.db4o;

namespace AmazonSearch
{
    public partial class AmazonSearchMainPanel : Form
    {
        /// <summary>
        /// Hub created in the constructor and handed to every panel; almost every handler below
        /// forwards its work here.
        /// </summary>
        MainControl _mainControl;
        MakeUpItemPanels _makeUpItemPanels;
        ItemPanelBig _itemPanelBig;
        GImageView _gImageView;
        MarketPlaceSmall _marketPlaceSmall;
        MarketBig _marketBig;
        ProductDescription _productDescription;
        SimpleBrowser _simpleBrowser;
        WatchChangingBig _watchChangingBig;
        LinkBig _linkBig;
        CWControl _cwControl;
        FavorateURLForm _fURLForm;

        /// <summary>
        /// Starts null and is never set here; OpenninWindowMakeVisible dereferences it, so some
        /// other code must assign it before that call.
        /// </summary>
        internal OpenningWindow _ow=null;
        /// <summary>
        /// Created in AmazonSearchMainPanel_Load, not in the constructor; FormClosing relies on it
        /// already existing.
        /// </summary>
        SaveWindowPosition swp;

        /// <summary>
        /// Control now placed in panel1; the swap methods compare against it, and it starts as
        /// splitContainer2 because InitializeComponent puts that control in panel1.
        /// </summary>
        Control _currentShownBigControl;
        /// <summary>
        /// The control most recently taken out of panel1; RemoveWathcingChangeBig and RemoveLinkBig
        /// add it back, so only one step of history is kept.
        /// </summary>
        Control _currentlyRemovedBigControl;

        public AmazonSearchMainPanel()
        {
            // Must run first, because every designer field used below, such as itemPanelSmall1 and
            // the CW panels, is created inside it.
            InitializeComponent();
            _itemPanelBig = new ItemPanelBig();
            _itemPanelBig.Visible = true;
            // Pairs the small item panel from the designer with the big one built here, so item
            // display can move between the two.
            _makeUpItemPanels = new MakeUpItemPanels(this.itemPanelSmall1, _itemPanelBig);


            _productDescription = new ProductDescription();

            _simpleBrowser = this.simpleBrowser1;
            _watchChangingBig = new WatchChangingBig();
            _linkBig = new LinkBig();
            // The four watch-list panels from the third tab are handed to one CWControl, which
            // owns their timer.
            _cwControl = new CWControl(cwWaitingAndExecute1,cwDone1,cwPass1,cwNotAutoExecute1);
         
          
            _fURLForm = new FavorateURLForm();


            // All panels go into the MainControl before any of them is registered, so each panel
            // can reach the others through it.
            _mainControl = new MainControl(this, this.searchReviseMainPanel1, this.excutingGSearchConditionListPanel1, this.resultItemsList1, this.gsearchTreeView1, this.processExecute1, _makeUpItemPanels, this.shoppingCartPanel1, _productDescription, _simpleBrowser, _watchChangingBig, _cwControl, _fURLForm,_linkBig);
            // Static copy of the hub for code that has no reference to this form.
            Constant._mainControl = _mainControl;

            // Each panel gets the same MainControl; a panel added later needs its own
            // ResisterMainControl call here, or it cannot reach the hub.
            searchReviseMainPanel1.ResisterMainControl(_mainControl);
            excutingGSearchConditionListPanel1.ResisterMainControl(_mainControl);
            resultItemsList1.ResisterMainControl(_mainControl);
            gsearchTreeView1.ResisterMainControl(_mainControl);
            processExecute1.ResisterMainControl(_mainControl);
            shoppingCartPanel1.ResisterMainControl(_mainControl);
            _simpleBrowser.ResisterMainControl(_mainControl);
            _makeUpItemPanels.ResisterMainControl(_mainControl);
            _itemPanelBig.ResisterMainControl(_mainControl);
            itemPanelSmall1.ResisterMainControl(_mainControl);

            _productDescription.ResisterMainControl(_mainControl);
            _watchChangingBig.ResisterMainControl(_mainControl);
            _fURLForm.ResisterMainControl(_mainControl);
            _linkBig.ResisterMainControl(_mainControl);
            
            // The image view, market place view and market view live inside ItemPanelBig, so they
            // are taken from it and registered separately.
            _gImageView = _itemPanelBig.GetGItemView();
            _gImageView.ResisterMainControl(_mainControl);
            
            _marketPlaceSmall = _itemPanelBig.GetMarketPaceSmall();
            _marketPlaceSmall.ResisterMainControl(_mainControl);
           
            _marketBig = _itemPanelBig.GetMarketBig();
            _marketBig.ResisterMainControl(_mainControl);

            _cwControl.ResisterMainControl(_mainControl);
            // Three of the CW panels get the CWControl back so they can call into it as well as
            // being driven by it.
            cwWaitingAndExecute1.ResistCWControl((CWControl)_cwControl);
            cwDone1.ResistCWControl((CWControl)_cwControl);
            cwNotAutoExecute1.ResistCWControl((CWControl)_cwControl);

            // Loads the current search file, then the watch conditions, before the tree text box
            // shows the file name that the load just set.
            _mainControl.LoadCurentFile();
            _mainControl.LoadWatchCondition();
            gsearchTreeView1.UpdateCurrentFileNameOfTextBox();
            TextBoxWithBlankPasteButtonForB._mainControl = _mainControl;
            // Matches the layout from InitializeComponent, where panel1 holds splitContainer2.
            _currentShownBigControl = this.splitContainer2;
            this.toolStripProgressBar1.Visible = false;


            // Settings are applied after the file loads; the watch timer starts last, only once
            // the watch conditions above are in place.
            _mainControl.ResetEmailSetting();
            _mainControl.ResetAssocateSetting();
            resultItemsList1.SetHeight();
            _cwControl.TimerStart();

            
        }



        /// <summary>
        /// Replaces the whole splitContainer2 area (tree, cart, revise panel and small item panel)
        /// with the big item panel, filling panel1, and records splitContainer2 as the removed
        /// control.
        /// </summary>
        public void RemoveItemPanelSmallAndAddItemPanelBig()
        {
            this.panel1.Controls.Remove(this.splitContainer2);
            _itemPanelBig.Dock = DockStyle.Fill;
            _itemPanelBig.Location = new Point(0, 0);
            this.panel1.Controls.Add(_itemPanelBig);
            _currentlyRemovedBigControl = this.splitContainer2;
            _currentShownBigControl = _itemPanelBig;
        }

        /// <summary>
        /// Reverse of the method above; assumes _itemPanelBig is the control now in panel1.
        /// </summary>
        public void RemoveItemPanelBigAndAddItemPanelSmall()
        {
            this.panel1.Controls.Remove(_itemPanelBig);
            this.panel1.Controls.Add(this.splitContainer2);
            _currentlyRemovedBigControl = _itemPanelBig;
            _currentShownBigControl = this.splitContainer2;
        }

        /// <summary>
        /// Swaps the big item panel for the image view taken through _makeUpItemPanels; the reverse
        /// call must take out that same view.
        /// </summary>
        public void RemoveItemPanelBigAndAddGImageView()
        {
            this.panel1.Controls.Remove(_itemPanelBig);
            this.panel1.Controls.Add(_makeUpItemPanels.GetIteMPanelBig().GetGItemView());
            _currentlyRemovedBigControl = _itemPanelBig;
            _currentShownBigControl = _makeUpItemPanels.GetIteMPanelBig().GetGItemView();

        }

        public void RemoveGImageViewAndAddItemPanelBIg()
        {
            this.panel1.Controls.Remove(_makeUpItemPanels.GetIteMPanelBig().GetGItemView());
            this.panel1.Controls.Add(_itemPanelBig);
            _currentlyRemovedBigControl = _makeUpItemPanels.GetIteMPanelBig().GetGItemView();
            _currentShownBigControl = _itemPanelBig;
        }

        /// <summary>
        /// Clears the shared flag, then puts _itemPanelBig back in panel1 in place of the
        /// description.
        /// </summary>
        public void RemoveProductDescriptionAndAddSplitContainer2()
        {
            Constant.ProductDescriptionShowed = false;
            this.panel1.Controls.Remove(_productDescription);
            this.panel1.Controls.Add(_itemPanelBig);
            _currentlyRemovedBigControl = _productDescription;
            _currentShownBigControl = _itemPanelBig;
        }
        /// <summary>
        /// The flag is set before the swap, and LoadData runs only after the description is in
        /// panel1 and recorded as shown.
        /// </summary>
        public void RemoveItemPanelBigAndAddProductDescription()
        {
            Constant.ProductDescriptionShowed = true;
            this.panel1.Controls.Remove(_itemPanelBig);
            _productDescription.Dock = DockStyle.Fill;
            _productDescription.Location = new Point(0, 0);
            this.panel1.Controls.Add(_productDescription);
            _currentlyRemovedBigControl = _itemPanelBig;
            _currentShownBigControl = _productDescription;
            _productDescription.LoadData();
        }

        /// <summary>
        /// Does nothing when the watch view is already shown. If the link view is on show, it is
        /// closed first so the recorded removed control is the real underlying panel, not _linkBig.
        /// Example: shown=_itemPanelBig, AddLinkBig gives shown=_linkBig, removed=_itemPanelBig;
        /// this call then runs RemoveLinkBig (shown=_itemPanelBig), then swaps to
        /// shown=_watchChangingBig, removed=_itemPanelBig, so RemoveWathcingChangeBig returns to
        /// _itemPanelBig.
        /// </summary>
        internal void AddWatchingChangeBig()
        {
            if (_currentShownBigControl == _watchChangingBig)
            {
                return;
            }
            if (_currentShownBigControl == _linkBig)
            {
                RemoveLinkBig();
            }
                _watchChangingBig.Dock = DockStyle.Fill;
                _watchChangingBig.Location = new Point(0, 0);
                this.panel1.Controls.Remove(_currentShownBigControl);
                this.panel1.Controls.Add(_watchChangingBig);
                _currentlyRemovedBigControl = _currentShownBigControl;
                _currentShownBigControl = _watchChangingBig;

        }

        /// <summary>
        /// Mirror of AddWatchingChangeBig: returns early if the link view is already shown, and
        /// closes the watch view first so the two overlays never stack.
        /// </summary>
        internal void AddLinkBig()
        {
            if (_currentShownBigControl == _linkBig)
            {
                return;
            }
            if (_currentShownBigControl == _watchChangingBig)
            {
                RemoveWathcingChangeBig();
            }
            _linkBig.Dock = DockStyle.Fill;
            _linkBig.Location = new Point(0, 0);
            this.panel1.Controls.Remove(_currentShownBigControl);
            this.panel1.Controls.Add(_linkBig);
            _currentlyRemovedBigControl = _currentShownBigControl;
            _currentShownBigControl = _linkBig;

        }
        /// <summary>
        /// Assumes the watch view is the control on show; it adds back whatever was last removed
        /// and swaps the two records, so calling it again would re-add the watch view.
        /// </summary>
        internal void RemoveWathcingChangeBig()
        {
            this.panel1.Controls.Remove(_watchChangingBig);
            this.panel1.Controls.Add(_currentlyRemovedBigControl);
            _currentShownBigControl = _currentlyRemovedBigControl;
            _currentlyRemovedBigControl = _watchChangingBig;

        }
        /// <summary>
        /// Same undo step as RemoveWathcingChangeBig, for the link view.
        /// </summary>
        internal void RemoveLinkBig()
        {
            this.panel1.Controls.Remove(_linkBig);
            this.panel1.Controls.Add(_currentlyRemovedBigControl);
            _currentShownBigControl = _currentlyRemovedBigControl;
            _currentlyRemovedBigControl = _linkBig;

        }

        /// <summary>
        /// Tab indices follow the designer order: 0 search, 1 browser, 2 watch results; this method
        /// and ShowBrowserPage both select 1.
        /// </summary>
        public void ShowSimpleBrowser()
        {
            tabControl1.SelectedIndex = 1;
        }
        public void ShowSearchPage()
        {
            tabControl1.SelectedIndex = 0;
        }

        public void ShowBrowserPage()
        {
            tabControl1.SelectedIndex = 1;

        }
        public void ShowWatchingConditionPage()
        {
            tabControl1.SelectedIndex = 2;

        }

        /// <summary>
        /// Only returns to the search tab; it takes no control out of any panel.
        /// </summary>
        public void RemoveSimpleBrowserAndAddBigPanel()
        {
            tabControl1.SelectedIndex = 0;

        }

        /// <summary>
        /// Clears the image view obtained from _itemPanelBig in the constructor.
        /// </summary>
        internal void MakeGItemViewsClear()
        {
            _gImageView.Clear();
        }

        public void HideProgressBar()
        {
            toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Runs the browser panel's own progress indicator; toolStripProgressBar1 on the status
        /// strip is not touched.
        /// </summary>
        public void ShowProgressBar()
        {

            _simpleBrowser.RunProgressBar();

        }
        /// <summary>
        /// Stops the browser panel's progress indicator.
        /// </summary>
        public void ShowStateOfBrowser(string str)
        {
            _simpleBrowser.StopProgressBar();

        }
        
        
        private void 和書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("kitakita");


        }

        /// <summary>
        /// Window position is saved before the save prompt, so it is written even when the close is
        /// then cancelled.
        /// </summary>
        private void AmazonSearchMainPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            swp.Save();
          
          
           // True means the user cancelled at the save prompt; setting e.Cancel keeps the window
           // open and skips every later step.
           bool isCanSel= _mainControl.EnsureFileSaveOrIsCancel();
           if (isCanSel)
           {
               e.Cancel = true;
               return;
           }
            // The watch timer is stopped before settings and watch conditions are written, then
            // the three save steps run in turn.
            _cwControl.TimerStop();
            SaveSettingFile();
            SaveFavorateURL();
            SaveWatchingConditionsToSettingFile();
        }

        /// <summary>
        /// Writes the current file name, mail and sound notice settings and associate setting into
        /// the db4o user settings file, closing it in finally even when a step throws.
        /// </summary>
        private static void SaveSettingFile()
        {
            ObjectContainer db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
            try
            {
                // Query by example: db4o treats null fields of the template as unset, so a Setting
                // with a null CurrentFileName matches any stored Setting. Next() takes the first
                // match, so at least one Setting must already be stored.
                Setting settingchanged = new Setting();
                settingchanged.CurrentFileName = null;
                ObjectSet setting_result = db.Get(settingchanged);
                Setting setting_obj = (Setting)setting_result.Next();
                setting_obj.CurrentFileName = Constant.currentFileName;
                db.Set(setting_obj);


                 // The delegate returns true for every object, so this query selects all stored
                 // CWNotifyEmail objects; they are all deleted and the current one stored, leaving
                 // exactly one in the file.
                 IList<CWNotifyEmail> answer_todelete = db.Query<CWNotifyEmail>(
                delegate(CWNotifyEmail cwe)
                {
                    return true;
                }
             );
                 foreach (CWNotifyEmail cwe_todelete in answer_todelete)
                 {
                     db.Delete(cwe_todelete);
                 }
                db.Set(Constant.cwNotifyEmai);


                // Same delete-all-then-store pattern for the sound notice setting.
                IList<CWNotifySound> answer_todelete1 = db.Query<CWNotifySound>(
                          delegate(CWNotifySound cwn)
                          {
                              return true;
                          }
                       );
                foreach (CWNotifySound cwn_todelete in answer_todelete1)
                {
                    db.Delete(cwn_todelete);
                }
                db.Set(Constant.cwNotifySound);

                // Same pattern again for the associate setting.
                IList<Associate> answer_todelete4 = db.Query<Associate>(
                          delegate(Associate asc_todelete)
                          {
                              return true;
                          }
                       );
                foreach (Associate asc in answer_todelete4)
                {
                    db.Delete(asc);
                }
                db.Set(Constant.associate);


            }
            finally
            {
                db.Close();
            }

        }
        private void SaveWatchingConditionsToSettingFile()
        {
            this._cwControl.SaveWatchingConditionsToFileFromAmazonSearchMain();
        }
        private void SaveFavorateURL()
        {
            _fURLForm.Save();
        }

        /// <summary>
        /// Asks about saving the open file before the new name is chosen; cancelling the dialog
        /// returns before anything is created.
        /// </summary>
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
               ShowSearchPage();
            _mainControl.EnsureFileSave();
            MessageBox.Show("新規に作るファイル名を入力し一度保存してください");
            saveFileDialog1.Filter = "(検索条件保存ファイル(*.ajex)|*.ajex";
            // Cleared so the dialog does not start with the name left over from an earlier use.
            saveFileDialog1.FileName="";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Constant.currentFileName = saveFileDialog1.FileName;
                // A file the user chose to replace is removed, so the new root is not added to it.
                System.IO.File.Delete(Constant.currentFileName);
            }
            else
            {
                return;
            }
            // Builds the new tree and saves it to the name just stored in
            // Constant.currentFileName.
            _mainControl.MakeAndSaveNewFileToTreeFromAmazonMain();
        
        
        }
        /// <summary>
        /// Each file command first switches to the search tab, so the tree it changes is on show.
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.EnsureSaveAndOpenFileToTreeFromAmazonMain();

        }
        private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.SaveFileToTreeFromAmazonMain();
            MessageBox.Show("上書き保存しました。");
        }
        private void 名前を付けて保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.SaveAsToTreeFromAmazonMain();
            MessageBox.Show("名前を付けて保存しました。");
        }
        private void アプリケーションの終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which runs the save prompt and the settings steps once.
            this.Close();
        }
        /// <summary>
        /// Each new-condition handler passes the position of its item in the drop-down of the
        /// 新規検索条件作成 menu, separators not counted, 0 to 16. Example: toolStripMenuItem12 is the
        /// fifteenth item and passes 14; 全てamazonToolStripMenuItem comes after the separator and
        /// passes 16.
        /// </summary>
        private void すべてToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(0);
        }
        private void 洋書ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(1);
        }
        private void ｄＶＤToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(2);

        }
        private void 音楽ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(3);

        }
        private void クラッシックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(4);

        }
        private void 曲名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(5);

        }
        private void エレクトロニクスToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(6);
        }
        private void おもちゃToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(7);

        }
        private void ビデオゲームToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(8);

        }
        private void ソフトウェアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(9);

        }
        private void kiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(10);

        }
        private void スポーツToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(11);

        }
        private void ヘルスビューティーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(12);

        }

        /// <summary>
        /// The three toolStripMenuItem handlers below fill indices 13 to 15, between ヘルスビューティー (12)
        /// and 全てamazon (16).
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(13);
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(14);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(15);
        }
        private void 全てamazonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ShowNewPageToSRMPFromAmazonMain(16);

        }
        /// <summary>
        /// Empty; clicking the top-level menu still opens its drop-down.
        /// </summary>
        private void ツールTToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only on Yes: the tree is saved and cleared before the modal GSearchConditionForm opens,
        /// and reloaded from the current file after it closes, then the revise panel is reset. No
        /// leaves everything as it is.
        /// </summary>
        private void 検索条件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
                DialogResult dr = MessageBox.Show("検索条件一覧を開くには、一度検索条件を保存する必要があります。保存してよろしいですか？", "保存の確認",
               MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question); 

                if (dr == DialogResult.Yes)
                {
                    _mainControl.SetNewModeToSRMPFromASM();
                    _mainControl.SaveTreeToTreeFromAmazonMain();
                    _mainControl.RemoveAllTreetoTreeFromAmazonMain();

                    GSearchConditionForm tempGCF = new GSearchConditionForm(_mainControl);
                    tempGCF.ShowDialog();
                    _mainControl.LoadCurrentFileToTreeFromAmazonMain();
                    _mainControl.SearchReviseMPSetNew();
                }

        }
        /// <summary>
        /// Runs the batch search for conditions whose notice day has passed, with the search tab on
        /// show.
        /// </summary>
        private void お知らせ日を過ぎたものの一括検索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            _mainControl.ExecutePassedNoticeDayConditions();
            
        }

        /// <summary>
        /// Opens the help page in the system's default browser through Process.Start, outside the
        /// embedded browser tab.
        /// </summary>
        private void オンラインヘルプHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/framepageHelpV3.htm";
            Process process = System.Diagnostics.Process.Start(url); 

        }
        /// <summary>
        /// Modal, so the main window waits until the about box closes.
        /// </summary>
        private void バージョン情報VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aForm = new AboutForm();
            aForm.ShowDialog();

        }


        /// <summary>
        /// Needs _ow to have been set first; it starts null.
        /// </summary>
        public void OpenninWindowMakeVisible()
        {
            _ow.Visible = true;
        }

        /// <summary>
        /// Restores the saved window position, then switches the right-side tabs to owner drawing
        /// so tabControl1_DrawItem paints their labels.
        /// </summary>
        private void AmazonSearchMainPanel_Load(object sender, EventArgs e)
        {
            swp = new SaveWindowPosition(this, Constant.UserWindowPositionFileNameWithPath);          
           swp.Load();
            tabControl1.Alignment = TabAlignment.Right;
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);

        }

        /// <summary>
        /// Paints each tab itself: fills the tab bounds with the page's back colour, then draws the
        /// page text with DirectionVertical so it runs down the narrow right-side tab. Both brushes
        /// are disposed after drawing.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            TabPage page = tab.TabPages[e.Index];
            string text = page.Text;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            Brush foreBrush;
            Brush backBrush = new SolidBrush(page.BackColor);
            e.Graphics.FillRectangle(backBrush, e.Bounds);
            foreBrush = new SolidBrush(page.ForeColor);
            e.Graphics.DrawString(text, page.Font, foreBrush, e.Bounds, format);
            foreBrush.Dispose();
            backBrush.Dispose();
        }

        /// <summary>
        /// On Yes, sets the use count of every search condition to zero and the last-used date to
        /// the defined date through MainControl; No changes nothing.
        /// </summary>
        private void 検索条件の初期化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSearchPage();
            
            DialogResult dr = MessageBox.Show("すべての検索条件の使用回数を０にして、最新使用日を定義日と同じにします。よろしいですか？", "実行の確認",
              MessageBoxButtons.YesNo,
             MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    _mainControl.InitGsearchConditionsFormMainMenu();
                }
            
           
        }

        /// <summary>
        /// Opens the page in the default system browser via Process.Start rather than the embedded
        /// tab.
        /// </summary>
        private void ホームページPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/index.html";
            Process process = System.Diagnostics.Process.Start(url); 
        }

        private void 検索条件ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/framepageBook.htm";
            Process process = System.Diagnostics.Process.Start(url); 
        }

        /// <summary>
        /// Selects the browser tab, index 1.
        /// </summary>
        private void 簡易ブラウザToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSimpleBrowser();

        }

        /// <summary>
        /// Selects the search tab only.
        /// </summary>
        private void 通常画面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSimpleBrowserAndAddBigPanel();
        }

        /// <summary>
        /// Index 1 is the browser tab; selecting it moves keyboard focus into the web browser.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                _mainControl.LetForcusOnWebBrowser();
            }
        }

        /// <summary>
        /// Same help page as the handler above, but shown in the embedded browser through
        /// MainControl instead of an outside process.
        /// </summary>
        private void オンラインヘルプaBrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/framepageHelpV3.htm";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void ホームページaBrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/index.html";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        /// <summary>
        /// Every handler that calls ShowBrowseAndUrlPage shows the page in the embedded browser tab
        /// rather than starting an outside process.
        /// </summary>
        private void 検索ファイル庫abrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/framepageBook.htm";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void amazonJExplorer検索ファイル庫SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/framepageBook.htm";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void 検索画面SToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ShowSearchPage();
        }

        private void ブラウザ画面BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBrowserPage();
        }

        private void アマゾンホームページAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://amazon.co.jp";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void amazonJExplorerホームページHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.app-home.example/index.html";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        /// <summary>
        /// The genre top page handlers from here on differ only in the URL they pass to
        /// ShowBrowseAndUrlPage.
        /// </summary>
        private void 和書BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=465392";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void 洋書FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=52033011";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ｄＶＤDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=561958";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void 音楽MToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=561956";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void エレクトロニクスEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=3210981";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void おもちゃTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=13299531";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ビデオゲームVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=637394";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void ソフトウェアSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=637392";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void キッチンKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=3828871";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void supotuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=14304371";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ヘルスビューティーHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=160384011";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void アパレルToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=352484011";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        /// <summary>
        /// The best seller handlers from here on work the same way, each with its own URL.
        /// </summary>
        private void 和書BToolStripMenuItem1_Click(object sender, EventArgs e)
        {
             string url = "http://www.amazon.co.jp/gp/bestsellers/books/ref=sv_b_2/";
            _mainControl.ShowBrowseAndUrlPage(url);

        }

        private void 洋書FToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/english-books/ref=sv_fb_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void dVDDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/dvd/ref=sv_d_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ミューシックMToolStripMenuItem_Click(object sender, EventArgs e)
        {
             string url = "http://www.amazon.co.jp/gp/bestsellers/music/ref=sv_m_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void エレクトロニクスEToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/exec/obidos/tg/new-for-you/top-sellers/-/electronics/all/ref=sv_e_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void おもちゃホビーTToolStripMenuItem_Click(object sender, EventArgs e)
        {
           string url = "http://www.amazon.co.jp/exec/obidos/tg/new-for-you/top-sellers/-/toys/all/ref=sv_t_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ゲームVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/videogames/ref=sv_vg_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ソフトウェアSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/software/ref=sv_sw_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ホームキッチンKToolStripMenuItem_Click(object sender, EventArgs e)
        {
             string url = "http://www.amazon.co.jp/exec/obidos/tg/new-for-you/top-sellers/-/kitchen/all/ref=sv_k_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void スポーツGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/exec/obidos/tg/new-for-you/top-sellers/-/sports/all/ref=sv_sg_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ヘルスビューティーToolStripMenuItem1_Click(object sender, EventArgs e)
        {
             string url = "http://www.amazon.co.jp/exec/obidos/tg/new-for-you/top-sellers/-/hpc/all/ref=sv_hpc_1/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }


        /// <summary>
        /// Lets MainControl and panels show a plain message through this form.
        /// </summary>
        internal void ShowMessegeBox(string st)
        {
            MessageBox.Show(st);
        }

        /// <summary>
        /// Selects the watch results tab, index 2.
        /// </summary>
        private void 検索結果変化観察画面CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWatchingConditionPage();
        }

        private void 時計WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=324025011";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void 時計WToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/watch/ref=sv_d_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ベビーマタニティYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/b/ref=topnav__gw/?ie=UTF8&node=344845011";
            _mainControl.ShowBrowseAndUrlPage(url);
        }

        private void ベビーマタニティYToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = "http://www.amazon.co.jp/gp/bestsellers/baby/ref=sv_w_2/";
            _mainControl.ShowBrowseAndUrlPage(url);
        }



        private void アパレルシューズAToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The shared flag is set before the favourites window is shown.
        /// </summary>
        private void お気に入りウィンドウを表示SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.FavorateFormShown = true;
            _mainControl.ShowFavorateURLForm();
        }

        /// <summary>
        /// The current URL is added first, so the favourites window opens with the new entry
        /// already in it.
        /// </summary>
        private void お気に入りに追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _mainControl.AddUrlToFavorteFrom();
            Constant.FavorateFormShown = true;
            _mainControl.ShowFavorateURLForm();
        
        }

        /// <summary>
        /// Modal dialog; the associate ID change is applied only after the dialog closes.
        /// </summary>
        private void アソシエイトID設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AssociateIDForm aide = new AssociateIDForm();
            aide.ShowDialog();
            _mainControl.ReflectAssociateIDChange();
        }

        
        
            
    }


}
