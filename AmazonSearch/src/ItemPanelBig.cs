/*
 * Shows one item in the large view. The designer builds the top button row, the upper area with
 * main info and image, and the lower tab pages, and this code adds a row of seven indicator labels
 * after the ASIN button. Other code fills the parts through the internal getters, records per-part
 * content with SetEachIndicatePanels and then calls ShowIndicatePanelAccordingToCondition to
 * recolour the labels. Clear and MakeGSCButtonAble turn the condition and ASIN buttons off and on.
 * ResisterMainControl must run before any top button is clicked, because every click handler calls
 * the stored MainControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// アイテム表示（大）。上に主な項目・アマゾン販売情報・画像、下のタブにレビュー・詳細・出品・
    /// リストマニア・説明・類似商品・カテゴリを置く。各部分の拡大は MainControl が
    /// GetFillContainer の中身を splitContainer1 と入れ替えて行う。
    /// 上部の表示欄（IndicatePanel）は各部分に内容があるかを色で示す。
    /// </summary>
    public partial class ItemPanelBig : UserControl, IResisterMainControlable
    {
        /// <summary>
        /// Set only by ResisterMainControl; null until then, and all four click handlers
        /// dereference it.
        /// </summary>
        private MainControl _mainControl;
        /// <summary>
        /// Not added to any container in this class; other code obtains it through GetMarketBig and
        /// places it.
        /// </summary>
        private MarketBig marketBig1;
        // 0 レビュー, 1 説明, 2 詳細, 3 出品, 4 リストマニア, 5 類似商品, 6 カテゴリ
        private bool[] _indicateFlags = new bool[7];
        /// <summary>
        /// Label i shows flag i, and ShowIndicatePanelAccordingToCondition indexes _indicateFlags
        /// by the label count, so both arrays must stay the same length.
        /// </summary>
        private Label[] _indicatePanels;

        public ItemPanelBig()
        {
            InitializeComponent();
            // 出品一覧（大）は拡大した時だけ GetFillContainer に入る
            marketBig1 = new MarketBig();
            marketBig1.Dock = DockStyle.Fill;
            // 内容の有無の表示欄。並びは SetEachIndicatePanels の番号と同じ
            string[] names = { "レビュー", "説明", "詳細", "出品", "リスト", "類似", "カテゴリ" };
            _indicatePanels = new Label[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // Labels are 52 wide on a 54 pitch, leaving 2 pixels between them; with the
                // designer layout buttonAsin.Right is 174 + 42 = 216, so label 0 starts at 222 and
                // label 6 at 222 + 324 = 546, ending at 598 inside the 630-wide top panel.
                _indicatePanels[i] = new Label { BorderStyle = BorderStyle.FixedSingle, Location = new Point(buttonAsin.Right + 6 + i * 54, 5), Size = new Size(52, 16), Text = names[i], TextAlign = ContentAlignment.MiddleCenter };
                panelTop.Controls.Add(_indicatePanels[i]);
            }
            // All flags are still false here, so every label starts grey.
            ShowIndicatePanelAccordingToCondition();
        }

        internal GImageView GetGItemView() { return gImageView1; }
        internal MarketPlaceSmall GetMarketPaceSmall() { return marketPlaceSmall1; }
        internal MarketBig GetMarketBig() { return marketBig1; }
        internal CustomersViewPanelParent GetCustomerViewPaneParent() { return customersViewPanelParent1; }
        internal EditorialViews GetEditorialViews() { return editorialViews1; }
        internal ItemBrowseView GetItemBrowseView() { return itemBrowseView1; }
        internal ItemAmazonMainInfo GetItemAmaxonMainInfo() { return itemAmazonMainInfo1; }

        internal Control GetTopLeftContainer() { return flowLayoutPanelTopLeft; }
        internal Control GetDetail2Container() { return flowLayoutPanelDetail2; }
        internal Control GetFillContainer() { return panelFill; }
        internal Control GetGImageViewContainer() { return panelGImageView; }
        internal Control GetTabPage1Control() { return tabPage1; }
        internal Control GetTabPage5Control() { return tabPage5; }
        internal Control GetListManiaPanel() { return flowLayoutPanelListMania; }
        internal Control GetSimilarPanel() { return flowLayoutPanelSimilar; }
        internal SplitContainer GetSplitContainer1() { return splitContainer1; }

        /// <summary>
        /// 内容の有無の表示を全部「無し」にし、検索条件作成とASINコピーを使えなくする。
        /// </summary>
        internal void Clear()
        {
            for (int i = 0; i < _indicateFlags.Length; i++)
            {
                _indicateFlags[i] = false;
            }
            // SetEachIndicatePanels does not repaint, so the labels keep their old colours until
            // this runs.
            ShowIndicatePanelAccordingToCondition();
            buttonGSC.Enabled = false;
            buttonAsin.Enabled = false;
        }

        internal void MakeGSCButtonAble()
        {
            buttonGSC.Enabled = true;
            buttonAsin.Enabled = true;
        }

        /// <summary>
        /// 部分ごとの内容の有無を覚える。表示は ShowIndicatePanelAccordingToCondition で変わる。
        /// </summary>
        internal void SetEachIndicatePanels(int slot, bool hasContent)
        {
            // slot follows the order noted on _indicateFlags; a value outside 0 to 6 throws
            // IndexOutOfRangeException, and the label colour changes only when
            // ShowIndicatePanelAccordingToCondition is called afterwards.
            _indicateFlags[slot] = hasContent;
        }

        internal void ShowIndicatePanelAccordingToCondition()
        {
            for (int i = 0; i < _indicatePanels.Length; i++)
            {
                // LightSalmon marks a part with content, Gainsboro one without.
                _indicatePanels[i].BackColor = _indicateFlags[i] ? Color.LightSalmon : Color.Gainsboro;
            }
        }

        internal void ListMainiaClear()
        {
            flowLayoutPanelListMania.Controls.Clear();
        }

        internal void SimilarPanelClear()
        {
            flowLayoutPanelSimilar.Controls.Clear();
        }

        /// <summary>
        /// 画像・出品（小・大）は AmazonSearchMainPanel が登録する。それ以外の中の部品はここで登録する。
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            // Stored before the children are registered; the image and market views are not
            // registered here.
            _mainControl = mainControl;
            customersViewPanelParent1.ResisterMainControl(mainControl);
            editorialViews1.ResisterMainControl(mainControl);
            itemBrowseView1.ResisterMainControl(mainControl);
            itemAmazonMainInfo1.ResisterMainControl(mainControl);
        }

        private void buttonSmall_Click(object sender, EventArgs e)
        {
            // Each handler only forwards to MainControl, which does the actual work.
            _mainControl.MakeMeSmallFormItemPanelBIg();
        }

        private void buttonProductDescription_Click(object sender, EventArgs e)
        {
            _mainControl.MakeMeProductDescription();
        }

        private void buttonGSC_Click(object sender, EventArgs e)
        {
            _mainControl.ShowNewGSCMadeFormAsin();
        }

        private void buttonAsin_Click(object sender, EventArgs e)
        {
            _mainControl.CopyAmazonAsinInBigPanelToSRMP();
        }
    }
}
