/*
 * A WinForms panel for a sort drop-down plus composer and music-label text boxes, moving their
 * values to and from a search condition's ISRequest. MakeUpGRequestInOrder copies the panel into
 * the request, and ShowConditionOnPanel copies a request back onto the panel.
 * RememberStateOfThisTime takes a snapshot that IsChangedSinceThatTime later compares against the
 * live controls. MakeUpName appends a bracketed text form of the current values. The registered
 * SearchReviseMainPanel is only stored and returned.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public class ClassicConditionPanel : System.Windows.Forms.UserControl, IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable, ResisterSearchReviseMainPanelable
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private AmazonSearch.TextBoxWithBlankPasteButton textBoxComposer;
        private AmazonSearch.TextBoxWithBlankPasteButton textBoxMuicLabel;
        private MSComboBox.ClassicsSortCB dvdSortComboBox1;

        //IRmemberStateOfThisTime実装のため
        private int _selectedSortIndex = 0;
        private string _composer;
        private string _label;

        /// <summary>
        /// Only stored here and handed back by getSRMP.
        /// </summary>
        private SearchReviseMainPanel _searchReviseMainPanel;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
										
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxComposer = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.textBoxMuicLabel = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.dvdSortComboBox1 = new MSComboBox.ClassicsSortCB();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(28, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "レーベル";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "ソート順";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Brown;
            this.label6.Location = new System.Drawing.Point(31, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "作曲者";
            // 
            // textBoxComposer
            // 
            this.textBoxComposer.BackColor = System.Drawing.Color.Transparent;
            this.textBoxComposer.Location = new System.Drawing.Point(73, 31);
            this.textBoxComposer.Name = "textBoxComposer";
            this.textBoxComposer.Size = new System.Drawing.Size(243, 20);
            this.textBoxComposer.TabIndex = 27;
            // 
            // textBoxMuicLabel
            // 
            this.textBoxMuicLabel.BackColor = System.Drawing.Color.Transparent;
            this.textBoxMuicLabel.Location = new System.Drawing.Point(73, 55);
            this.textBoxMuicLabel.Name = "textBoxMuicLabel";
            this.textBoxMuicLabel.Size = new System.Drawing.Size(243, 20);
            this.textBoxMuicLabel.TabIndex = 28;
            // 
            // dvdSortComboBox1
            // 
            this.dvdSortComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dvdSortComboBox1.FormattingEnabled = true;
            this.dvdSortComboBox1.IsUpward = false;
            this.dvdSortComboBox1.Location = new System.Drawing.Point(73, 5);
            this.dvdSortComboBox1.Name = "dvdSortComboBox1";
            this.dvdSortComboBox1.Size = new System.Drawing.Size(159, 20);
            this.dvdSortComboBox1.TabIndex = 29;
            // 
            // ClassicConditionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.dvdSortComboBox1);
            this.Controls.Add(this.textBoxMuicLabel);
            this.Controls.Add(this.textBoxComposer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "ClassicConditionPanel";
            this.Size = new System.Drawing.Size(361, 101);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ClassicConditionPanel()
        {
            InitializeComponent();
        }

        #region  IMakeUpGRequestInOrderAble メンバ
        /// <summary>
        /// The sort is always written, but each text field is written only when non-empty. An empty
        /// box therefore leaves the request's existing value in place and does not set
        /// SearchOrLookUpConditionFilFulled. For example, composer "Bach" with an empty label sets
        /// Composer and the flag, and leaves MusicLabel untouched.
        /// </summary>
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            gSearchCondition.ISRequest.Sort = dvdSortComboBox1.SortParameter;
            if (textBoxMuicLabel.Text != "")
            {
                gSearchCondition.ISRequest.MusicLabel = textBoxMuicLabel.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (textBoxComposer.Text != "")
            {
                gSearchCondition.ISRequest.Composer = textBoxComposer.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }
        #endregion

        #region IShowConditonOnPanelBasedOnGsearchConditionable メンバ
        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            dvdSortComboBox1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // Null and empty both blank the box, so a value from an earlier condition never
            // lingers.
            if ((gSearchCondition.ISRequest.Composer != "") && (gSearchCondition.ISRequest.Composer != null))
            {
                textBoxComposer.Text = gSearchCondition.ISRequest.Composer;
            }
            else { textBoxComposer.Text = ""; }
            if ((gSearchCondition.ISRequest.MusicLabel != "") && (gSearchCondition.ISRequest.MusicLabel != null))
            {
                textBoxMuicLabel.Text = gSearchCondition.ISRequest.MusicLabel;
            }
            else { textBoxMuicLabel.Text = ""; }

        }
        #endregion

        #region IClearable メンバ

        public void Clear()
        {
            // Resets the sort to the first entry of the drop-down.
            this.dvdSortComboBox1.SelectedIndex = 0;
            this.textBoxComposer.Text = "";
            this.textBoxMuicLabel.Text = "";
        }

        #endregion

        #region IRememberTheStateOfThisTime メンバ

        public void RememberStateOfThisTime()
        {
            _selectedSortIndex = this.dvdSortComboBox1.SelectedIndex;
            _composer = this.textBoxComposer.Text;
            _label = this.textBoxMuicLabel.Text;
        }


        public bool IsChangedSinceThatTime()
        {
            // Sort is compared by index and the texts by string equality. Any one difference
            // returns true.
            if ((_selectedSortIndex == this.dvdSortComboBox1.SelectedIndex)
                && (_composer == this.textBoxComposer.Text)
                && (_label == this.textBoxMuicLabel.Text))
            { return false; }

            return true;

        }

        #endregion

        #region ImakeUpNamable メンバ

        public void MakeUpName(System.Text.StringBuilder sb)
        {
            // With sort parameter S, composer "Bach" and an empty label, the result is
            // "<S>[Bach]". Empty fields add no brackets, so a single bracketed part could be
            // either the composer or the label.
            sb.Append("<" + dvdSortComboBox1.SortParameter + ">");
            if (textBoxComposer.Text.Length > 0)
            {
                sb.Append("[" + textBoxComposer.Text + "]");
            }
            if (textBoxMuicLabel.Text.Length > 0)
            {
                sb.Append("[" + textBoxMuicLabel.Text + "]");
            }
        }

        #endregion

        #region ResisterSearchReviseMainPanelable メンバ

        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return this._searchReviseMainPanel;
        }

        #endregion
    }
}
