/*
 * A WinForms user control that holds a waiting list of watch-condition items and shows it in a
 * list view, where each row carries its item in Tag. A UI timer checks the first entry of the list
 * on each tick. Once that entry's scheduled time has passed, it is removed and its watch condition
 * is handed to the registered CWControl through TaskRecievedFromCWGroup. The delete,
 * immediate-execute and alter buttons, also offered in a right-click menu, act on the selected
 * rows. Each path that changes the list stops the timer, locks _waitingList and then listView1,
 * and restarts the timer, with the state mirrored in the shared Constant.TimerState.
 * ResistCWControl must be called before anything is dispatched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace AmazonSearch
{
    public class CWWaitingAndExecute : UserControl, IResisterCwControlable
    {
        /// <summary>
        /// Re-sorted on each PostNewWC using the item type's own ordering; removals keep the order,
        /// so index 0 is the only entry timer1_Tick examines.
        /// </summary>
        private List<WatchConditionAndResultItems> _waitingList =
            new List<WatchConditionAndResultItems>();
        /// <summary>
        /// Stays null until ResistCWControl is called; every dispatch path calls through it.
        /// </summary>
        private CWControl _cwControl;

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panelUnderLeft;
        private Panel panelUnderTop;
        private ListView listView1;
        private Panel panelUnderRIght;
        private System.Windows.Forms.Timer timer1;
        private Label label1;
        private Button buttonTimer;
        private Button buttonSelectedDelete;
        private Button buttonAlter;
        private Button buttonExecute;

        public CWWaitingAndExecute()
        {
            InitializeComponent();
            listView1.View = View.Details;
            CollumnsSetting();
            // The comparer parses column 0, the scheduled-time text, as a DateTime.
            listView1.ListViewItemSorter = new ListViewItemComparer();
            // Timer.Interval is in milliseconds, so Constant.TimeSpan sets the polling period.
            timer1.Interval = Constant.TimeSpan;
            ButtonSetting();
            TimerStart();
        }

        private void CollumnsSetting()
        {
            int minWidth = 120;
            int medWidth = 180;
            int maxWidth = 400;
            // Column order must match the four-string array built in PostNewWC; columns 0 and 1
            // hold date-time text, which the comparer can parse.
            listView1.Columns.Add("予定実行時刻", minWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("最新実行時刻", minWidth, HorizontalAlignment.Center);
            listView1.Columns.Add("検索結果変化観察条件名", medWidth, HorizontalAlignment.Left);
            listView1.Columns.Add("条件内容", maxWidth, HorizontalAlignment.Left);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
        }

        /// <summary>
        /// Updates the shared Constant.TimerState together with the button label, because
        /// buttonTimer_Click reads that state to decide whether to start or stop.
        /// </summary>
        public void TimerStart()
        {
            timer1.Start();
            Constant.TimerState = TimerState.Running;
            buttonTimer.Text = "ＳＴＯＰ";
        }

        public void TimerStop()
        {
            timer1.Stop();
            Constant.TimerState = TimerState.Stopped;
            buttonTimer.Text = "ＳＴＡＲＴ";
        }

        /// <summary>
        /// Adds the item and re-sorts the list, then rebuilds every row from scratch. Afterwards,
        /// row i always shows _waitingList[i].
        /// </summary>
        internal void PostNewWC(WatchConditionAndResultItems wcari)
        {
            TimerStop();
            lock (_waitingList)
            {
                _waitingList.Add(wcari);
                _waitingList.Sort();
                lock (listView1)
                {
                    listView1.Items.Clear();
                    for (int i = 0; i < _waitingList.Count; i++)
                    {
                        WatchConditionAndResultItems wcitem = _waitingList[i];
                        ListViewItem lvi = new ListViewItem(new string[]{
                        wcitem.WatchConditon.ScheduledExecuteDateTime().ToShortDateString() + "  " + 
                            wcitem.WatchConditon.ScheduledExecuteDateTime().ToLongTimeString(),
                        wcitem.WatchConditon.GSC.LatelyUsedDate.ToShortDateString() + "  " + 
                            wcitem.WatchConditon.GSC.LatelyUsedDate.ToLongTimeString(),
                        wcitem.WatchConditon.Name,
                        wcitem.WatchConditon.ConditionToString()});
                        // Tag links the row back to its item; GetListViewItemWhichHasThisWCARI and
                        // the button handlers find items through it by ==.
                        lvi.Tag = wcitem;
                        listView1.Items.Add(lvi);
                    }
                }
            }
            TimerStart();
        }

        /// <summary>
        /// Called from timer1_Tick for the due head entry: removes it from both the list and the
        /// view, then passes its watch condition to _cwControl.
        /// </summary>
        private void SendTaskToCWControlFromCWWaitingAndExecute(WatchConditionAndResultItems wcari)
        {
            TimerStop();
            lock (_waitingList)
            {
                _waitingList.Remove(wcari);
                lock (listView1)
                {
                    ListViewItem item = GetListViewItemWhichHasThisWCARI(wcari);
                    if (wcari != null)
                    {
                        listView1.Items.Remove(item);
                    }
                    _cwControl.TaskRecievedFromCWGroup(wcari.WatchConditon);
                }
            }
            TimerStart();
        }

        /// <summary>
        /// Linear scan of the rows; returns null when no row's Tag matches.
        /// </summary>
        private ListViewItem GetListViewItemWhichHasThisWCARI(WatchConditionAndResultItems wcari)
        {
            foreach (ListViewItem lvi in listView1.Items)
            {
                if ((WatchConditionAndResultItems)lvi.Tag == wcari)
                {
                    return lvi;
                }
            }
            return null;
        }

        /// <summary>
        /// 予約リスト取得
        /// </summary>
        public List<WatchCondition> GetWatchConditions()
        {
            // Builds a new list under the lock, so the caller gets the conditions in waiting-list
            // order without holding _waitingList.
            lock (_waitingList)
            {
                List<WatchCondition> list = new List<WatchCondition>();
                for (int i = 0; i < _waitingList.Count; i++)
                {
                    list.Add(_waitingList[i].WatchConditon);
                }
                return list;
            }
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
        }

        private void buttonTimer_Click(object sender, EventArgs e)
        {
            if (Constant.TimerState == TimerState.Running)
            {
                TimerStop();
            }
            else
            {
                TimerStart();
            }
            ButtonSetting();
        }

        /// <summary>
        /// Delete and execute need at least one selected row; alter needs exactly one, because it
        /// edits a single item.
        /// </summary>
        private void ButtonSetting()
        {
            lock (listView1)
            {
                if (listView1.SelectedIndices.Count > 0)
                {
                    // StartやStopは変わらない（タイマーを停止させないため）
                    buttonSelectedDelete.Enabled = true;
                    buttonExecute.Enabled = true;
                }
                else
                {
                    buttonSelectedDelete.Enabled = false;
                    buttonExecute.Enabled = false;
                }
                if (listView1.SelectedIndices.Count == 1)
                {
                    buttonAlter.Enabled = true;
                }
                else
                {
                    buttonAlter.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only the first entry is checked, so at most one item is dispatched per tick. If three
        /// items are already due, they leave on three successive ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_waitingList.Count > 0 && _waitingList[0].WatchConditon.ScheduledExecuteDateTime() <= DateTime.Now)
            {
                SendTaskToCWControlFromCWWaitingAndExecute(_waitingList[0]);
            }
        }

        private void buttonSelectedDelete_Click(object sender, EventArgs e)
        {
            // Stopping the timer before the confirmation dialog keeps a tick from removing rows
            // while the user decides, so the selected indices stay valid.
            TimerStop();
            if (MessageBox.Show("検索結果観察条件を削除します。よろしいですか？", "削除の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                lock (_waitingList)
                {
                    lock (listView1)
                    {
                        if (listView1.SelectedIndices.Count == 0)
                        {
                            // This early return skips the TimerStart at the end of the method, so
                            // it restarts the timer itself.
                            TimerStart();
                            return;
                        }
                        List<int> list = new List<int>();
                        // The indices are copied first because removing rows changes
                        // SelectedIndices during the loop.
                        foreach (int i in listView1.SelectedIndices)
                        {
                            list.Add(i);
                        }
                        // 順序を反転させて削除処理を行う
                        list.Reverse();
                        // Example: with rows 1 and 3 selected, removing 1 first would shift old
                        // row 3 to index 2. Going 3 then 1 keeps each index pointing at its row.
                        foreach (int i in list)
                        {
                            _waitingList.Remove((WatchConditionAndResultItems)(listView1.Items[i].Tag));
                            listView1.Items.Remove(listView1.Items[i]);
                        }
                        ButtonSetting();
                    }
                }
            }
            TimerStart();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonSetting();
        }

        /// <summary>
        /// Opens the settings form modally for the single selected item and gives it the list view
        /// and the waiting list. The timer stays stopped and listView1 stays locked until the
        /// dialog closes.
        /// </summary>
        private void buttonAlter_Click(object sender, EventArgs e)
        {
            TimerStop();
            lock (listView1)
            {
                if (listView1.SelectedIndices.Count != 1)
                {
                    TimerStart();
                    return;
                }
                int selectedBoxIndex = listView1.SelectedIndices[0];
                WatchConditionAndResultItems wcari =
                    (WatchConditionAndResultItems)listView1.Items[selectedBoxIndex].Tag;
                CWSettingForm form = new CWSettingForm();
                form.ResistCWControl(_cwControl);
                form.SetListViewAndWaitingList(listView1, _waitingList);
                form.SetData(wcari);
                form.ShowDialog();
            }
            TimerStart();
        }

        /// <summary>
        /// Same reverse-index removal as delete, but each removed item's condition is sent straight
        /// to _cwControl instead of waiting for its scheduled time.
        /// </summary>
        private void buttonExecute_Click(object sender, EventArgs e)
        {
            TimerStop();
            lock (_waitingList)
            {
                lock (listView1)
                {
                    if (listView1.SelectedIndices.Count == 0)
                    {
                        TimerStart();
                        return;
                    }
                    List<int> list = new List<int>();
                    foreach (int i in listView1.SelectedIndices)
                    {
                        list.Add(i);
                    }
                    // 順序を反転させて削除処理を行う
                    list.Reverse();
                    foreach (int i in list)
                    {
                        WatchCondition wc =
                            ((WatchConditionAndResultItems)(listView1.Items[i].Tag)).WatchConditon;
                        _waitingList.Remove((WatchConditionAndResultItems)(listView1.Items[i].Tag));
                        listView1.Items.Remove(listView1.Items[i]);
                        // Conditions are dispatched in reverse selection order, the same order the
                        // rows are removed.
                        _cwControl.TaskRecievedFromCWGroup(wc);
                    }
                    ButtonSetting();
                }
            }
            TimerStart();
        }

        /// <summary>
        /// The menu appears only when the right-click lands on a row. Its entries call the button
        /// handlers, which act on the current selection.
        /// </summary>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListView targetLB = (ListView)sender;
                ListViewItem selectedLB = targetLB.GetItemAt(e.X, e.Y);
                if (selectedLB != null)
                {
                    ContextMenuStrip menu = GetContextMenu();
                    menu.Show(targetLB, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Builds a new menu on each right-click, with entries wired directly to the three button
        /// click handlers.
        /// </summary>
        private ContextMenuStrip GetContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip
            {
                Items = {
                            { "選択削除"    ,null ,buttonSelectedDelete_Click},
                            { "選択即時実行"  ,null ,buttonExecute_Click},
                            { "条件更新"    ,null ,buttonAlter_Click}
                        }
            };

            return cms;
        }

        /// <summary>
        /// components owns timer1, which was created with it as container, so disposing it also
        /// disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top bar panel1 holds the buttons and label, panel2 is a black strip at the bottom, and
        /// panel3 fills the rest with the list view framed by 4-pixel black panels on its top, left
        /// and right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            buttonExecute = new Button();
            buttonAlter = new Button();
            buttonSelectedDelete = new Button();
            buttonTimer = new Button();
            label1 = new Label();
            panel2 = new Panel();
            panel3 = new Panel();
            listView1 = new ListView();
            panelUnderRIght = new Panel();
            panelUnderTop = new Panel();
            panelUnderLeft = new Panel();
            timer1 = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.LightSeaGreen;
            panel1.Controls.Add(buttonExecute);
            panel1.Controls.Add(buttonAlter);
            panel1.Controls.Add(buttonSelectedDelete);
            panel1.Controls.Add(buttonTimer);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(442, 29);
            panel1.TabIndex = 0;
            // 
            // buttonExecute
            // 
            buttonExecute.Location = new Point(231, 3);
            buttonExecute.Name = "buttonExecute";
            buttonExecute.Size = new Size(100, 23);
            buttonExecute.TabIndex = 8;
            buttonExecute.Text = "選択即時実行";
            buttonExecute.UseVisualStyleBackColor = true;
            buttonExecute.Click += new EventHandler(buttonExecute_Click);
            // 
            // buttonAlter
            // 
            buttonAlter.Location = new Point(337, 3);
            buttonAlter.Name = "buttonAlter";
            buttonAlter.Size = new Size(75, 23);
            buttonAlter.TabIndex = 7;
            buttonAlter.Text = "条件更新";
            buttonAlter.UseVisualStyleBackColor = true;
            buttonAlter.Click += new EventHandler(buttonAlter_Click);
            // 
            // buttonSelectedDelete
            // 
            buttonSelectedDelete.Enabled = false;
            buttonSelectedDelete.Location = new Point(150, 3);
            buttonSelectedDelete.Name = "buttonSelectedDelete";
            buttonSelectedDelete.Size = new Size(75, 23);
            buttonSelectedDelete.TabIndex = 3;
            buttonSelectedDelete.Text = "選択削除";
            buttonSelectedDelete.UseVisualStyleBackColor = true;
            buttonSelectedDelete.Click += new EventHandler(buttonSelectedDelete_Click);
            // 
            // buttonTimer
            // 
            buttonTimer.Location = new Point(15, 4);
            buttonTimer.Name = "buttonTimer";
            buttonTimer.Size = new Size(118, 23);
            buttonTimer.TabIndex = 2;
            buttonTimer.Text = "自動実行一時停止";
            buttonTimer.UseVisualStyleBackColor = true;
            buttonTimer.Visible = false;
            buttonTimer.Click += new EventHandler(buttonTimer_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(40, 8);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 1;
            label1.Text = "実行待機中";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Black;
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 328);
            panel2.Name = "panel2";
            panel2.Size = new Size(442, 14);
            panel2.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Controls.Add(listView1);
            panel3.Controls.Add(panelUnderRIght);
            panel3.Controls.Add(panelUnderTop);
            panel3.Controls.Add(panelUnderLeft);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 29);
            panel3.Name = "panel3";
            panel3.Size = new Size(442, 299);
            panel3.TabIndex = 2;
            // 
            // listView1
            // 
            listView1.Dock = DockStyle.Fill;
            listView1.HideSelection = false;
            listView1.Location = new Point(4, 4);
            listView1.Name = "listView1";
            listView1.Size = new Size(434, 295);
            listView1.TabIndex = 11;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.MouseDown += new MouseEventHandler(listView1_MouseDown);
            // 
            // panelUnderRIght
            // 
            panelUnderRIght.BackColor = Color.Black;
            panelUnderRIght.Dock = DockStyle.Right;
            panelUnderRIght.Location = new Point(438, 4);
            panelUnderRIght.Name = "panelUnderRIght";
            panelUnderRIght.Size = new Size(4, 295);
            panelUnderRIght.TabIndex = 6;
            // 
            // panelUnderTop
            // 
            panelUnderTop.BackColor = Color.Black;
            panelUnderTop.Dock = DockStyle.Top;
            panelUnderTop.Location = new Point(4, 0);
            panelUnderTop.Name = "panelUnderTop";
            panelUnderTop.Size = new Size(438, 4);
            panelUnderTop.TabIndex = 5;
            // 
            // panelUnderLeft
            // 
            panelUnderLeft.BackColor = Color.Black;
            panelUnderLeft.Dock = DockStyle.Left;
            panelUnderLeft.Location = new Point(0, 0);
            panelUnderLeft.Name = "panelUnderLeft";
            panelUnderLeft.Size = new Size(4, 299);
            panelUnderLeft.TabIndex = 4;
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // CWWaitingAndExecute
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "CWWaitingAndExecute";
            Size = new Size(442, 342);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

    }

    /// <summary>
    /// 予定実行時刻のソートに使用する
    /// </summary>
    public class ListViewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Index of the sub-item whose text is parsed as a date-time.
        /// </summary>
        private int col;

        //今回は０列目をソートするように指定
        public ListViewItemComparer()
        {
            col = 0;
        }

        //コンストラクタのオーバーロード
        public ListViewItemComparer(int column)
        {
            col = column;
        }

        public int Compare(object x, object y)
        {
            // DateTime.Parse throws a FormatException if a cell's text is not a date-time. Column
            // 0 holds the short date, two spaces and the long time written by PostNewWC.
            return DateTime.Compare(DateTime.Parse(((ListViewItem)x).SubItems[col].Text), DateTime.Parse(((ListViewItem)y).SubItems[col].Text));
        }
    }
}
