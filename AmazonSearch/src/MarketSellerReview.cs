/*
 * Displays one seller review as a centred date box above a multi-line comment box, both filled
 * once from the constructor's strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    public class MarketSellerReview : UserControl
    {
        private IContainer components = null;
        private TextBox textBoxDate;
        private TextBox textBoxComment;

        /// <summary>
        /// Both values are shown exactly as passed; the date string is neither parsed nor
        /// formatted.
        /// </summary>
        public MarketSellerReview(String DateSt, String commnetSt)
        {
            InitializeComponent();
            this.textBoxDate.Text = DateSt;
            this.textBoxComment.Text = commnetSt;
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
            this.textBoxDate = new TextBox();
            this.textBoxComment = new TextBox();
            this.SuspendLayout();
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new Point(3, 3);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.Size = new Size(97, 19);
            this.textBoxDate.TabIndex = 0;
            this.textBoxDate.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new Point(3, 25);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new Size(203, 43);
            this.textBoxComment.TabIndex = 1;
            // 
            // MarketSellerReview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.textBoxDate);
            this.Name = "MarketSellerReview";
            this.Size = new Size(210, 71);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
