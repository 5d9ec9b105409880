using System.Collections.Generic;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 検索結果の変化を観察する条件の設定画面: the twin of WatchChangingILSetting for a watched
    /// search. Its rule is a new item in the results. The items found so far are listed, and
    /// their ASINs become the ones the watch counts as already seen.
    /// </summary>
    public partial class WatchChangingISSetting : UserControl, IResisterCwControlable
    {
        private CWControl _cwControl;
        private List<string> _asins = new List<string>();

        public WatchChangingISSetting()
        {
            InitializeComponent();
            listView1.View = View.Details;
            listView1.Columns.Add("タイトル", 240, HorizontalAlignment.Left);
            listView1.Columns.Add("ASIN", 90, HorizontalAlignment.Left);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
        }

        /// <summary>
        /// Shows a saved watch. With no results since launch, its saved ASINs stay the seen ones.
        /// </summary>
        internal void SetData(WatchConditionAndResultItems wcari)
        {
            WatchConditionForIS wc = (WatchConditionForIS)wcari.WatchConditon;
            List<string> seen = new List<string>();
            foreach (SmallWatchingConditionForIS s in wc.SecfIS)
            {
                if (s.AsinList != null)
                {
                    seen.AddRange(s.AsinList);
                }
            }
            SetData(wc.GSC, wcari.ResultItems, seen);
            checkBoxNewItem.Checked = wc.SecfIS.Count > 0;
        }

        /// <summary>
        /// Shows a search and its items, whose ASINs become the seen ones; with no items (null)
        /// the given seen ASINs are kept.
        /// </summary>
        internal void SetData(GSearchCondition gsc, List<Item> items, List<string> seen)
        {
            textBoxName.Text = gsc.Name;
            listView1.Items.Clear();
            _asins = seen;
            if (items == null)
            {
                foreach (string asin in seen)
                {
                    listView1.Items.Add(new ListViewItem(new string[] { "", asin }));
                }
                return;
            }
            _asins = new List<string>();
            foreach (Item item in items)
            {
                _asins.Add(item.ASIN);
                listView1.Items.Add(new ListViewItem(new string[] { item.ItemAttributes == null ? "" : item.ItemAttributes.Title, item.ASIN }));
            }
        }

        /// <summary>
        /// 監視中の条件を教える。Empty when the box is not ticked.
        /// </summary>
        internal List<SmallWatchingConditionForIS> GetConditionList()
        {
            List<SmallWatchingConditionForIS> list = new List<SmallWatchingConditionForIS>();
            if (checkBoxNewItem.Checked)
            {
                SWCFIS_NewItemIn n = new SWCFIS_NewItemIn(new List<Item>());
                n.AsinList.AddRange(_asins);
                list.Add(n);
            }
            return list;
        }
    }
}
