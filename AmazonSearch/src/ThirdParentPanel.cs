/*
 * A settings panel with title and browse-node text boxes in a docked top panel, plus a fill-docked
 * lower panel offered to callers as a container. It writes its non-empty texts into a search
 * condition's request and fills itself back from one. It also clears itself, keeps a snapshot for
 * change detection and adds a fragment to a name being built. Below it are a small tag type for
 * panels, an item-info class that shows a value with its units, and a holder pairing a search
 * condition with an item list.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AmazonSearch
{
    /// <summary>
    /// 条件設定画面の三つ目のパネル　一番下で一番ながいパネル
    /// </summary>
    public class ThirdParentPanel : System.Windows.Forms.UserControl, IGetContainerPanelable, IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable,
        IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable, ResisterSearchReviseMainPanelable
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelLow;
        private AmazonSearch.TextBoxWithBlankPasteButton TitleTextBox;
        private AmazonSearch.TextBoxWithBlankPasteButtonForB textBoxBrowseNode;

        /// <summary>
        /// Snapshot taken by RememberStateOfThisTime; both are null until then, so
        /// IsChangedSinceThatTime reports a change at first even when both boxes are empty.
        /// </summary>
        private string _title;
        private string _bn;

        /// <summary>
        /// Null until ResisterSearchReviseMainPanel is called; getSRMP returns whatever was
        /// registered.
        /// </summary>
        private SearchReviseMainPanel _searchReviseMainPanel = null;

        public ThirdParentPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.textBoxBrowseNode = new AmazonSearch.TextBoxWithBlankPasteButtonForB();
            this.TitleTextBox = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelLow = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelTop.Controls.Add(this.textBoxBrowseNode);
            this.panelTop.Controls.Add(this.TitleTextBox);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(361, 51);
            this.panelTop.TabIndex = 1;
            // 
            // textBoxBrowseNode
            // 
            this.textBoxBrowseNode.BackColor = System.Drawing.Color.Transparent;
            this.textBoxBrowseNode.Location = new System.Drawing.Point(74, 29);
            this.textBoxBrowseNode.Name = "textBoxBrowseNode";
            this.textBoxBrowseNode.Size = new System.Drawing.Size(243, 20);
            this.textBoxBrowseNode.TabIndex = 6;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.BackColor = System.Drawing.Color.Transparent;
            this.TitleTextBox.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.TitleTextBox.Location = new System.Drawing.Point(73, 5);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(243, 20);
            this.TitleTextBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "BrowseNode";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(31, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "タイトル";
            // 
            // panelLow
            // 
            this.panelLow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelLow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLow.Location = new System.Drawing.Point(0, 51);
            this.panelLow.Name = "panelLow";
            this.panelLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelLow.Size = new System.Drawing.Size(361, 125);
            this.panelLow.TabIndex = 2;
            // 
            // ThirdParentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelLow);
            this.Controls.Add(this.panelTop);
            this.Name = "ThirdParentPanel";
            this.Size = new System.Drawing.Size(361, 176);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region IGetContainerPanelable メンバ

        Panel IGetContainerPanelable.GetContainerPanel()
        {
            // Callers add their own controls into the lower panel, which fills the space under the
            // top panel.
            return this.panelLow;
        }

        #endregion

        #region IMakeUpGRequestInOrderAble メンバ

        /// <summary>
        /// Only non-empty boxes are written; an empty box leaves the request field as it was. The
        /// filled flag is only ever set to true here, never reset.
        /// </summary>
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            if (this.TitleTextBox.Text != "")
            {
                gSearchCondition.ISRequest.Title = this.TitleTextBox.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (this.textBoxBrowseNode.Text != "")
            {
                gSearchCondition.ISRequest.BrowseNode = this.textBoxBrowseNode.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        #endregion

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            // Null and empty both show as a blank box, so a condition without a title clears any
            // earlier text.
            if (gSearchCondition.ISRequest.Title != "" && gSearchCondition.ISRequest.Title != null)
            {
                this.TitleTextBox.Text = gSearchCondition.ISRequest.Title;
            }
            else
            {
                this.TitleTextBox.Text = "";
            }
            if (gSearchCondition.ISRequest.BrowseNode != "" && gSearchCondition.ISRequest.BrowseNode != null)
            {
                this.textBoxBrowseNode.Text = gSearchCondition.ISRequest.BrowseNode;
            }
            else
            {
                this.textBoxBrowseNode.Text = "";
            }
        }


        /// <summary>
        /// 自分をクリア
        /// </summary>
        public void Clear()
        {
            // Clearing does not touch the snapshot, so IsChangedSinceThatTime compares against the
            // last remembered texts.
            this.textBoxBrowseNode.Text = "";
            this.TitleTextBox.Text = "";

        }

        #region IRememberStateOfThisTime メンバ

        public void RememberStateOfThisTime()
        {
            this._bn = this.textBoxBrowseNode.Text;
            this._title = this.TitleTextBox.Text;
        }

        #endregion

        #region IsChangeSinceThatTime メンバ

        public bool IsChangedSinceThatTime()
        {
            // Example: after remembering title "abc" and node "", typing "abd" makes the titles
            // differ and returns true; restoring "abc" returns false again.
            if ((this._bn == this.textBoxBrowseNode.Text)
                && (this._title == this.TitleTextBox.Text)
              )
            {
                return false;
            }
            return true;
        }

        #endregion

        #region ImakeUpNamable メンバ

        public void MakeUpName(System.Text.StringBuilder sb)
        {
            // Example: title "abc" and node "123" append "[abc]&123&"; an empty box adds nothing
            // for that part.
            if (this.TitleTextBox.Text.Length > 0)
            {
                sb.Append("[" + this.TitleTextBox.Text + "]");
            }
            if (this.textBoxBrowseNode.Text.Length > 0)
            {
                sb.Append("&" + this.textBoxBrowseNode.Text + "&");
            }
        }

        #endregion

        #region ResisterSearchReviseMainPanelable メンバ

        /// <summary>
        /// フォームから登録される。
        /// </summary>
        /// <param name="SRMP"></param>
        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }

        /// <summary>
        /// TextboxのためにＳＲＭＰ（リストボックス）を、Lostなどのイベントで読もうとするが
        /// リストボックスの選択が外れてしまう。この対策として有る。
        /// </summary>
        /// <returns></returns>
        public SearchReviseMainPanel getSRMP()
        {
            return this._searchReviseMainPanel;
        }

        #endregion
    }
    /// <summary>
    ///  パネルのタグ
    /// </summary>
    public class PanelTag
    {
        /// <summary>
        /// Index and selectability are public fields set once by the constructor.
        /// </summary>
        public int _index;
        public bool _canSelect;

        public PanelTag(int index ,bool canSelect)
        {
            this._index = index;
            this._canSelect = canSelect;
        }

        /// <summary>
        /// Shared static colors for unavailable, available and selected panels; being public
        /// fields, any code can reassign them for all panels.
        /// </summary>
        public static Color unableColor = Color.DarkGray;
        public static Color ableColor = SystemColors.Desktop;
        public static Color selectedColor = SystemColors.InactiveCaptionText;
    }

    /// <summary>
    /// Item info that shows an attribute name beside a value joined to its units.
    /// </summary>
    class GItemInfoOfStringWithUnits : GItemInfo
    {
        string _attribute;
        AmazonProductAdvtApi.StringWithUnits _swu;
        public GItemInfoOfStringWithUnits(string attribute, AmazonProductAdvtApi.StringWithUnits swu, Control container, double sortPriority, MainControl mainControl)
        : base(container, sortPriority, mainControl)
        {
            this._attribute = attribute;
            this._swu = swu;
        }

        #region　オーバーライド
        public override UserControl GetUserControlPanel()
        {
            // Joins the value and units with one space, so Value "12" and Units "cm" show as "12
            // cm".
            return new ItemPanelForStringLong(this._attribute, this._swu.Value + " " + this._swu.Units);
        }
        #endregion
    }

    /// <summary>
    /// Pairs a search condition with its returned items; the constructor sets only the condition,
    /// so ItemList stays null until it is assigned.
    /// </summary>
    public class GARIAndReadyForWatchChanging
    {
        private GSearchCondition _gsc;
        private List<AmazonProductAdvtApi.Item> _itemList;

        public GARIAndReadyForWatchChanging(GSearchCondition gsc)
        {
            this._gsc = gsc;
        }

        public GSearchCondition GSC
        {
            set
            {
                this._gsc = value;
            }
            get
            {
                return this._gsc;
            }
        }

        public List<AmazonProductAdvtApi.Item> ItemList
        {
            set
            {
                this._itemList = value;
            }
            get
            {
                return this._itemList;
            }
        }
    }
}
