namespace AmazonSearch
{
    partial class CWNotifyWindowForIL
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

        private void InitializeComponent()
        {
            this.cwResultForIL1 = new AmazonSearch.CWResultForIL();
            this.SuspendLayout();
            // 
            // cwResultForIL1
            // 
            this.cwResultForIL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwResultForIL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cwResultForIL1.Location = new System.Drawing.Point(0, 0);
            this.cwResultForIL1.Name = "cwResultForIL1";
            this.cwResultForIL1.Size = new System.Drawing.Size(502, 310);
            this.cwResultForIL1.TabIndex = 0;
            // 
            // CWNotifyWindowForIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 310);
            this.Controls.Add(this.cwResultForIL1);
            this.Name = "CWNotifyWindowForIL";
            this.Text = "検索結果変化の通知";
            this.ResumeLayout(false);
        }

        private CWResultForIL cwResultForIL1;
    }
}
