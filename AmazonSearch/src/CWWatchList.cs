/*
 * Base control for the watch tab's lists. Subclasses add rows through AddRow, and each row carries
 * its WatchConditionAndResultItems in Tag. The buttons and the right-click menu act on the
 * selected rows. Execute removes each selected row and hands its WatchCondition to the registered
 * CWControl, delete removes the rows after a confirmation, and alter opens a CWSettingForm on a
 * single row. ResistCWControl has to be called before execute or alter are used, since both hand
 * over _cwControl without a null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// The pattern of CWDone shared by the not-auto and passed lists of the watch tab. Each row's
    /// Tag holds the full WatchConditionAndResultItems and column 0 a time, by which rows sort.
    /// </summary>
    public partial class CWWatchList : UserControl, IResisterCwControlable
    {
        protected CWControl _cwControl;

        /// <summary>
        /// Subclasses supply the title, the time column's header and the execute button's text.
        /// ButtonSetting at the end disables every button, because nothing is selected yet.
        /// </summary>
        protected CWWatchList(string title, string timeHeader, string executeText)
        {
            InitializeComponent();
            label1.Text = title;
            buttonExecute.Text = executeText;
            listView1.View = View.Details;
            listView1.Columns.Add(timeHeader, 120, HorizontalAlignment.Center);
            listView1.Columns.Add("検索結果変化観察条件名", 180, HorizontalAlignment.Left);
            listView1.Columns.Add("条件内容", 400, HorizontalAlignment.Left);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            // The sorter is set before any row exists, so every later Sort call in AddRow orders
            // the rows with it.
            listView1.ListViewItemSorter = new ListViewItemComparer();
            ButtonSetting();
        }

        protected void AddRow(WatchConditionAndResultItems wcari, DateTime time)
        {
            ListViewItem lvi = new ListViewItem(new string[] { time.ToShortDateString() + "  " + time.ToShortTimeString(),
                wcari.WatchConditon.Name, wcari.WatchConditon.ConditionToString() });
            lvi.Tag = wcari;
            listView1.Items.Add(lvi);
            // Sorting after each add keeps the list ordered, so a new row can land at any index,
            // not only at the end.
            listView1.Sort();
        }

        /// <summary>
        /// Conditions come back in the displayed, sorted order. An empty list gives an empty
        /// result.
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

        private List<int> SelectedFromBottom()
        {
            List<int> indices = new List<int>();
            // SelectedIndices enumerates in ascending order, so after the reverse, selected rows 1
            // and 3 are removed as 3 then 1.
            foreach (int i in listView1.SelectedIndices)
            {
                indices.Add(i);
            }
            // Rows are removed from the highest index down, so the others keep their index.
            indices.Reverse();
            return indices;
        }

        private void buttonExecute_Click(object sender, EventArgs e)
        {
            foreach (int i in SelectedFromBottom())
            {
                // The condition is read before the row is removed, because after removal Items[i]
                // no longer refers to this row.
                WatchCondition wc = ((WatchConditionAndResultItems)listView1.Items[i].Tag).WatchConditon;
                listView1.Items.Remove(listView1.Items[i]);
                _cwControl.TaskRecievedFromCWGroup(wc);
            }
            ButtonSetting();
        }

        private void buttonSelectedDelete_Click(object sender, EventArgs e)
        {
            // Only Yes removes rows; No leaves the rows and the buttons unchanged.
            if (MessageBox.Show("検索結果観察条件を削除します。よろしいですか？", "削除の確認", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (int i in SelectedFromBottom())
                {
                    listView1.Items.Remove(listView1.Items[i]);
                }
                ButtonSetting();
            }
        }

        private void buttonAlter_Click(object sender, EventArgs e)
        {
            // The context menu calls this whatever the selection, so zero or several selected rows
            // return silently here, matching ButtonSetting's rule of exactly one.
            if (listView1.SelectedIndices.Count != 1)
            {
                return;
            }
            CWSettingForm cwsf = new CWSettingForm();
            cwsf.ResistCWControl(_cwControl);
            cwsf.SetListView(listView1);
            cwsf.SetData((WatchConditionAndResultItems)listView1.SelectedItems[0].Tag);
            cwsf.ShowDialog();
        }

        private void ButtonSetting()
        {
            // Delete and execute need at least one selected row, and alter needs exactly one.
            int n = listView1.SelectedIndices.Count;
            buttonSelectedDelete.Enabled = n > 0;
            buttonExecute.Enabled = n > 0;
            buttonAlter.Enabled = n == 1;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonSetting();
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A new menu is built on each right click, and only when the click hits a row. Its
            // entries reuse the button handlers, and the execute entry copies the button's text.
            if (e.Button == MouseButtons.Right && listView1.GetItemAt(e.X, e.Y) != null)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                cms.Items.Add("選択削除", null, new EventHandler(this.buttonSelectedDelete_Click));
                cms.Items.Add(buttonExecute.Text, null, new EventHandler(this.buttonExecute_Click));
                cms.Items.Add("条件更新", null, new EventHandler(this.buttonAlter_Click));
                cms.Show(listView1, e.X, e.Y);
            }
        }
    }
}
