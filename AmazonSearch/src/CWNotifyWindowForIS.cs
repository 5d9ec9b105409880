/*
 * Fills a notice window from one search watch's result. The window title comes from the watch's
 * e-mail title text, the info line names the watch and the date and time of its run, and the list
 * gets rows built from the result items and the watch's small conditions. ResistCWControl must be
 * called before any double-click, because the double-click passes the row's URL column to that
 * CWControl.
 */
using System;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// The notice that a search watch found new items: one row per item whose ASIN the watch had
    /// not seen. A double-click opens the item's page in the program's browser.
    /// </summary>
    public partial class CWNotifyWindowForIS : Form, IResisterCwControlable
    {
        CWControl _cwControl;

        public CWNotifyWindowForIS()
        {
            InitializeComponent();
            listView1.View = View.Details;
            listView1.Columns.Add("新しく見つかったアイテム", 300, HorizontalAlignment.Left);
            listView1.Columns.Add("URL", 300, HorizontalAlignment.Left);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
        }

        public void SetData(WatchConditionAndResultItems wcari)
        {
            WatchConditionForIS wc = (WatchConditionForIS)wcari.WatchConditon;
            Text = wc.PassResultForEmailTitle(wcari.ResultItems);
            textBoxInfo.Text = wc.Name + "　" + wc.CurrentlyExecutedTime.ToShortDateString() + " "
                + wc.CurrentlyExecutedTime.ToShortTimeString() + " の検索で見つかりました";
            listView1.Items.Clear();
            // A null result list leaves the list empty but keeps the title and info line already
            // set.
            if (wcari.ResultItems == null)
            {
                return;
            }
            foreach (Item item in wcari.ResultItems)
            {
                foreach (SmallWatchingConditionForIS s in wc.SecfIS)
                {
                    // A condition with a null AsinList is skipped; break stops after the first
                    // condition lacking the ASIN, so an item missed by several conditions is still
                    // listed once.
                    if (s.AsinList != null && !s.AsinList.Contains(item.ASIN))
                    {
                        listView1.Items.Add(new ListViewItem(new string[] {
                            item.ItemAttributes == null ? item.ASIN : item.ItemAttributes.Title, item.DetailPageURL }));
                        break;
                    }
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless exactly one row is selected.
            if (listView1.SelectedItems.Count == 1)
            {
                _cwControl.ShowBrowseAndUrlPage(listView1.SelectedItems[0].SubItems[1].Text);
            }
        }
    }
}
