/*
 * Shows the saved search conditions from a db4o file in a list view, where the user can filter,
 * sort, delete, overwrite and run them, and writes the tree back to the file when the form closes.
 * The constructor loads every node not flagged LetDelete into _gtniList and notes the root and
 * new-folder nodes. The Show_ methods then rebuild the list view from that list, using the filter
 * picked by the radio buttons and the comparison picked by column clicks. Each row's Tag holds its
 * GTreeNodeItem, and a condition's DefDate acts as its identity key: it is used to restore the
 * selection, spot duplicates and find the node an overwrite replaces. The internal methods are the
 * entry points for adding, overwriting and running conditions from outside the form; runs go
 * through MainControl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using com.db4o;

namespace AmazonSearch
{
    public partial class GSearchConditionForm : Form
    {
        /// <summary>
        /// Receives the lists of conditions to run, and is also handed to the revise panel.
        /// </summary>
        MainControl _maincontrol;

        /// <summary>
        /// Root of the stored tree. Save writes only the graph reachable from this node.
        /// </summary>
        GTreeNodeItem _root;

        /// <summary>
        /// Folder that new conditions from Reserve_gSearchCondetionToFileAndShowInListViewFormSRMP
        /// are attached to; it is the NewFolder node found during loading.
        /// </summary>
        GTreeNodeItem _newFolder;

        /// <summary>
        /// Flat list of the loaded nodes, folders included. The Show_ methods filter it, and new or
        /// replacing nodes are appended to it.
        /// </summary>
        private List<GTreeNodeItem> _gtniList = new List<GTreeNodeItem>();

        /// <summary>
        /// Title column width, derived in SetColumns from the list width minus the four 80-pixel
        /// columns and a 20-pixel margin.
        /// </summary>
        private int _TitleWidth;

        private int _usedCountWidth;

        private int _defDateWidth;

        private int _latelyUsedDateWidth;

        private int _noticeDateWidth;

        /// <summary>
        /// Stays false until the constructor has set up the radio buttons, so CheckedChanged events
        /// raised during setup do not rebuild the list too early.
        /// </summary>
        bool initFlag;

        /// <summary>
        /// Filter that ClearAndShow applies; SetComboStateAndLoad sets it from the checked radio
        /// button.
        /// </summary>
        LoadState _loadState;

        /// <summary>
        /// Column and direction of the last header click; SetCurrentCmp maps it to _currentCmp.
        /// </summary>
        SortState _sortState;

        /// <summary>
        /// Comparison the Show_ methods sort with. It starts as NameCmp, the same order the load
        /// query uses.
        /// </summary>
        Comparison<GTreeNodeItem> _currentCmp = NameCmp;

        /// <summary>
        /// DefDate keys of the rows that were selected before a rebuild, so that ClearAndShow can
        /// select them again afterwards.
        /// </summary>
        List<DateTime> _selectedItemsDefDate = new List<DateTime>();

        public GSearchConditionForm(MainControl maincontrol)
        {
            InitializeComponent();

            _maincontrol = maincontrol;
            searchReviseMainPanel1.SetModeForGserchCOnditionForm();
            searchReviseMainPanel1.ResisterMainControl(
                _maincontrol
            );

            SetColumns();

            // Fills the genre combo box from the JSearchIndesxes list; Show_selected later casts
            // the chosen entry back to JSearchIndex.
            JSearchIndesxes jsi = new JSearchIndesxes();

            System.Collections.ArrayList jsiarrayL = jsi._jSearchIndesxesArrayList;

            foreach (object o in jsiarrayL)
            {
                jSearchIndesxesComboBox.Items.Add(o);
            }

            // Selecting the first entry raises SelectedIndexChanged, which rebuilds only when
            // _loadState is Genre.
            jSearchIndesxesComboBox.SelectedIndex = 0;

            // Checking this raises radioButton1_CheckedChanged, but initFlag is still false, so
            // nothing is shown yet.
            radioButtonAll.Checked = true;

            // Also returns early because initFlag is false, so _loadState keeps its default value
            // until the radio selection or a header click changes it.
            SetComboStateAndLoad();

            initFlag = true;

            // The first rows come straight from the load, not from ClearAndShow, so at the start
            // every condition node is shown in load order and no filter applies.
            LoadFromFileToGtniListAndSetRoot();

            searchReviseMainPanel1.SetModeForGserchCOnditionForm();

            // Gives the panel a reference back to this form.
            searchReviseMainPanel1.SetGsearchConditonForm(this);

            ButtonSetting();
        }

        /// <summary>
        /// Db4o.Configure() is global, so the cascade settings are repeated before each open; they
        /// make activating a GTreeNodeItem also activate its children and its GSearchCondition.
        /// </summary>
        void LoadFromFileToGtniListAndSetRoot()
        {
            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            ObjectContainer db = Db4o.OpenFile(Constant.currentFileName);

            // Cleared first so that a reload does not duplicate nodes. The list view itself is not
            // cleared here.
            _gtniList.Clear();

            try
            {
                // Native query: the delegate drops nodes flagged LetDelete, and NameCmp orders the
                // result.
                IList<GTreeNodeItem> gtniL = db.Query<GTreeNodeItem>(delegate(GTreeNodeItem gtreeNodeItem) { return !gtreeNodeItem.LetDelete; }, NameCmp);

                foreach (GTreeNodeItem gtni in gtniL)
                {
                    _gtniList.Add(gtni);

                    // If the file holds several root or new-folder nodes, the one that comes last
                    // in query order is kept.
                    if (gtni.TreeNodeType == Constant.TreeNodeType.RootFolder)
                    {
                        _root = gtni;
                    }

                    if (gtni.TreeNodeType == Constant.TreeNodeType.NewFolder)
                    {
                        _newFolder = gtni;
                    }
                }

                // Folder kinds and the rubbish box get no row; every other node type is turned
                // into a row.
                foreach (GTreeNodeItem gtni in _gtniList)
                {
                    if (!(gtni.TreeNodeType == Constant.TreeNodeType.ExistFolder
                    || gtni.TreeNodeType == Constant.TreeNodeType.Folder
                    || gtni.TreeNodeType == Constant.TreeNodeType.NewFolder
                    || gtni.TreeNodeType == Constant.TreeNodeType.RootFolder
                    || gtni.TreeNodeType == Constant.TreeNodeType.RubisshBox))
                    //検索条件の属するノードにのみ処理
                    {
                        MakeListViewItemAndAddToListView(gtni);
                    }

                }
            }
            finally
            {
                // Closing in finally releases the file even if the query or the row building
                // throws. The loaded objects stay in memory and are edited there until Save.
                db.Close();
            }

            searchReviseMainPanel1.SetMode(SearchReviseMainPanel.Mode.New);

            ButtonSetting();
        }

        void MakeListViewItemAndAddToListView(GTreeNodeItem gtni)
        {
            ListViewItem lvi = MakeLIstViewItemFromGtniAndAddTag(gtni);
            listView1.Items.Add(lvi);
        }

        /// <summary>
        /// Builds a five-column row in the order SetColumns defines: title, use count, latest use
        /// date, notice date, definition date. The node goes in Tag so that handlers can get back
        /// to it from the row.
        /// </summary>
        ListViewItem MakeLIstViewItemFromGtniAndAddTag(GTreeNodeItem gtni)
        {
            string[] items = new string[5];

            items[0] = gtni.Name;
            items[1] = gtni.GetGSearchCondition().UsedCount.ToString();
            items[2] = gtni.GetGSearchCondition().LatelyUsedDate.ToShortDateString();

            // The notice date is the last use date plus NoticeTimeSpanDays. For example, last used
            // 3 days ago with a span of 7 shows a date 4 days ahead. With notices off the cell
            // stays empty.
            if (gtni.GSearchCondition.NoticeTimeOn)
            {
                items[3] = gtni.GSearchCondition.LatelyUsedDate.AddDays(gtni.GSearchCondition.NoticeTimeSpanDays).ToShortDateString();
            }
            else
            {
                items[3] = "";
            }

            items[4] = gtni.GetGSearchCondition().DefDate.ToShortDateString();

            ListViewItem lvi = new ListViewItem(items);
            lvi.Tag = gtni;

            return lvi;
        }

        /// <summary>
        /// Writes the in-memory tree to a new database file.
        /// </summary>
        private void Save()
        {
            // The old file is deleted first, so the new container has no record of the loaded
            // objects and stores everything reachable from _root as new, instead of keeping stale
            // entries beside it.
            if (File.Exists(Constant.currentFileName))
            {
                File.Delete(Constant.currentFileName);
            }

            // Same global configuration as loading; CascadeOnUpdate lets Set also store changes
            // made inside child nodes.
            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            ObjectContainer db = Db4o.OpenFile(Constant.currentFileName);

            try
            {
                // Only _root is passed; nodes reach the file through their links from it, and
                // LetDelete flags are written along with them.
                db.Set(_root);
            }
            finally
            {
                db.Close();
            }
        }

        private void SetColumns()
        {
            _usedCountWidth = 80;
            _latelyUsedDateWidth = 80;
            _defDateWidth = 80;
            _noticeDateWidth = 80;

            // For example, a list width of 660 gives 660 − 20 − 4 × 80 = 320 pixels for the title.
            _TitleWidth = listView1.Width - 20 - _usedCountWidth - _latelyUsedDateWidth - _defDateWidth - _noticeDateWidth;

            // The column order here fixes the column indexes that
            // MakeLIstViewItemFromGtniAndAddTag fills and that listView1_ColumnClick tests.
            listView1.Columns.Add("タイトル", _TitleWidth, HorizontalAlignment.Left);
            listView1.Columns.Add("使用回数", _usedCountWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("最新使用日", _latelyUsedDateWidth, HorizontalAlignment.Center);
            listView1.Columns.Add(" お知らせ日", _noticeDateWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("定義日", _defDateWidth, HorizontalAlignment.Center);

            listView1.GridLines = true;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.AllowColumnReorder = true;
            // Clickable headers raise ColumnClick, which drives sorting.
            listView1.HeaderStyle = ColumnHeaderStyle.Clickable;
        }

        /// <summary>
        /// The selection buttons need at least one selected row; run-all needs at least one row in
        /// the current view.
        /// </summary>
        void ButtonSetting()
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                buttonSelectedExecute.Enabled = false;
                buttonSelectedDelete.Enabled = false;
            }
            else
            {
                buttonSelectedExecute.Enabled = true;
                buttonSelectedDelete.Enabled = true;
            }

            if (listView1.Items.Count == 0)
            {
                buttonAllExecute.Enabled = false;
            }
            else
            { 
                buttonAllExecute.Enabled = true;
            }
        }

        /// <summary>
        /// Items.Clear drops the selection, so it is saved by DefDate first and restored after the
        /// rebuild. The panel is reset to New mode in between.
        /// </summary>
        void ClearAndShow()
        {
            RememberSelectedItemsDefDate();

            listView1.Items.Clear();

            // If _loadState matches none of the three states, the list stays empty.
            if (_loadState == LoadState.All)
            {
                Show_all();
            }
            else if (_loadState == LoadState.Genre)
            {
                Show_selected();
            }
            else if (_loadState == LoadState.ToDo)
            {
                Show_PassedNoticeDate();
            }

            searchReviseMainPanel1.SetMode(SearchReviseMainPanel.Mode.New);

            // Restoring the selection raises SelectedIndexChanged, so a single restored row is
            // shown on the panel again.
            ResumeSlectedItmsState();
        }

        void Show_selected()
        {
            // Genre key of the chosen combo entry. A node matches when a request it specifies
            // carries this SearchIndex.
            string searchIndex = ((JSearchIndex)jSearchIndesxesComboBox.SelectedItem)._englishWord;

            listView1.Items.Clear();

            List<GTreeNodeItem> sortedGtniL = new List<GTreeNodeItem>();

            foreach (GTreeNodeItem gtni in _gtniList)
            {
                // Skips null nodes, nodes without a condition, and nodes flagged for deletion.
                if (gtni != null && gtni.GSearchCondition != null && !gtni.LetDelete)
                {
                    if ((gtni.GSearchCondition.ISRequestSpecified && gtni.GSearchCondition.ISRequest.SearchIndex == searchIndex)
                    || (gtni.GSearchCondition.ILRequestSpecified && gtni.GSearchCondition.ILRequset.SearchIndex == searchIndex))//商品コード指定の時は読み込まない。
                    {
                        sortedGtniL.Add(gtni);
                    }
                }
            }

            // Sorting happens before rows are added, so a header click takes effect at the next
            // rebuild.
            sortedGtniL.Sort(_currentCmp);

            foreach (GTreeNodeItem gtni in sortedGtniL)
            {
                MakeListViewItemAndAddToListView(gtni);
            }

            ButtonSetting();

            return;
        }

        /// <summary>
        /// Same pass as Show_selected without the genre test: a node is listed when either request
        /// is specified.
        /// </summary>
        void Show_all()
        {
            listView1.Items.Clear();

            List<GTreeNodeItem> sortedGtniL = new List<GTreeNodeItem>();

            foreach (GTreeNodeItem gtni in _gtniList)
            {
                if (gtni != null && gtni.GSearchCondition != null && !gtni.LetDelete)
                {
                    if (gtni.GSearchCondition.ISRequestSpecified
                    || gtni.GSearchCondition.ILRequestSpecified)
                    {
                        sortedGtniL.Add(gtni);
                    }
                }
            }

            sortedGtniL.Sort(_currentCmp);


            foreach (GTreeNodeItem gtni in sortedGtniL)
            {
                MakeListViewItemAndAddToListView(gtni);
            }

            ButtonSetting();

            return;
        }

        /// <summary>
        /// Lists the condition nodes whose notice date has arrived.
        /// </summary>
        void Show_PassedNoticeDate()
        {
            listView1.Items.Clear();

            List<GTreeNodeItem> sortedGtniL = new List<GTreeNodeItem>();

            foreach (GTreeNodeItem gtni in _gtniList)
            {
                if (gtni != null && gtni.GSearchCondition != null && !gtni.LetDelete)
                {
                    if (gtni.GSearchCondition.ISRequestSpecified
                    || gtni.GSearchCondition.ILRequestSpecified)
                    {
                        if (gtni.GSearchCondition.NoticeTimeOn)
                        {
                            // Example: last used 10 days ago with a span of 7 gives a notice date
                            // 3 days ago, which is <= now, so the node is listed. A span of 14
                            // would put it 4 days ahead, and it would be left out.
                            if (gtni.GSearchCondition.LatelyUsedDate.AddDays(gtni.GSearchCondition.NoticeTimeSpanDays) <= DateTime.Now)
                            {
                                sortedGtniL.Add(gtni);
                            }
                        }
                    }
                }
            }

            sortedGtniL.Sort(_currentCmp);


            foreach (GTreeNodeItem gtni in sortedGtniL)
            {
                MakeListViewItemAndAddToListView(gtni);
            }

            ButtonSetting();

            return;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSelectedDelete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                return;
            }

            DialogResult dr = MessageBox.Show("選択された検索条件を削除します。よろしいですか？", "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.No)
            {
                return;
            }

            // Only sets LetDelete. The nodes stay in _gtniList and in the tree; the Show_ filters
            // and the next load's query are what hide them.
            foreach (int itemIndex in listView1.SelectedIndices)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[itemIndex].Tag;
                gtni.LetDelete = true;
            }

            ClearAndShow();
        }

        /// <summary>
        /// Each of these handlers acts only for the button that became checked, because unchecking
        /// the previous button raises the same event.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAll.Checked)
            {
                SetComboStateAndLoad();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGenre.Checked)
            {
                SetComboStateAndLoad();
            }
        }

        private void radioButtonToDo_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonToDo.Checked)
            {
                SetComboStateAndLoad();
            }
        }

        /// <summary>
        /// Maps the checked radio button to _loadState and rebuilds. Before the constructor sets
        /// initFlag it does nothing.
        /// </summary>
        void SetComboStateAndLoad()
        {
            if (!initFlag)
                return;

            if (radioButtonAll.Checked)
            {
                _loadState = LoadState.All;
            }
            else if (radioButtonGenre.Checked)
            {
                _loadState = LoadState.Genre;
            }
            else if(radioButtonToDo.Checked)
            {
                _loadState = LoadState.ToDo;
            }


            ClearAndShow();
        }

        private void jSearchIndesxesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Genre changes matter only while the genre filter is active.
            if (_loadState == LoadState.Genre)
            {
                ClearAndShow();
            }
        }

        /// <summary>
        /// Clicking the active column flips its direction; clicking another column starts it in its
        /// base order. Column indexes follow SetColumns: 0 title, 1 use count, 2 latest use date, 3
        /// notice date, 4 definition date.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                if (_sortState == SortState.Name)
                { 
                    _sortState = SortState.NameReverse;
                }
                else if (_sortState == SortState.NameReverse)
                {
                    _sortState = SortState.Name;
                }
                else
                {
                    _sortState = SortState.Name;
                }
            }
            else if (e.Column == 1)
            {
                if (_sortState == SortState.UsedCount)
                {
                    _sortState = SortState.UsedCountReverse;
                }
                else if (_sortState == SortState.UsedCountReverse)
                {
                    _sortState = SortState.UsedCount;
                }
                else
                {
                    _sortState = SortState.UsedCount;
                }
            }
            else if (e.Column == 2)
            {
                if (_sortState == SortState.LateUsedDate)
                {
                    _sortState = SortState.LateUsedDateReverse;
                }
                else if (_sortState == SortState.LateUsedDateReverse)
                {
                    _sortState = SortState.LateUsedDate;
                }
                else
                {
                    _sortState = SortState.LateUsedDate;
                }
            }
            else if (e.Column == 3)
            {
                if (_sortState == SortState.NoticeDate)
                {
                    _sortState = SortState.NoticeDateReverse;
                }
                else if (_sortState == SortState.NoticeDateReverse)
                {
                    _sortState = SortState.NoticeDate;
                }
                else
                {
                    _sortState = SortState.NoticeDate;
                }
            }
            else if (e.Column == 4)
            {
                if (_sortState == SortState.DefDate)
                {
                    _sortState = SortState.DefDateReverse;
                }
                else if (_sortState == SortState.DefDateReverse)
                {
                    _sortState = SortState.DefDate;
                }
                else
                {
                    _sortState = SortState.DefDate;
                }
            }
            else
            {
                MessageBox.Show("erroe");
            }

            SetCurrentCmp();

            // Goes through SetComboStateAndLoad, so the radio state is read again before the list
            // is rebuilt in the new order.
            SetComboStateAndLoad();
        }

        /// <summary>
        /// Maps each SortState to one of the static comparisons below.
        /// </summary>
        void SetCurrentCmp()
        {
            if (_sortState == SortState.Name)
            {
                _currentCmp = NameCmp;
            }
            else if (_sortState == SortState.NameReverse)
            {
                _currentCmp = NameReverseCmp;
            }
            else if (_sortState == SortState.UsedCount)
            {
                _currentCmp = UsedCountCmp;
            }
            else if (_sortState == SortState.UsedCountReverse)
            {
                _currentCmp = UsedCountReverseCmp;
            }
            else if (_sortState == SortState.LateUsedDate)
            {
                _currentCmp = LatedayOrderCmp;
            }
            else if (_sortState == SortState.LateUsedDateReverse)
            {
                _currentCmp = LatedayReverseOrderCmp;
            }
            else if (_sortState == SortState.DefDate)
            {
                _currentCmp = DefdayOrderCmp;
            }
            else if (_sortState == SortState.DefDateReverse)
            {
                _currentCmp = DefdayReverseOrderCmp;
            }
            else if (_sortState == SortState.NoticeDate)
            {
                _currentCmp = NoticeDayCmp;
            }
            else if (_sortState == SortState.NoticeDateReverse)
            {
                _currentCmp = NoticeDayReverseCmp;
            }
            else
            {
                MessageBox.Show("error");
            }


        }


        /// <summary>
        /// Ascending by the date part of DefDate, so two conditions defined on the same day compare
        /// equal whatever their times. If either node has no condition the result is 1.
        /// </summary>
        static Comparison<GTreeNodeItem> DefdayOrderCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    return gtni1.GetGSearchCondition().DefDate.Date.CompareTo(gtni2.GetGSearchCondition().DefDate.Date);
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// Negating the base comparison gives descending dates; the case without a condition still
        /// returns 1.
        /// </summary>
        static Comparison<GTreeNodeItem> DefdayReverseOrderCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                int permetaion = -1;

                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    return permetaion * gtni1.GetGSearchCondition().DefDate.Date.CompareTo(gtni2.GetGSearchCondition().DefDate.Date);
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// Ascending by the date part of LatelyUsedDate, with the same rule when a condition is
        /// missing.
        /// </summary>
        static Comparison<GTreeNodeItem> LatedayOrderCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    return gtni1.GetGSearchCondition().LatelyUsedDate.Date.CompareTo(gtni2.GetGSearchCondition().LatelyUsedDate.Date);
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// Descending by the date part of LatelyUsedDate, made by negating the ascending
        /// comparison.
        /// </summary>
        static Comparison<GTreeNodeItem> LatedayReverseOrderCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                int permetaion = -1;

                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    return permetaion * gtni1.GetGSearchCondition().LatelyUsedDate.Date.CompareTo(gtni2.GetGSearchCondition().LatelyUsedDate.Date);
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// Returns -1 when the first node has the larger count, so higher counts sort first. For
        /// counts 5 and 2 it returns -1, and 5 comes first. Equal counts return 1.
        /// </summary>
        static Comparison<GTreeNodeItem> UsedCountCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition == null || gtni2.GSearchCondition == null)
                {
                    return 1;
                }
                else
                {
                    if (gtni2.GetGSearchCondition().UsedCount < gtni1.GetGSearchCondition().UsedCount)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        );

        /// <summary>
        /// Mirror of UsedCountCmp: the smaller count sorts first.
        /// </summary>
        static Comparison<GTreeNodeItem> UsedCountReverseCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition == null || gtni2.GSearchCondition == null)
                {
                    return 1;
                }
                else
                {
                    if (gtni2.GetGSearchCondition().UsedCount > gtni1.GetGSearchCondition().UsedCount)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        );

        /// <summary>
        /// Compares the second name with the first, so a sort puts names in descending string
        /// order. NameReverseCmp compares them the other way round, which gives ascending order.
        /// </summary>
        static Comparison<GTreeNodeItem> NameCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                return gtni2.Name.CompareTo(gtni1.Name);
            }
        );

        static Comparison<GTreeNodeItem> NameReverseCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                return gtni1.Name.CompareTo(gtni2.Name);
            }
        );

        /// <summary>
        /// When both nodes have notices on, the second notice date is compared with the first, so
        /// later notice dates sort first. A node with notices off returns -1 against one with
        /// notices on, so nodes without a notice date come before the others.
        /// </summary>
        static Comparison<GTreeNodeItem> NoticeDayCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    if (gtni1.GSearchCondition.NoticeTimeOn == true && gtni2.GSearchCondition.NoticeTimeOn == true)
                    {
                        return gtni2.GSearchCondition.LatelyUsedDate.AddDays(gtni2.GSearchCondition.NoticeTimeSpanDays).CompareTo(gtni1.GSearchCondition.LatelyUsedDate.AddDays(gtni1.GSearchCondition.NoticeTimeSpanDays));
                    }
                    else if (gtni1.GSearchCondition.NoticeTimeOn == true && gtni2.GSearchCondition.NoticeTimeOn == false)
                    {
                        return 1;
                    }
                    else if (gtni1.GSearchCondition.NoticeTimeOn == false && gtni2.GSearchCondition.NoticeTimeOn == true)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// Same rules as NoticeDayCmp, except that the notice dates compare first with second, so
        /// earlier notice dates come first. Nodes with notices off still come first.
        /// </summary>
        static Comparison<GTreeNodeItem> NoticeDayReverseCmp = new Comparison<GTreeNodeItem>(
            delegate(GTreeNodeItem gtni1, GTreeNodeItem gtni2)
            {
                if (gtni1.GSearchCondition != null && gtni2.GSearchCondition != null)
                {
                    if (gtni1.GSearchCondition.NoticeTimeOn == true && gtni2.GSearchCondition.NoticeTimeOn == true)
                    {
                        return gtni1.GSearchCondition.LatelyUsedDate.AddDays(gtni1.GSearchCondition.NoticeTimeSpanDays).CompareTo(gtni2.GSearchCondition.LatelyUsedDate.AddDays(gtni2.GSearchCondition.NoticeTimeSpanDays));
                    }
                    else if (gtni1.GSearchCondition.NoticeTimeOn == true && gtni2.GSearchCondition.NoticeTimeOn == false)
                    {
                        return 1;
                    }
                    else if (gtni1.GSearchCondition.NoticeTimeOn == false && gtni2.GSearchCondition.NoticeTimeOn == true)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
        );

        /// <summary>
        /// A single selection shows its condition on the revise panel; several selected rows return
        /// the panel to New mode.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                return;
            }

            if (listView1.SelectedIndices.Count ==1)
            {
                int selectedIndex = 0;

                // With exactly one selection, the loop leaves selectedIndex at that one index.
                foreach (int i in listView1.SelectedIndices)
                {
                    selectedIndex = i;
                }

                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[selectedIndex].Tag;

                searchReviseMainPanel1.ShowConditionOnPanel(gtni.GetGSearchCondition());
            }
            else
            {
                searchReviseMainPanel1.SetMode(SearchReviseMainPanel.Mode.New);
            }

            ButtonSetting();
        }

        internal void Reserve_gSearchCondetionToFileAndShowInListViewFormSRMP(GSearchCondition gSearchConditon)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[i].Tag;
                if (gtni.GSearchCondition.DefDate == gSearchConditon.DefDate)
                {
                    MessageBox.Show("同一の検索条件がすでに存在します。");
                    return;
                }
            }

            GTreeNodeItem newItem = null;

            // If both requests are specified, the IS node type is used; if neither is, nothing is
            // added.
            if (gSearchConditon.ISRequestSpecified)
            { 
                newItem = new GTreeNodeItem(gSearchConditon.Name
                    , Constant.TreeNodeType.GserachIS
                    , gSearchConditon
                );
            }
            else if (gSearchConditon.ILRequestSpecified)
            {
                newItem = new GTreeNodeItem(gSearchConditon.Name
                    , Constant.TreeNodeType.GserachIR
                    , gSearchConditon
                );
            }

            if (newItem == null)
            {
                return;
            }

            // Attaching the node to _newFolder puts it in the tree that Save writes; adding it to
            // _gtniList makes it visible to the Show_ filters.
            _newFolder.Add(newItem);
            _gtniList.Add(newItem);

            ListViewItem lvi = MakeLIstViewItemFromGtniAndAddTag(newItem);
            listView1.Items.Add(lvi);

            // The rebuild replaces the row just added, so the new node stays listed only if it
            // passes the current filter.
            ClearAndShow();

            // Selects the new row only when the rebuild restored no earlier selection.
            SelectWhichHasTHisGsc(gSearchConditon);
        }

        /// <summary>
        /// Selects every row whose DefDate matches, but only when nothing is selected yet.
        /// </summary>
        internal void SelectWhichHasTHisGsc(GSearchCondition gsc)
        {
            if (listView1.SelectedIndices.Count != 0)
            {
                return;
            }

            if (gsc == null)
            {
                return;
            }

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[i].Tag;

                if (gtni.GSearchCondition.DefDate == gsc.DefDate)
                {
                    listView1.Items[i].Selected = true;
                }
            }
        }


        /// <summary>
        /// An overwrite targets one row, so exactly one selection is required;
        /// OverWriteThisToGSCFFromSRMPC checks the same rule.
        /// </summary>
        internal bool CanOverWrite()
        {
            if (listView1.SelectedIndices.Count == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces the selected row's node with a new node built from the given condition, and
        /// flags the old node for deletion.
        /// </summary>
        internal void OverWriteThisToGSCFFromSRMPC(GSearchCondition gSearchConditon)
        {
            if (listView1.SelectedIndices.Count != 1)
            {
                return;
            }

            int selectedIndex = 0;

            foreach (int i in listView1.SelectedIndices)
            {
                selectedIndex = i;
            }

            GTreeNodeItem wtni = (GTreeNodeItem)listView1.Items[selectedIndex].Tag;
            // The original key is captured before the new node is built, so the old child can
            // still be found in the tree.
            DateTime originalDefDate = wtni.GetGSearchCondition().DefDate;
            GTreeNodeItem gtni = null;

            if (gSearchConditon.ISRequestSpecified)
            {
                gtni = new GTreeNodeItem(gSearchConditon.Name
                    , Constant.TreeNodeType.GserachIS
                    , gSearchConditon
                );

                // A fresh DefDate gives the replacement its own identity key, so later DefDate
                // lookups do not match the flagged original. The use count and last use date start
                // over.
                gtni.GSearchCondition.DefDate = DateTime.Now;
                gtni.GSearchCondition.LatelyUsedDate = DateTime.Now; 
                gtni.GSearchCondition.UsedCount = 0; 
            }
            else if (gSearchConditon.ILRequestSpecified)
            {
                gtni = new GTreeNodeItem(gSearchConditon.Name
                    , Constant.TreeNodeType.GserachIR
                    , gSearchConditon
                );

                gtni.GSearchCondition.DefDate = DateTime.Now;
                gtni.GSearchCondition.LatelyUsedDate = DateTime.Now;
                gtni.GSearchCondition.UsedCount = 0;
            }
            else
            {
                return;
            }

            // Collects the nodes that report children, so their child lists can be searched for
            // the original.
            List<GTreeNodeItem> parentNodeL = new List<GTreeNodeItem>();

            foreach (GTreeNodeItem gt in _gtniList)
            {
                if (gt.isAnyChildren())
                {
                    parentNodeL.Add(gt);
                }
            }

            GTreeNodeItem targetGti= null;

            foreach (GTreeNodeItem par in parentNodeL)
            {
                foreach (GTreeNodeItem ch in par.gTreeNodeItemList)
                {
                    if (ch.TreeNodeType == Constant.TreeNodeType.GserachIS
                    || ch.TreeNodeType == Constant.TreeNodeType.GserachIR)
                    {
                        // Each match flags that child, records its parent and appends gtni to
                        // _gtniList, so targetGti ends up as the last matching parent.
                        if (ch.GSearchCondition.DefDate == originalDefDate)
                        {
                            ch.LetDelete = true;
                            targetGti = par;
                            _gtniList.Add(gtni);
                        }
                    }
                }
            }

            // gtni joins the tree, and with it the data Save writes, only through targetGti.
            if (targetGti != null)
            {
                targetGti.Add(gtni);
            }
            

            string[] items = new string[5];

            items[0] = gtni.Name;
            items[1] = gtni.GetGSearchCondition().UsedCount.ToString();
            items[2] = gtni.GetGSearchCondition().LatelyUsedDate.ToShortDateString();

            if (gtni.GSearchCondition.NoticeTimeOn)
            {
                items[3] = gtni.GSearchCondition.LatelyUsedDate.AddDays(gtni.GSearchCondition.NoticeTimeSpanDays).ToShortDateString();
            }
            else
            {
                items[3] = "";
            }

            items[4] = gtni.GetGSearchCondition().DefDate.ToShortDateString();



            // The row is updated in place rather than rebuilt, so the replacement keeps its
            // position and its selection even when the current sort would place it elsewhere.
            listView1.Items[selectedIndex].SubItems[0].Text = items[0];
            listView1.Items[selectedIndex].SubItems[1].Text = items[1];
            listView1.Items[selectedIndex].SubItems[2].Text = items[2];
            listView1.Items[selectedIndex].SubItems[3].Text = items[3];
            listView1.Items[selectedIndex].SubItems[4].Text = items[4];
            // Swapping Tag makes later handlers act on the new node.
            listView1.Items[selectedIndex].Tag = gtni;
        }

        /// <summary>
        /// Changes only the displayed use count and last use date of rows whose DefDate matches;
        /// the stored condition is read, not changed. For example, a stored count of 4 is displayed
        /// as 5, and the date becomes today.
        /// </summary>
        internal void UpdateDayAndUsedCount(GSearchCondition gSearchConditon)
        {
            DateTime originalDefDate = gSearchConditon.DefDate;

            foreach (ListViewItem lvi in listView1.Items)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)lvi.Tag;

                if (gtni.GSearchCondition.DefDate == originalDefDate)
                {
                    string[] items = new string[5];

                    items[1] = gtni.GetGSearchCondition().UsedCount.ToString();

                    try
                    {
                        // If parsing fails, the count cell keeps its old text; the date below is
                        // still updated.
                        int tempInt = int.Parse(items[1]);
                        tempInt++;
                        lvi.SubItems[1].Text = tempInt.ToString();
                    }
                    catch
                    { 
                    }

                    lvi.SubItems[2].Text = DateTime.Now.ToShortDateString();
                }
            }
        }

        internal void ExeCuteSearchAndUpdateUsedCountAndDate(GSearchCondition _gSearchConditon)
        {
            // The rows are updated before MainControl receives the condition.
            UpdateDayAndUsedCount(_gSearchConditon);

            _maincontrol.SearchReviseMainPanelNewOrReviseExecute_Click(_gSearchConditon);
        }

        void RememberSelectedItemsDefDate()
        {
            _selectedItemsDefDate.Clear();
            // Read before Items.Clear, while the Tags still point at the rows on screen.
            foreach (int i in listView1.SelectedIndices)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[i].Tag;

                _selectedItemsDefDate.Add(gtni.GSearchCondition.DefDate);
            }
        }

        void ResumeSlectedItmsState()
        {
            // Every row with a remembered DefDate is selected, so rows that share a DefDate are
            // all selected.
            foreach (DateTime dt in _selectedItemsDefDate)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[i].Tag;

                    if (gtni.GSearchCondition.DefDate == dt)
                    {
                        listView1.Items[i].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Marks each selected condition as directly posted and hands them all to MainControl in
        /// one list, in selection order.
        /// </summary>
        private void buttonSelectedExecute_Click(object sender, EventArgs e)
        {
            List<GSearchCondition> gscL = new List<GSearchCondition>();

            foreach (int itemIndex in listView1.SelectedIndices)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[itemIndex].Tag;

                gtni.GSearchCondition.IsDirectPostedToSearch = true;

                gscL.Add(gtni.GSearchCondition);
            }

            _maincontrol.AddGSCtoProcessExecuteAndExCuttintGSCLP(gscL);

            // Afterwards the same rows get the on-screen count and date update that
            // UpdateDayAndUsedCount performs.
            foreach (int itemIndex in listView1.SelectedIndices)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[itemIndex].Tag;

                string[] items = new string[5];

                items[1] = gtni.GetGSearchCondition().UsedCount.ToString();

                try
                {
                    int tempInt = int.Parse(items[1]);
                    tempInt++;
                    listView1.Items[itemIndex].SubItems[1].Text = tempInt.ToString();
                }
                catch
                { 
                }

                listView1.Items[itemIndex].SubItems[2].Text = DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// Same as the selected run, but over every row in the current view, so the active filter
        /// decides which conditions run.
        /// </summary>
        private void buttonAllExecute_Click(object sender, EventArgs e)
        {
            List<GSearchCondition> gscL = new List<GSearchCondition>();

            for (int itemIndex = 0; itemIndex < listView1.Items.Count; itemIndex++)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[itemIndex].Tag;

                gtni.GSearchCondition.IsDirectPostedToSearch = true;

                gscL.Add(gtni.GSearchCondition);
            }

            _maincontrol.AddGSCtoProcessExecuteAndExCuttintGSCLP(gscL);

            for (int itemIndex = 0; itemIndex < listView1.Items.Count; itemIndex++)
            {
                GTreeNodeItem gtni = (GTreeNodeItem)listView1.Items[itemIndex].Tag;

                string[] items = new string[5];

                items[1] = gtni.GetGSearchCondition().UsedCount.ToString();

                try
                {
                    int tempInt = int.Parse(items[1]);
                    tempInt++;
                    listView1.Items[itemIndex].SubItems[1].Text = tempInt.ToString();
                }
                catch
                { 
                }

                listView1.Items[itemIndex].SubItems[2].Text = DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// True when any entry in the list shares gsc's DefDate, the same identity test the rest of
        /// the form uses.
        /// </summary>
        static bool IsInThisList(GSearchCondition gsc, List<GSearchCondition> gscs)
        {
            foreach (GSearchCondition gs in gscs)
            {
                if (gs.DefDate == gsc.DefDate)
                {
                    return true;
                }
            }

            return false;
        }

        private void GSearchConditionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close runs Save, so all in-memory changes, LetDelete flags included, are
            // written to the file.
            Save();
        }
    }
}
