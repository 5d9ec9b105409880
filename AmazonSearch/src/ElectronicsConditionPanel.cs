/*
 * A search-condition panel for electronics, with a sort combo box and a manufacturer text box,
 * that exchanges its state with a GSearchCondition's ItemSearch request. MakeUpGRequestInOrder
 * copies the controls into the request, and ShowConditionOnPanel copies a request back into the
 * controls. RememberStateOfThisTime takes a snapshot that IsChangedSinceThatTime later compares
 * against, so it has to run first. MakeUpName writes a short label of the current settings, and
 * the panel keeps a reference to the SearchReviseMainPanel it is registered with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AmazonProductAdvtApi2;

namespace AmazonSearch
{
    public class ElectronicsConditionPanel : UserControl
        , IMakeUpGRequestInOrderAble
        , IShowConditonOnPanelBasedOnGsearchConditionable
        , IClearable
        , IRememberStateOfThisTime
        , IsChangeSinceThatTime
        , ImakeUpNamable
        , ResisterSearchReviseMainPanelable
    {
        /// <summary>
        /// Snapshot fields filled by RememberStateOfThisTime and compared by
        /// IsChangedSinceThatTime.
        /// </summary>
        private int _sortIndex;
        private string _producer;

        private SearchReviseMainPanel _searchReviseMainPanel = null;

        private IContainer components = null;
        private Label label3;
        private Label label2;
        private TextBoxWithBlankPasteButton textBoxManufacturer;
        private MSComboBox.ElectronicsSortCB electronicSortComboBox1;

        public ElectronicsConditionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit interface implementation, callable only through IMakeUpGRequestInOrderAble. The
        /// sort is always written, but only a non-empty manufacturer marks the condition as filled,
        /// so a sort choice alone leaves SearchOrLookUpConditionFilFulled untouched.
        /// </summary>
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            gSearchCondition.ISRequest.Sort = electronicSortComboBox1.SortParameter;
            if (textBoxManufacturer.Text != "")
            {
                gSearchCondition.ISRequest.Manufacturer = textBoxManufacturer.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            electronicSortComboBox1.SetSortSelected(gSearchCondition.ISRequest.Sort);

            // A null manufacturer and an empty one both clear the text box.
            if (gSearchCondition.ISRequest.Manufacturer != "" && gSearchCondition.ISRequest.Manufacturer != null)
            {
                textBoxManufacturer.Text = gSearchCondition.ISRequest.Manufacturer;
            }
            else
            {
                textBoxManufacturer.Text = "";
            }
        }

        public void Clear()
        {
            // Index 0, the combo's first entry, serves as the reset state.
            electronicSortComboBox1.SelectedIndex = 0;
            textBoxManufacturer.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            _sortIndex = electronicSortComboBox1.SelectedIndex;
            _producer = textBoxManufacturer.Text;
        }

        public bool IsChangedSinceThatTime()
        {
            if (_sortIndex == electronicSortComboBox1.SelectedIndex && 
                _producer == textBoxManufacturer.Text)
            {
                return false;
            }
            return true;
        }

        public void MakeUpName(StringBuilder sb)
        {
            // With sort parameter P and manufacturer M this appends "<P>[M]"; an empty
            // manufacturer leaves just "<P>".
            sb.Append("<" + electronicSortComboBox1.SortParameter + ">");
            if (textBoxManufacturer.Text.Length > 0)
            {
                sb.Append("[" + textBoxManufacturer.Text + "]");
            }
        }

        /// <summary>
        /// Stores the back-reference returned by getSRMP, which stays null until this is called.
        /// </summary>
        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            _searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return _searchReviseMainPanel;
        }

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
            this.label3 = new Label();
            this.label2 = new Label();
            this.textBoxManufacturer = new TextBoxWithBlankPasteButton();
            this.electronicSortComboBox1 = new MSComboBox.ElectronicsSortCB();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(27, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "ソート順";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Brown;
            this.label2.Location = new Point(30, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "製造元";
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.BackColor = Color.Transparent;
            this.textBoxManufacturer.Location = new Point(73, 30);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new Size(243, 20);
            this.textBoxManufacturer.TabIndex = 14;
            // 
            // electronicSortComboBox1
            // 
            this.electronicSortComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.electronicSortComboBox1.FormattingEnabled = true;
            this.electronicSortComboBox1.IsUpward = false;
            this.electronicSortComboBox1.Location = new Point(73, 5);
            this.electronicSortComboBox1.Name = "electronicSortComboBox1";
            this.electronicSortComboBox1.Size = new Size(159, 20);
            this.electronicSortComboBox1.TabIndex = 15;
            // 
            // ElectronicsConditionPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.electronicSortComboBox1);
            this.Controls.Add(this.textBoxManufacturer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "ElectronicsConditionPanel";
            this.Size = new Size(361, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
