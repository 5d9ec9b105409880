using System;
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 検索条件の作成・修正パネル。キーワード検索(FirstParentPanel)とASIN/ISBN検索(ILFirstPanel)を
    /// タブで切り替え、実行・保存・上書きをMainControl(または検索条件一覧)に渡す。
    /// </summary>
    public partial class SearchReviseMainPanel : UserControl, IResisterMainControlable
    {
        public enum Mode { New }

        private MainControl _mainControl;
        private GSearchConditionForm _gSearchConditionForm;
        private bool _isGscFormMode = false;

        // The stored condition now shown; null in New mode, where every action builds a new one.
        private GSearchCondition _gSearchCondition;
        // Set when a condition is shown from the result or executing lists: the shown object is
        // not reused, so running or saving it again makes a new condition.
        private bool _isDirty;
        private int _rememberedTab;
        private bool _rememberedNoticeOn;
        private decimal _rememberedNoticeDays;
        private bool _fromAsinMadeGSC;

        public SearchReviseMainPanel()
        {
            InitializeComponent();
            firstParentPanel1.ResisterSearchReviseMainPanel(this);
            ilFirstPanel1.ResisterSearchReviseMainPanel(this);
            UpdateButtons();
        }

        /// <summary>
        /// The shown condition was made from an item's ASIN and is in no tree node, so it cannot
        /// be overwritten.
        /// </summary>
        public bool FromAsinMadeGSC
        {
            get { return _fromAsinMadeGSC; }
            set
            {
                _fromAsinMadeGSC = value;
                UpdateButtons();
            }
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        public void SetModeForGserchCOnditionForm()
        {
            _isGscFormMode = true;
            buttonExecute.Text = "実行";
            buttonReserve.Text = "追加";
            buttonOverWrite.Text = "上書き";
            UpdateButtons();
        }

        public void SetGsearchConditonForm(GSearchConditionForm gSearchConditionForm)
        {
            _gSearchConditionForm = gSearchConditionForm;
            UpdateButtons();
        }

        /// <summary>
        /// New keeps what the panels show but unbinds the stored condition, so a folder can be
        /// chosen in the tree before saving the condition being composed.
        /// </summary>
        public void SetMode(Mode mode)
        {
            _gSearchCondition = null;
            _isDirty = false;
            _fromAsinMadeGSC = false;
            RememberState();
            UpdateButtons();
        }

        public void ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            if (gSearchCondition.ISRequestSpecified)
            {
                tabControl1.SelectedIndex = 0;
                firstParentPanel1.ShowConditionOnPanel(gSearchCondition);
            }
            else if (gSearchCondition.ILRequestSpecified)
            {
                tabControl1.SelectedIndex = 1;
                ilFirstPanel1.ShowConditionOnPanel(gSearchCondition);
            }
            checkBoxNotice.Checked = gSearchCondition.NoticeTimeOn;
            numericUpDownNoticeDays.Value = gSearchCondition.NoticeTimeSpanDays;
            Bind(gSearchCondition);
        }

        public void ShowConditionOnpanelAndMakeSRMPDirty(GSearchCondition gSearchCondition)
        {
            ShowConditionOnPanel(gSearchCondition);
            _isDirty = true;
        }

        /// <summary>
        /// 新規検索条件作成メニュー: clears the editor and shows genre page (0..16) of the keyword tab.
        /// </summary>
        public void ShowPage(int page)
        {
            ClearPanels();
            tabControl1.SelectedIndex = 0;
            firstParentPanel1.ChangeSelectedIndex(page);
            SetMode(Mode.New);
        }

        /// <summary>
        /// The genre panels are shared (Constant.jSearchIndesxes) with the editor of the condition
        /// list dialog, so after it closes they are registered and hosted here again.
        /// </summary>
        public void SetNew()
        {
            firstParentPanel1.ResisterSearchReviseMainPanel(this);
            ClearPanels();
            firstParentPanel1.SetNew();
            tabControl1.SelectedIndex = 0;
            SetMode(Mode.New);
        }

        /// <summary>
        /// Puts the ASIN into the ASIN/ISBN tab; the condition chosen there is kept.
        /// </summary>
        public void CopyAsinToTextBox(string asin)
        {
            GSearchCondition gsc = ilFirstPanel1.ConstructAndGetGSearchConditionBasedOnPanels(null);
            gsc.ILRequset.ItemId = new string[] { asin };
            ilFirstPanel1.ShowConditionOnPanel(gsc);
            tabControl1.SelectedIndex = 1;
        }

        public void ExecuteSearch()
        {
            GSearchCondition gsc = GetCondition();
            if (_isGscFormMode)
            {
                _gSearchConditionForm.ExeCuteSearchAndUpdateUsedCountAndDate(gsc);
            }
            else
            {
                _mainControl.SearchReviseMainPanelNewOrReviseExecute_Click(gsc);
            }
        }

        private void buttonExecute_Click(object sender, EventArgs e)
        {
            ExecuteSearch();
        }

        private void buttonReserve_Click(object sender, EventArgs e)
        {
            GSearchCondition gsc = GetCondition();
            if (_isGscFormMode)
            {
                // The dialog refuses a condition it already lists and then reselects its rows.
                _gSearchConditionForm.Reserve_gSearchCondetionToFileAndShowInListViewFormSRMP(gsc);
                return;
            }
            if (_mainControl.CheckIsThatGSCexistIntree(gsc))
            {
                MessageBox.Show("同一の検索条件がすでに存在します。");
                return;
            }
            _mainControl.SearchReviseMainPanelReserve_Click(gsc);
            Bind(gsc);
        }

        private void buttonOverWrite_Click(object sender, EventArgs e)
        {
            // Always a new condition: the overwrite gives the replacement its own DefDate, by
            // which the old one is still found.
            GSearchCondition gsc = ConstructCondition();
            if (_isGscFormMode)
            {
                _gSearchConditionForm.OverWriteThisToGSCFFromSRMPC(gsc);
            }
            else
            {
                _mainControl.overWriteThisToGSearchTreeFromSearchReviseMPC(gsc);
            }
            Bind(gsc);
        }

        /// <summary>
        /// The shown condition itself while the panels are unchanged (so running it counts on the
        /// stored one), otherwise a new one built from the panels.
        /// </summary>
        GSearchCondition GetCondition()
        {
            if (_gSearchCondition != null && !IsChanged())
            {
                return _gSearchCondition;
            }
            return ConstructCondition();
        }

        /// <summary>
        /// Builds from the selected tab and the notice settings. The response groups are what the
        /// result and item views read: attributes, images, reviews, browse nodes, similar items and
        /// listmania (Large), every offer (OfferFull) and the variations.
        /// </summary>
        GSearchCondition ConstructCondition()
        {
            Control panel = CurrentPanel();
            GSearchCondition gsc = ((IConstructAndGetGSearchConditionBasedOnPanelsable)panel)
                .ConstructAndGetGSearchConditionBasedOnPanels(new string[] { "Large", "OfferFull", "Variations" });
            StringBuilder sb = new StringBuilder();
            ((ImakeUpNamable)panel).MakeUpName(sb);
            gsc.Name = sb.ToString();
            gsc.NoticeTimeOn = checkBoxNotice.Checked;
            gsc.NoticeTimeSpanDays = (int)numericUpDownNoticeDays.Value;
            return gsc;
        }

        bool IsChanged()
        {
            if (_isDirty || _rememberedTab != tabControl1.SelectedIndex
                || _rememberedNoticeOn != checkBoxNotice.Checked || _rememberedNoticeDays != numericUpDownNoticeDays.Value)
            {
                return true;
            }
            return ((IsChangeSinceThatTime)CurrentPanel()).IsChangedSinceThatTime();
        }

        Control CurrentPanel()
        {
            if (tabControl1.SelectedIndex == 1)
            {
                return ilFirstPanel1;
            }
            return firstParentPanel1;
        }

        void Bind(GSearchCondition gsc)
        {
            _gSearchCondition = gsc;
            _isDirty = false;
            _fromAsinMadeGSC = false;
            RememberState();
            UpdateButtons();
        }

        void RememberState()
        {
            firstParentPanel1.RememberStateOfThisTime();
            ilFirstPanel1.RememberStateOfThisTime();
            _rememberedTab = tabControl1.SelectedIndex;
            _rememberedNoticeOn = checkBoxNotice.Checked;
            _rememberedNoticeDays = numericUpDownNoticeDays.Value;
        }

        void ClearPanels()
        {
            firstParentPanel1.Clear();
            ilFirstPanel1.Clear();
            checkBoxNotice.Checked = false;
            numericUpDownNoticeDays.Value = 14;
        }

        void UpdateButtons()
        {
            if (_isGscFormMode)
            {
                buttonOverWrite.Enabled = _gSearchConditionForm != null && _gSearchConditionForm.CanOverWrite();
            }
            else
            {
                buttonOverWrite.Enabled = _gSearchCondition != null && !_fromAsinMadeGSC;
            }
        }
    }
}
