/*
 * A panel for an ItemLookup request, with one text box for an ASIN or ISBN and a combo box for the
 * item condition. MakeUpGRequestInOrder turns the text into an id type, search index, item id,
 * condition and merchant. ConstructAndGetGSearchConditionBasedOnPanels wraps that in a fresh
 * GSearchCondition, and ShowConditionOnPanel reverses it. The AmazonNew choice is stored as
 * condition New with Constant.AmazonMerchantID, and any other choice as the same-numbered API
 * condition with merchant "All"; that merchant value is how ShowConditionOnPanel tells them apart
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AmazonProductAdvtApi;
using AmazonProductAdvtApi2;

namespace AmazonSearch
{
    public class ILFirstPanel : UserControl
        , IMakeUpGRequestInOrderAble
        , IShowConditonOnPanelBasedOnGsearchConditionable
        , IConstructAndGetGSearchConditionBasedOnPanelsable
        , IClearable
        , IRememberStateOfThisTime
        , IsChangeSinceThatTime
        , ImakeUpNamable
        , ResisterSearchReviseMainPanelable
    {
        /// <summary>
        /// Snapshot fields for RememberStateOfThisTime and IsChangedSinceThatTime.
        /// </summary>
        private String _asin;
        private AmazonProductAdvtApi.Condition _conditon;

        private SearchReviseMainPanel _searchReviseMainPanel = null;

        private IContainer components = null;
        private Label label3;
        private ConditionComboBox.ConditionComboBox conditionComboBox1;
        private Label label1;
        private TextBoxWithBlankPasteButton textBoxWithBlankPasteButton1;
        private Label label2;

        public ILFirstPanel()
        {
            InitializeComponent();
        }

        public void MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // An empty text box leaves the request untouched, condition and merchant included.
            if (textBoxWithBlankPasteButton1.Text != "")
            {
                gSearchCondition.ILRequset.IdTypeSpecified = true;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
                // After hyphens and spaces are stripped, more than 10 characters is taken as an
                // ISBN looked up in Books, and 10 or fewer as an ASIN with no search index. A
                // hyphenated 13-digit ISBN shrinks to 13 characters and goes as ISBN, while any
                // 10-character value, a ten-digit ISBN included, goes as ASIN.
                String tmp = Constant.EleminateHyphoneAndSpace(textBoxWithBlankPasteButton1.Text);
                if (tmp.Length > 10)
                {
                    gSearchCondition.ILRequset.IdType = ItemLookupRequestIdType.ISBN;
                    gSearchCondition.ILRequset.SearchIndex = "Books";
                }
                else
                {
                    gSearchCondition.ILRequset.IdType = ItemLookupRequestIdType.ASIN;
                    gSearchCondition.ILRequset.SearchIndex = null;
                }
                // The stripped text becomes the single item id.
                gSearchCondition.ILRequset.ItemId = new String[] { Constant.EleminateHyphoneAndSpace(textBoxWithBlankPasteButton1.Text) };
                gSearchCondition.ILRequset.ConditionSpecified = true;
                if (conditionComboBox1.Condition == AmazonProductAdvtApi2.Condition.AmazonNew)
                {
                    gSearchCondition.ILRequset.Condition = AmazonProductAdvtApi.Condition.New;
                    gSearchCondition.ILRequset.MerchantId = Constant.AmazonMerchantID;
                }
                else
                {
                    // The enum cast carries the underlying number across, so each choice other
                    // than AmazonNew maps to the API condition with the same value.
                    gSearchCondition.ILRequset.Condition = (AmazonProductAdvtApi.Condition)conditionComboBox1.Condition;
                    gSearchCondition.ILRequset.MerchantId = "All";
                }
            }
        }

        /// <summary>
        /// Requires ItemId, when set, to have at least one element, or the indexing throws.
        /// </summary>
        public void ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            if (gSearchCondition.ILRequset.ItemId != null && gSearchCondition.ILRequset.ItemId[0] != null)
            {
                textBoxWithBlankPasteButton1.Text = gSearchCondition.ILRequset.ItemId[0];
            }
            else
            {
                textBoxWithBlankPasteButton1.Text = "";
            }
            // A merchant other than Constant.AmazonMerchantID, a null one included, is read back
            // as the plain condition; the Amazon merchant means the AmazonNew choice.
            if (gSearchCondition.ILRequset.MerchantId != Constant.AmazonMerchantID)
            {
                conditionComboBox1.Condition = (AmazonProductAdvtApi2.Condition)gSearchCondition.ILRequset.Condition;
            }
            else
            {
                conditionComboBox1.Condition = AmazonProductAdvtApi2.Condition.AmazonNew;
            }
        }

        public GSearchCondition ConstructAndGetGSearchConditionBasedOnPanels(String[] responsgroup)
        {
            // Builds a fresh lookup condition with an empty first argument before the panel fills
            // it.
            GSearchCondition gSearchCondition = new GSearchCondition("",new ItemLookupRequest());
            gSearchCondition.ILRequset.ResponseGroup = responsgroup;
            MakeUpGRequestInOrder(gSearchCondition);
            gSearchCondition.ILRequestSpecified = true;
            // Repeats the condition and merchant setting so they are present even when the text
            // box is empty and MakeUpGRequestInOrder wrote nothing.
            if (conditionComboBox1.Condition == AmazonProductAdvtApi2.Condition.AmazonNew)
            {
                gSearchCondition.ILRequset.Condition = AmazonProductAdvtApi.Condition.New;
                gSearchCondition.ILRequset.MerchantId = Constant.AmazonMerchantID;
            }
            else
            {
                gSearchCondition.ILRequset.Condition = (AmazonProductAdvtApi.Condition)conditionComboBox1.Condition;
                gSearchCondition.ILRequset.MerchantId = "All";
            }
            return gSearchCondition;
        }

        public void Clear()
        {
            // Only the id text is cleared; the condition combo keeps its choice.
            textBoxWithBlankPasteButton1.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            _asin = textBoxWithBlankPasteButton1.Text;
            _conditon = (AmazonProductAdvtApi.Condition)conditionComboBox1.Condition;
        }

        public bool IsChangedSinceThatTime()
        {
            // Conditions are compared as integers because the snapshot holds the API enum and the
            // combo holds the other enum.
            if (_asin == textBoxWithBlankPasteButton1.Text &&
                (int)_conditon == (int)conditionComboBox1.Condition)
            {
                return false;
            }
            return true;
        }

        public void MakeUpName(StringBuilder sb)
        {
            // Writes "<asin>" with the text as typed, hyphens included, then "/P/" with the
            // combo's sort parameter; nothing is written when the box is empty.
            if (textBoxWithBlankPasteButton1.Text.Length > 0)
            {
                sb.Append("<asin>" + textBoxWithBlankPasteButton1.Text);
                sb.Append("/" + conditionComboBox1.SortParameter + "/");
            }
        }

        /// <summary>
        /// Stores the panel returned by getSRMP, which stays null until this is called.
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
            this.conditionComboBox1 = new ConditionComboBox.ConditionComboBox();
            this.label1 = new Label();
            this.textBoxWithBlankPasteButton1 = new TextBoxWithBlankPasteButton();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Brown;
            this.label3.Location = new Point(28, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Asin";
            // 
            // conditionComboBox1
            // 
            this.conditionComboBox1.Condition = AmazonProductAdvtApi2.Condition.AmazonNew;
            this.conditionComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.conditionComboBox1.FormattingEnabled = true;
            this.conditionComboBox1.Location = new Point(63, 35);
            this.conditionComboBox1.Name = "conditionComboBox1";
            this.conditionComboBox1.Size = new Size(121, 20);
            this.conditionComboBox1.SortParameter = "AmazonNew";
            this.conditionComboBox1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "Condition";
            // 
            // textBoxWithBlankPasteButton1
            // 
            this.textBoxWithBlankPasteButton1.BackColor = Color.Transparent;
            this.textBoxWithBlankPasteButton1.Location = new Point(63, 5);
            this.textBoxWithBlankPasteButton1.Name = "textBoxWithBlankPasteButton1";
            this.textBoxWithBlankPasteButton1.Size = new Size(243, 20);
            this.textBoxWithBlankPasteButton1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(23, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "(ISBN)";
            // 
            // ILFirstPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxWithBlankPasteButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conditionComboBox1);
            this.Controls.Add(this.label3);
            this.Name = "ILFirstPanel";
            this.Size = new Size(361, 305);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
