/*
 * Lists search conditions in a details ListView, one row per GSearchCondition instance, with name,
 * state, count and error columns. Each row's Tag wraps its condition in a
 * GARIAndReadyForWatchChanging, and rows are matched by reference to that condition. ShowRow both
 * finds a row and rewrites its cells from the condition's current values, so the Change... methods
 * amount to refreshes. Row selection, the Clear button and the context menu all forward to the
 * MainControl, which must be registered through ResisterMainControl before the user can interact.
 * The context menu turns a finished search and the items stored on its row into a watch condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 実行待ち・実行中・実行済みの検索条件の一覧。各行のTagはGARIAndReadyForWatchChangingで、
    /// 条件と、検索が終わった時に返ってきたアイテムを持つ。呼び出しはすべてUIスレッドから来る
    /// (ProcessExecuteの完了通知はBackgroundWorkerのRunWorkerCompleted)。
    /// </summary>
    public partial class ExcutingGSearchConditionListPanel : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;

        /// <summary>
        /// SearchStateの順(yet, doing, done, error, p_errow)の表示文字
        /// </summary>
        private static string[] _stateText = { "実行待ち", "実行中", "完了", "エラー", "一部エラー" };

        public ExcutingGSearchConditionListPanel()
        {
            InitializeComponent();
            // These four columns match the four cells of the blank row in AddGSearchCondition and
            // the four texts written by ShowRow.
            listView1.Columns.Add("検索条件", 150);
            listView1.Columns.Add("状態", 55);
            listView1.Columns.Add("件数", 40, HorizontalAlignment.Right);
            listView1.Columns.Add("エラー", 200);
            // One menu entry, with no image, wired to Watch_Click.
            listView1.ContextMenuStrip = new ContextMenuStrip() { Items = { { "検索結果変化観察に登録", null, new EventHandler(Watch_Click) } } };
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        /// <summary>
        /// 同じ条件(同じインスタンス)がすでに一覧にあれば、その行を使い直す
        /// </summary>
        public void AddGSearchCondition(GSearchCondition gsc)
        {
            // ShowRow doubles as the lookup here: an existing row for this instance is refreshed
            // and reused, so adding the same condition twice keeps a single row.
            ListViewItem lvi = ShowRow(gsc);
            if (lvi == null)
            {
                // Four blank cells are created so that SubItems[0..3] exist. The Tag must be set
                // before the second ShowRow call, which then finds this row and fills it.
                lvi = listView1.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
                lvi.Tag = new GARIAndReadyForWatchChanging(gsc);
                ShowRow(gsc);
            }
            lvi.EnsureVisible();
        }

        public void AddGSearchConditions(List<GSearchCondition> gscs)
        {
            foreach (GSearchCondition gsc in gscs)
            {
                AddGSearchCondition(gsc);
            }
        }

        /// <summary>
        /// listItemは検索が終わった時だけnullでない。その時のアイテムを行に残す。
        /// </summary>
        public void ChangeStateOfGSearchCondition(GSearchCondition gsc, List<AmazonProductAdvtApi.Item> listItem)
        {
            ListViewItem lvi = ShowRow(gsc);
            // The row is refreshed even when listItem is null, but a null list keeps any items
            // stored earlier. A condition with no row is ignored.
            if (lvi != null && listItem != null)
            {
                ((GARIAndReadyForWatchChanging)lvi.Tag).ItemList = listItem;
            }
        }

        public void ChangeResultCountFromGSearchCondition(GSearchCondition gsc)
        {
            ShowRow(gsc);
        }

        public void ChangeErrorMessageFromGSearchCondition(GSearchCondition gsc)
        {
            ShowRow(gsc);
        }

        public void ChangeClearButtonState(bool on)
        {
            buttonClear.Enabled = on;
        }

        /// <summary>
        /// 選択は変えずに、その条件の行だけ色を付けて見える所までスクロールする
        /// </summary>
        public void ShowConditionThatHasGSC(GSearchCondition gsc)
        {
            foreach (ListViewItem lvi in listView1.Items)
            {
                // Reference comparison: an equal but separate condition object does not match.
                bool has = ((GARIAndReadyForWatchChanging)lvi.Tag).GSC == gsc;
                // Every other row is reset to white, so only the matching row stays highlighted.
                lvi.BackColor = has ? Color.Khaki : Color.White;
                if (has)
                {
                    lvi.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// 条件の行の表示を条件の今の値で書き直す。行がなければnull。
        /// </summary>
        private ListViewItem ShowRow(GSearchCondition gsc)
        {
            foreach (ListViewItem lvi in listView1.Items)
            {
                if (((GARIAndReadyForWatchChanging)lvi.Tag).GSC == gsc)
                {
                    // The state's integer value indexes _stateText and must fall in 0–4. A null
                    // Name or ErrorMessage is written as an empty cell by the loop below.
                    string[] texts = { gsc.Name, _stateText[(int)gsc.SearchState], gsc.ResultCount.ToString(), gsc.ErrorMessage };
                    for (int i = 0; i < texts.Length; i++)
                    {
                        lvi.SubItems[i].Text = texts[i] == null ? "" : texts[i];
                    }
                    // Only the first matching row is updated; AddGSearchCondition keeps one row
                    // per instance.
                    return lvi;
                }
            }
            return null;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; the event also fires with no
            // selection while the selection changes, and that case is ignored.
            if (listView1.SelectedItems.Count > 0)
            {
                _mainControl.SelectedItemChangedFormExecutionGsearchConditionList(((GARIAndReadyForWatchChanging)listView1.SelectedItems[0].Tag).GSC);
            }
        }

        /// <summary>
        /// 実行中でない時だけ押せる(ProcessExecuteがChangeClearButtonStateで切り替える)。
        /// 待ち行列を空にし、一時停止を解いて、一覧も空にする。
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Order: empty the waiting queue, restart the execution sequence, empty this list,
            // then reset the result list's colour.
            _mainControl.ClearExecuteWaitingQue();
            _mainControl.MakeStartSquenceFormEGSLP();
            listView1.Items.Clear();
            _mainControl.MakeResultILBackColorWihte();
        }

        /// <summary>
        /// 終わった検索とそのアイテムから、新しいアイテムの出現を観察する条件を作る
        /// </summary>
        private void Watch_Click(object sender, EventArgs e)
        {
            // Opening the menu with no row selected does nothing.
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            GARIAndReadyForWatchChanging gariarfwc = (GARIAndReadyForWatchChanging)listView1.SelectedItems[0].Tag;
            // Only the done state is accepted; waiting, running, error and partial-error rows are
            // all refused.
            if (gariarfwc.GSC.SearchState != SearchState.done)
            {
                MessageBox.Show("検索が完了した条件を選んでください");
                return;
            }
            _mainControl.SetDataForISRequestToWatchingChangeBig(gariarfwc);
            _mainControl.MakeWatchingChangeBigShow();
        }
    }
}
