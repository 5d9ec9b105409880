namespace AmazonSearch
{
    partial class CustomersViewChildPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.panelHead = new System.Windows.Forms.Panel();
            this.textBoxSummary = new System.Windows.Forms.TextBox();
            this.labelRating = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelVotes = new System.Windows.Forms.Label();
            this.linkLabelReviewer = new System.Windows.Forms.LinkLabel();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.textBoxSummary);
            this.panelHead.Controls.Add(this.labelRating);
            this.panelHead.Controls.Add(this.labelDate);
            this.panelHead.Controls.Add(this.labelVotes);
            this.panelHead.Controls.Add(this.linkLabelReviewer);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(427, 44);
            this.panelHead.TabIndex = 0;
            // 
            // textBoxSummary
            // 
            this.textBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSummary.BackColor = System.Drawing.Color.White;
            this.textBoxSummary.Location = new System.Drawing.Point(3, 3);
            this.textBoxSummary.Name = "textBoxSummary";
            this.textBoxSummary.ReadOnly = true;
            this.textBoxSummary.Size = new System.Drawing.Size(421, 19);
            this.textBoxSummary.TabIndex = 0;
            // 
            // labelRating
            // 
            this.labelRating.AutoSize = true;
            this.labelRating.Location = new System.Drawing.Point(3, 27);
            this.labelRating.Name = "labelRating";
            this.labelRating.Size = new System.Drawing.Size(60, 12);
            this.labelRating.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(70, 27);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(70, 12);
            this.labelDate.TabIndex = 2;
            // 
            // labelVotes
            // 
            this.labelVotes.AutoSize = true;
            this.labelVotes.Location = new System.Drawing.Point(150, 27);
            this.labelVotes.Name = "labelVotes";
            this.labelVotes.Size = new System.Drawing.Size(110, 12);
            this.labelVotes.TabIndex = 3;
            // 
            // linkLabelReviewer
            // 
            this.linkLabelReviewer.AutoSize = true;
            this.linkLabelReviewer.Location = new System.Drawing.Point(280, 27);
            this.linkLabelReviewer.Name = "linkLabelReviewer";
            this.linkLabelReviewer.Size = new System.Drawing.Size(100, 12);
            this.linkLabelReviewer.TabIndex = 4;
            this.linkLabelReviewer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReviewer_LinkClicked);
            // 
            // textBoxContent
            // 
            this.textBoxContent.BackColor = System.Drawing.Color.White;
            this.textBoxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxContent.Location = new System.Drawing.Point(0, 44);
            this.textBoxContent.Multiline = true;
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.ReadOnly = true;
            this.textBoxContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxContent.Size = new System.Drawing.Size(427, 241);
            this.textBoxContent.TabIndex = 1;
            // 
            // CustomersViewChildPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.textBoxContent);
            this.Controls.Add(this.panelHead);
            this.Name = "CustomersViewChildPanel";
            this.Size = new System.Drawing.Size(427, 285);
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.TextBox textBoxSummary;
        private System.Windows.Forms.Label labelRating;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelVotes;
        private System.Windows.Forms.LinkLabel linkLabelReviewer;
        private System.Windows.Forms.TextBox textBoxContent;
    }
}
