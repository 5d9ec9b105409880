////////////////////////////////////////////////////////////////////////////////
//
// 名称：FirstParentPanel.cs
// 機能：第一分類用パネル
// 更新：2009/4/6
//
////////////////////////////////////////////////////////////////////////////////

#region using
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AmazonSearch.Properties;
#endregion

namespace AmazonSearch
{
    /// <summary>
    /// 第一分類用パネル
    /// </summary>
    public class FirstParentPanel : UserControl
        , IMakeUpGRequestInOrderAble
        , IShowConditonOnPanelBasedOnGsearchConditionable
        , IConstructAndGetGSearchConditionBasedOnPanelsable
        , IClearable, IRememberStateOfThisTime
        , IsChangeSinceThatTime
        , ImakeUpNamable
        , ResisterSearchReviseMainPanelable
    {

        /// <summary>
        /// The top strip, docked to the top edge, holds the genre combo, the condition combo and
        /// the keyword box. panelFirstLow fills the rest of the control and hosts whichever
        /// second-level panel the selected genre supplies.
        /// </summary>
        private Panel panelSecond;
        /// <summary>
        /// Each item is a JSearchIndex. The selected item decides which sub panels every delegating
        /// method below talks to, so changing the selection changes where requests, names,
        /// snapshots and change checks are routed.
        /// </summary>
        private ComboBox jSearchIndesxesComboBox;
        private Label label3;
        private Label label2;
        private Panel panelFirstLow;
        private TextBoxWithBlankPasteButton textBoxKeyword;
        private Label label1;
        /// <summary>
        /// Its Condition is an AmazonProductAdvtApi2.Condition. The code casts it to and from
        /// AmazonProductAdvtApi.Condition, and such a cast carries the underlying numeric value,
        /// not the member name.
        /// </summary>
        private ConditionComboBox.ConditionComboBox conditionComboBox1;
        private IContainer components;
        /// <summary>
        /// 第二分野用のパネル
        /// </summary>
        private UserControl secondParentPanel;
        //変更されたかどうかの判定用
        int _junruIndex;
        /// <summary>
        /// Together with _junruIndex and _conditon, this holds the snapshot that
        /// RememberStateOfThisTime writes and IsChangedSinceThatTime compares against. All three
        /// keep their default values until the first RememberStateOfThisTime call.
        /// </summary>
        string _keyWord;
        AmazonProductAdvtApi.Condition _conditon;
        //メインパネル保存用
        SearchReviseMainPanel _searchReviseMainPanel;


        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and this check
            // keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSecond = new System.Windows.Forms.Panel();
            this.conditionComboBox1 = new ConditionComboBox.ConditionComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKeyword = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.jSearchIndesxesComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelFirstLow = new System.Windows.Forms.Panel();
            this.panelSecond.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSecond
            // 
            this.panelSecond.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelSecond.Controls.Add(this.conditionComboBox1);
            this.panelSecond.Controls.Add(this.label1);
            this.panelSecond.Controls.Add(this.textBoxKeyword);
            this.panelSecond.Controls.Add(this.jSearchIndesxesComboBox);
            this.panelSecond.Controls.Add(this.label3);
            this.panelSecond.Controls.Add(this.label2);
            this.panelSecond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSecond.Location = new System.Drawing.Point(0, 0);
            this.panelSecond.Name = "panelSecond";
            this.panelSecond.Size = new System.Drawing.Size(361, 55);
            this.panelSecond.TabIndex = 2;
            // 
            // conditionComboBox1
            // 
            this.conditionComboBox1.Condition = AmazonProductAdvtApi2.Condition.AmazonNew;
            this.conditionComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox1.FormattingEnabled = true;
            this.conditionComboBox1.Location = new System.Drawing.Point(226, 5);
            this.conditionComboBox1.Name = "conditionComboBox1";
            this.conditionComboBox1.Size = new System.Drawing.Size(90, 20);
            this.conditionComboBox1.SortParameter = "AmazonNew";
            this.conditionComboBox1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(178, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "condition";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.BackColor = System.Drawing.Color.Transparent;
            this.textBoxKeyword.Location = new System.Drawing.Point(73, 30);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(243, 20);
            this.textBoxKeyword.TabIndex = 3;
            // 
            // jSearchIndesxesComboBox
            // 
            this.jSearchIndesxesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jSearchIndesxesComboBox.FormattingEnabled = true;
            this.jSearchIndesxesComboBox.ItemHeight = 12;
            this.jSearchIndesxesComboBox.Location = new System.Drawing.Point(73, 5);
            this.jSearchIndesxesComboBox.MaxDropDownItems = 17;
            this.jSearchIndesxesComboBox.Name = "jSearchIndesxesComboBox";
            this.jSearchIndesxesComboBox.Size = new System.Drawing.Size(105, 20);
            this.jSearchIndesxesComboBox.TabIndex = 2;
            this.jSearchIndesxesComboBox.TabStop = false;
            this.jSearchIndesxesComboBox.SelectedIndexChanged += new System.EventHandler(this.jSearchIndesxesComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(18, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "キーワード";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "ジャンル";
            // 
            // panelFirstLow
            // 
            this.panelFirstLow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelFirstLow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFirstLow.Location = new System.Drawing.Point(0, 55);
            this.panelFirstLow.Name = "panelFirstLow";
            this.panelFirstLow.Size = new System.Drawing.Size(361, 250);
            this.panelFirstLow.TabIndex = 3;
            // 
            // FirstParentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFirstLow);
            this.Controls.Add(this.panelSecond);
            this.Name = "FirstParentPanel";
            this.Size = new System.Drawing.Size(361, 305);
            this.panelSecond.ResumeLayout(false);
            this.panelSecond.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the controls, then fills the genre combo from the shared Constant.jSearchIndesxes
        /// list and selects the first entry.
        /// </summary>
        public FirstParentPanel()
        {
            InitializeComponent();
            JSearchIndesxes jsi = Constant.jSearchIndesxes;
            ArrayList jsiAl = jsi._jSearchIndesxesArrayList;

            // Each list element is cast to JSearchIndex by the foreach, so any other object in the
            // ArrayList would throw InvalidCastException here.
            foreach (JSearchIndex jsiAlItem in jsiAl)
                this.jSearchIndesxesComboBox.Items.Add(jsiAlItem);
            // The SelectedIndexChanged handler is already attached by InitializeComponent, so this
            // assignment installs the first genre's second-level panel and stores 0 in
            // Constant.JyunruSelectedIndex. An empty list would make this throw
            // ArgumentOutOfRangeException.
            this.jSearchIndesxesComboBox.SelectedIndex = 0;
        }

        //新規の場合のセット・
        /// <summary>
        /// 新規の場合のセット
        /// </summary>
        public void SetNew()
        {
            // Calls the handler directly because assigning an unchanged SelectedIndex raises no
            // event; the handler ignores both arguments, so null is accepted.
            jSearchIndesxesComboBox_SelectedIndexChanged(null, null);
        }

        //分野が変更された場合のイベントメソッド
        /// <summary>
        /// 分野が変更された場合のイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jSearchIndesxesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //変更があると、その分類保存
            Constant.JyunruSelectedIndex = this.jSearchIndesxesComboBox.SelectedIndex;

            // The panels belong to the JSearchIndex items and are reused on every switch, so the
            // old one is only detached here, not disposed, and can be shown again later.
            if (this.secondParentPanel != null)
                this.panelFirstLow.Controls.Remove(this.secondParentPanel);

            // _secondpp is used here without a null check, so every genre that can be selected
            // must supply a second-level panel or the next line throws.
            this.secondParentPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            this.secondParentPanel.Dock = DockStyle.Fill;
            this.panelFirstLow.Controls.Add(this.secondParentPanel);

            //最後の分野の場合、条件をAmazon用にする
            if (this.jSearchIndesxesComboBox.SelectedIndex == this.jSearchIndesxesComboBox.Items.Count - 1)
            {
                // Only the last genre in the combo switches the condition list to its Amazon mode;
                // for example, with 17 items only index 16 takes this branch and indexes 0 to 15
                // reset it.
                conditionComboBox1.SetForAmazon();
            }
            else
            {
                conditionComboBox1.Reset();
            }
        }

        /// <param name="page"></param>
        public void ChangeSelectedIndex(int page)
        {
            // The handler runs only if page differs from the current index, and page must be a
            // valid item index. Focus then moves to the keyword box.
            this.jSearchIndesxesComboBox.SelectedIndex = page;
            this.textBoxKeyword.Focus();
        }

        /// <summary>
        /// 要求を細分していく。
        /// </summary>
        /// <param name="gSearchCondition"></param>
        public void MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {

            //EnglishWordを設定
            gSearchCondition.ISRequest.SearchIndex = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._englishWord;
            // Page is marked as specified on every request this panel builds.
            gSearchCondition.PageSpecified = true;

            //条件を設定する
            if (this.conditionComboBox1.Condition != AmazonProductAdvtApi2.Condition.AmazonNew)
            {
                // On the last genre a non-AmazonNew choice sets neither Condition nor MerchantId,
                // so the request keeps whatever those fields already hold.
                if (this.jSearchIndesxesComboBox.SelectedIndex != this.jSearchIndesxesComboBox.Items.Count - 1)
                {
                    // The enum value crosses between the two API enum types by its number.
                    gSearchCondition.ISRequest.Condition = (AmazonProductAdvtApi.Condition)this.conditionComboBox1.Condition;
                    gSearchCondition.ISRequest.MerchantId = "All";
                }
            }
            else
            {
                // "AmazonNew" in the combo is sent as New restricted to the Amazon merchant;
                // ShowConditionOnPanel reverses this by testing the merchant id.
                gSearchCondition.ISRequest.Condition = AmazonProductAdvtApi.Condition.New;
                // The merchant id chosen here is the one ShowConditionOnPanel tests to bring back
                // "AmazonNew".
                gSearchCondition.ISRequest.MerchantId = Constant.AmazonMerchantID;
            }

            // An empty keyword box leaves Keywords and the fulfilled flag untouched. The flag is
            // set to true only here in this file.
            if (this.textBoxKeyword.Text != "" && this.textBoxKeyword.Text != null)
            {
                //KeyWordを設定する
                gSearchCondition.ISRequest.Keywords = this.textBoxKeyword.Text;
                // Set only when a keyword exists, so this panel alone marks the condition as
                // fulfilled just when text was entered.
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;

            }

            //全体からどんどん細かくしていく（次の分門用パネルがあれば委譲）
            UserControl TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            // Delegation runs second, third, then the genre's own panel. Each one writes into the
            // same request, so a later panel can overwrite fields set above or by an earlier
            // panel.
            if (TemporaryPanel != null)
                ((IMakeUpGRequestInOrderAble)TemporaryPanel).MakeUpGRequestInOrder(gSearchCondition);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._thirdpp;
            if (TemporaryPanel != null)
                ((IMakeUpGRequestInOrderAble)TemporaryPanel).MakeUpGRequestInOrder(gSearchCondition);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._eachPanel;
            if (TemporaryPanel != null)
                ((IMakeUpGRequestInOrderAble)TemporaryPanel).MakeUpGRequestInOrder(gSearchCondition);

        }

        //保存されたGSearchConditionを画面上に反映させる
        /// <summary>
        /// 保存されたGSearchConditionを画面上に反映させる
        /// </summary>
        /// <param name="gSearchCondition"></param>
        public void ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            //英語のジャンルCodeで検索して、メインパネルに反映する。
            foreach (JSearchIndex ele in this.jSearchIndesxesComboBox.Items)
            {
                // The loop has no break, so if several items share an English word the last one
                // wins. If none matches, the selection is left as it was. Assigning SelectedItem
                // fires the handler, which swaps the lower panel.
                if (ele._englishWord == gSearchCondition.ISRequest.SearchIndex)
                    this.jSearchIndesxesComboBox.SelectedItem = ele;
            }

            //Keywordをメインパネルに反映する。
            if (gSearchCondition.ISRequest.Keywords != null && gSearchCondition.ISRequest.Keywords != null)
                this.textBoxKeyword.Text = gSearchCondition.ISRequest.Keywords;
            else
                this.textBoxKeyword.Text = "";

            //条件
            if (gSearchCondition.ISRequest.MerchantId == Constant.AmazonMerchantID)
                this.conditionComboBox1.Condition = AmazonProductAdvtApi2.Condition.AmazonNew;
            else
                this.conditionComboBox1.Condition = (AmazonProductAdvtApi2.Condition)gSearchCondition.ISRequest.Condition;

            //全体からどんどん細かくしていく（次の分門用パネルがあれば委譲）
            UserControl TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            // The genre was already updated above, so the restore is delegated to the sub panels
            // of the restored genre, not the one shown before.
            if (TemporaryPanel != null)
                ((IShowConditonOnPanelBasedOnGsearchConditionable)TemporaryPanel).ShowConditionOnPanel(gSearchCondition);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._thirdpp;
            if (TemporaryPanel != null)
                ((IShowConditonOnPanelBasedOnGsearchConditionable)TemporaryPanel).ShowConditionOnPanel(gSearchCondition);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._eachPanel;
            if (TemporaryPanel != null)
                ((IShowConditonOnPanelBasedOnGsearchConditionable)TemporaryPanel).ShowConditionOnPanel(gSearchCondition);

        }

        /// <summary>
        /// パネルの項目順に基づいて、GSearchConditionを作成し、取得する
        /// </summary>
        /// <returns></returns>
        public GSearchCondition ConstructAndGetGSearchConditionBasedOnPanels(String[] responsgroup)
        {
            // A fresh condition and request are made on each call, so nothing from earlier
            // searches carries over except what the panels themselves hold.
            GSearchCondition gSearchCondition = new GSearchCondition(
                ""
                , new AmazonProductAdvtApi.ItemSearchRequest()
                , 1
                , 10
                , false
                , 1);

            //レスポンスグループをセットする
            gSearchCondition.ISRequest.ResponseGroup = responsgroup;

            //細かなところから伝えて行って、すべてのパネルからGSerchatheConditionを作る
            MakeUpGRequestInOrder(gSearchCondition);

            //optionを決める                                            
            gSearchCondition.ISRequestSpecified = true;

            // When the item at index 5 is selected, the merchant id is cleared and the condition
            // rules below are skipped entirely.
            if (this.jSearchIndesxesComboBox.SelectedIndex == 5)
            {
                // Cleared after delegation, so no lower panel's MerchantId survives for this
                // genre.
                gSearchCondition.ISRequest.MerchantId = null;
                return gSearchCondition;
            }

            // Repeats the condition rules after delegation so that lower panels cannot leave a
            // different Condition or MerchantId; unlike MakeUpGRequestInOrder, "AmazonNew" on the last
            // category sets nothing.
            if (this.conditionComboBox1.Condition != AmazonProductAdvtApi2.Condition.AmazonNew)
            {
                if (this.jSearchIndesxesComboBox.SelectedIndex != this.jSearchIndesxesComboBox.Items.Count - 1)
                {
                    gSearchCondition.ISRequest.Condition = (AmazonProductAdvtApi.Condition)this.conditionComboBox1.Condition;
                    gSearchCondition.ISRequest.MerchantId = "All";
                }
            }
            else
            {
                // Example: on the last genre with "AmazonNew" chosen, MakeUpGRequestInOrder
                // already set New plus the Amazon merchant, and this block leaves whatever the
                // lower panels ended with.
                if (this.jSearchIndesxesComboBox.SelectedIndex != this.jSearchIndesxesComboBox.Items.Count - 1)
                {
                    gSearchCondition.ISRequest.Condition = AmazonProductAdvtApi.Condition.New;
                    gSearchCondition.ISRequest.MerchantId = Constant.AmazonMerchantID;
                }
            }

            // The result has ISRequestSpecified set and carries the response groups passed in.
            return gSearchCondition;
        }

        /// <summary>
        /// Resets the sub panels of every genre, not only the visible one, then the genre, keyword
        /// and condition of this panel.
        /// </summary>
        public void Clear()
        {
            //１分門の中に二次分門パネルが見つかったら、そこでクリアさせる
            foreach (JSearchIndex ele in this.jSearchIndesxesComboBox.Items)
            {
                // Each of the three panel slots is optional per genre, so each is null-checked and
                // cleared separately.
                UserControl tempControl = ele._secondpp;
                if (tempControl != null)
                    ((IClearable)tempControl).Clear();
                //1分門の中に３次分門パネルが見つかったら、そこでクリアさせる
                tempControl = ele._thirdpp;
                if (tempControl != null)
                    ((IClearable)tempControl).Clear();
                //1分門の中にそれ専用のパネルが見つかったらそこでクリアさせる。
                tempControl = ele._eachPanel;
                if (tempControl != null)
                    ((IClearable)tempControl).Clear();
            }

            //分野の変更
            this.jSearchIndesxesComboBox.SelectedIndex = Constant.JyunruSelectedIndex;

            //キーワード
            this.textBoxKeyword.Text = "";

            //条件
            this.conditionComboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// The sub panels of the current genre save their state first, then this panel stores its
        /// own genre index, keyword and condition.
        /// </summary>
        public void RememberStateOfThisTime()
        {
            //まず、開示している分枝パネルの現在の状態を記憶させる
            UserControl TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            if (TemporaryPanel != null)
                ((IRememberStateOfThisTime)TemporaryPanel).RememberStateOfThisTime();
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._thirdpp;
            if (TemporaryPanel != null)
                ((IRememberStateOfThisTime)TemporaryPanel).RememberStateOfThisTime();
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._eachPanel;
            if (TemporaryPanel != null)
                ((IRememberStateOfThisTime)TemporaryPanel).RememberStateOfThisTime();

            //当パネルの記憶
            this._junruIndex = this.jSearchIndesxesComboBox.SelectedIndex;
            // This copy of the keyword is compared with the box text in IsChangedSinceThatTime.
            this._keyWord = this.textBoxKeyword.Text;
            // Stored as the other enum type; the later comparison casts both sides to int, so only
            // the numeric value matters.
            this._conditon = (AmazonProductAdvtApi.Condition)this.conditionComboBox1.Condition;
        }

        /// <returns></returns>
        public bool IsChangedSinceThatTime()
        {
            // Becomes true if any of the three own values differs from the snapshot or if any sub
            // panel reports a change. For example, a snapshot keyword of "abc" against a current
            // "abcd" returns true.
            bool isString = false;

            //自身の変更を検出
            if (_junruIndex != this.jSearchIndesxesComboBox.SelectedIndex
                || _keyWord != this.textBoxKeyword.Text
                || (int)_conditon != (int)this.conditionComboBox1.Condition)
                isString = true;

            // Every existing sub panel is queried even after a change has been found. The panels
            // asked are those of the current genre, which may differ from the genre at snapshot
            // time.
            UserControl TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            if (TemporaryPanel != null)
                if (((IsChangeSinceThatTime)TemporaryPanel).IsChangedSinceThatTime()) isString = true;
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._thirdpp;
            if (TemporaryPanel != null)
                if (((IsChangeSinceThatTime)TemporaryPanel).IsChangedSinceThatTime()) isString = true;
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._eachPanel;
            if (TemporaryPanel != null)
                if (((IsChangeSinceThatTime)TemporaryPanel).IsChangedSinceThatTime()) isString = true;
            return isString;
        }

        /// <param name="SRMP"></param>
        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            // Stored for getSRMP. It is registered with the panels of every genre, so a panel
            // swapped in later already knows the main panel.
            this._searchReviseMainPanel = SRMP;

            //分門用パネルのパネルのメインパネルを登録する。
            foreach (JSearchIndex ele in this.jSearchIndesxesComboBox.Items)
            {
                UserControl TemporaryPanel = ele._secondpp;
                if (TemporaryPanel != null)
                    ((ResisterSearchReviseMainPanelable)TemporaryPanel).ResisterSearchReviseMainPanel(SRMP);
                TemporaryPanel = ele._thirdpp;
                if (TemporaryPanel != null)
                    ((ResisterSearchReviseMainPanelable)TemporaryPanel).ResisterSearchReviseMainPanel(SRMP);
                //分門専用のパネルが存在したら、そこでも登録させる。
                TemporaryPanel = ele._eachPanel;
                if (TemporaryPanel != null)
                    ((ResisterSearchReviseMainPanelable)TemporaryPanel).ResisterSearchReviseMainPanel(SRMP);

            }
        }

        /// <param name="sb"></param>
        public void MakeUpName(System.Text.StringBuilder sb)
        {
            // Builds a name from the genre, keyword and condition. Example: English word "Books",
            // keyword "abc" and SortParameter "AmazonNew" give "#Books#abc#/AmazonNew/", to which
            // the sub panels then append their parts.
            sb.Append("#" + ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._englishWord + "#");

            // With an empty keyword the middle part is skipped, giving "#Books#/AmazonNew/".
            if (this.textBoxKeyword.Text != "" && this.textBoxKeyword.Text != null)
            {
                sb.Append(this.textBoxKeyword.Text + '#');
            }

            sb.Append("/" + this.conditionComboBox1.SortParameter + "/");

            //分門パネルを委譲していく
            UserControl TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._secondpp;
            // The sub panels append in the same second, third, own-panel order used by the other
            // delegating methods.
            if (TemporaryPanel != null)
                ((ImakeUpNamable)TemporaryPanel).MakeUpName(sb);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._thirdpp;
            if (TemporaryPanel != null)
                ((ImakeUpNamable)TemporaryPanel).MakeUpName(sb);
            TemporaryPanel = ((JSearchIndex)this.jSearchIndesxesComboBox.SelectedItem)._eachPanel;
            if (TemporaryPanel != null)
                ((ImakeUpNamable)TemporaryPanel).MakeUpName(sb);
        }

        /// <returns></returns>
        public SearchReviseMainPanel getSRMP()
        {
            // Returns null until ResisterSearchReviseMainPanel has been called.
            return this._searchReviseMainPanel;
        }
    }
}
