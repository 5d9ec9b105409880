/*
 * Lists watch conditions that ended without meeting their criteria and lets the user delete them,
 * re-run them or edit one. PostDoneWC adds one sorted row per result and stores the
 * WatchConditionAndResultItems in the row's Tag; every other method reads the objects back from
 * those Tags. Re-running hands conditions to the CWControl stored by ResistCWControl, so that call
 * must come before any re-run or edit. ButtonSetting keeps the buttons in step with the selection
 * after each selection change or removal, and the right-click menu reuses the three button
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class CWDone : UserControl , IResisterCwControlable
    {   
        
        /// <summary>
        /// Set only by ResistCWControl; re-run and edit both pass it on without a null check.
        /// </summary>
        CWControl _cwControl;

        public CWDone()
        {
            InitializeComponent();
            //ListViewの初期化
            listView1.View = View.Details;
            //ListViewに列ヘッダを追加
            CollumnsSetting();
            //ListViewのアイテムのソート方法を設定
            listView1.ListViewItemSorter = new ListViewItemComparer();
            //ボタンの設定
            ButtonSetting();
        }

        void CollumnsSetting()
        {
            int wid1 = 120;
            int wid2 = 180;
            int wid3 = 400;

            // Column order must match the three strings PostDoneWC builds per row: time, name,
            // then condition text.
            listView1.Columns.Add("実行時刻", wid1, HorizontalAlignment.Center);
            listView1.Columns.Add("検索結果変化観察条件名", wid2, HorizontalAlignment.Left);
            listView1.Columns.Add("条件内容", wid3, HorizontalAlignment.Left);

            listView1.FullRowSelect = true;
            listView1.GridLines = true;

        }

        /// <summary>
        /// Adds one row for a finished condition, stores the whole result object in Tag for the
        /// other handlers to read back, and re-sorts so the new row lands in sorter order rather
        /// than at the end.
        /// </summary>
        internal void PostDoneWC(WatchConditionAndResultItems wcari)
        {
            ListViewItem lvi01 = new ListViewItem(new string[] { wcari.WatchConditon.CurrentlyExecutedTime.ToShortDateString() + "  " +
                                                                          wcari.WatchConditon.CurrentlyExecutedTime.ToShortTimeString(),
                                                                  wcari.WatchConditon.Name ,

                                                         wcari.WatchConditon.ConditionToString()});

            lvi01.Tag = wcari;
            listView1.Items.Add(lvi01);
            listView1.Sort();
        }

        /// <summary>
        /// Returns the conditions in the list's current, sorted row order; it has an empty result
        /// when there are no rows.
        /// </summary>
        public List<WatchCondition> GetWatchConditions()
        {
            List<WatchCondition> list = new List<WatchCondition>();

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                list.Add(((WatchConditionAndResultItems)listView1.Items[i].Tag).WatchConditon);
            }

            return list;
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;

        }

        private void buttonExecute_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                return;
            }

            // SelectedIndices is copied into a plain list first so removing rows does not disturb
            // what is being iterated.
            List<int> indices = new List<int>();
            foreach (int i in listView1.SelectedIndices)
            {
                indices.Add(i);
            }

            // Rows are removed from the highest index down. With rows 1 and 3 selected, removing 3
            // first keeps 1 valid; removing 1 first would shift the old row 3 to index 2.
            indices.Reverse();

            foreach (int i in indices)
            {
                WatchCondition wc = ((WatchConditionAndResultItems)listView1.Items[i].Tag).WatchConditon;
                listView1.Items.Remove(listView1.Items[i]);

                // Each condition leaves this list before it is handed back to the controller for
                // another run.
                _cwControl.TaskRecievedFromCWGroup(wc);
            }

            ButtonSetting();
        }

        private void ButtonSetting()
        {
            if (listView1.SelectedIndices.Count > 0)
            {
                buttonSelectedDelete.Enabled = true;
                buttonExecute.Enabled = true;

            }
            else
            {
                buttonSelectedDelete.Enabled = false;
                buttonExecute.Enabled = false;

            }


            // Editing works on a single row only, so it needs exactly one selection, while delete
            // and re-run accept one or more.
            if (listView1.SelectedIndices.Count == 1)
            {
                buttonAlter.Enabled = true;
            }
            else
            {
                buttonAlter.Enabled = false;
            }
        }


        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonSetting();
        }

        private void buttonSelectedDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("検索結果観察条件を削除します。よろしいですか？", "削除の確認", MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question);


            if (result == DialogResult.Yes)
            {
                // The confirmation appears before this check, so answering Yes with nothing
                // selected simply does nothing.
                if (listView1.SelectedIndices.Count == 0)
                {
                    return;
                }

                List<int> indices = new List<int>();
                foreach (int i in listView1.SelectedIndices)
                {
                    indices.Add(i);
                }

                indices.Reverse();

                foreach (int i in indices)
                {
                    listView1.Items.Remove(listView1.Items[i]);
                }

                ButtonSetting();
            }
        }

        private void buttonAlter_Click(object sender, EventArgs e)
        {
            // Also reached from the context menu, where the button's own enabled state gives no
            // guard.
            if (listView1.SelectedIndices.Count != 1)
            {
                return;
            }

            int selectedIndex = listView1.SelectedIndices[0];

            WatchConditionAndResultItems wcari = (WatchConditionAndResultItems)listView1.Items[selectedIndex].Tag;

            CWSettingForm cwsf = new CWSettingForm();
            cwsf.ResistCWControl(_cwControl);
            // The settings form gets this list view and the controller too, so the edit can act on
            // both.
            cwsf.SetListView( listView1);
            cwsf.SetData(wcari);
            cwsf.ShowDialog();

        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListView xlv = (ListView)sender;
                // The menu opens only when the click lands on a row, not on empty space.
                ListViewItem lvi = xlv.GetItemAt(e.X, e.Y);
                if (lvi != null)
                {
                    ContextMenuStrip cms = GetContextMenu();

                    cms.Show(xlv, e.X, e.Y);
                }
            }

        }

        /// <summary>
        /// Builds a new menu on every right-click. Its entries call the button handlers directly,
        /// which ignore sender, so they behave like the buttons.
        /// </summary>
        private ContextMenuStrip GetContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip();

            cms.Items.Add("選択削除", null, new System.EventHandler(this.buttonSelectedDelete_Click));
            cms.Items.Add("選択最実行", null, new System.EventHandler(this.buttonExecute_Click));
            cms.Items.Add("条件更新", null, new System.EventHandler(this.buttonAlter_Click));


            return cms;
        }



    }

}
