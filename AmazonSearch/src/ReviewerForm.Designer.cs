namespace AmazonSearch
{
    partial class ReviewerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.reviewerPanel1 = new AmazonSearch.ReviewerPanel();
            this.panelMask = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // reviewerPanel1
            // 
            this.reviewerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reviewerPanel1.Location = new System.Drawing.Point(0, 0);
            this.reviewerPanel1.Name = "reviewerPanel1";
            this.reviewerPanel1.Size = new System.Drawing.Size(786, 465);
            this.reviewerPanel1.TabIndex = 0;
            // 
            // panelMask
            // 
            this.panelMask.BackColor = System.Drawing.Color.White;
            this.panelMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMask.Location = new System.Drawing.Point(0, 0);
            this.panelMask.Name = "panelMask";
            this.panelMask.Size = new System.Drawing.Size(786, 465);
            this.panelMask.TabIndex = 1;
            // 
            // ReviewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 465);
            this.Controls.Add(this.panelMask);
            this.Controls.Add(this.reviewerPanel1);
            this.Name = "ReviewerForm";
            this.Text = "レビュアー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReviewerForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private AmazonSearch.ReviewerPanel reviewerPanel1;
        private System.Windows.Forms.Panel panelMask;
    }
}
