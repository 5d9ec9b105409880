namespace AmazonSearch
{
    partial class WatchChangingBig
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
            this.panelTitle = new System.Windows.Forms.Panel();
            this.buttonResisitAsManual = new System.Windows.Forms.Button();
            this.buttonResisitAsAuto = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDataGotTime = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.watchChangingILSetting1 = new AmazonSearch.WatchChangingILSetting();
            this.watchChangingISSetting1 = new AmazonSearch.WatchChangingISSetting();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.watchChangingTiming1 = new AmazonSearch.WatchChangingTiming();
            this.watchChangingHowToNotify1 = new AmazonSearch.WatchChangingHowToNotify();
            this.panelTitle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.panel2);
            this.panelTitle.Controls.Add(this.buttonResisitAsAuto);
            this.panelTitle.Controls.Add(this.buttonResisitAsManual);
            this.panelTitle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Size = new System.Drawing.Size(656, 62);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.TabIndex = 0;
            // 
            // buttonResisitAsManual
            // 
            this.buttonResisitAsManual.Location = new System.Drawing.Point(47, 9);
            this.buttonResisitAsManual.Size = new System.Drawing.Size(247, 23);
            this.buttonResisitAsManual.Text = "手動実行対象として登録";
            this.buttonResisitAsManual.UseVisualStyleBackColor = true;
            this.buttonResisitAsManual.Click += new System.EventHandler(this.buttonResisitAsManual_Click);
            this.buttonResisitAsManual.Name = "buttonResisitAsManual";
            this.buttonResisitAsManual.TabIndex = 1;
            // 
            // buttonResisitAsAuto
            // 
            this.buttonResisitAsAuto.Location = new System.Drawing.Point(47, 35);
            this.buttonResisitAsAuto.Size = new System.Drawing.Size(247, 23);
            this.buttonResisitAsAuto.Text = "自動実行対象として登録";
            this.buttonResisitAsAuto.UseVisualStyleBackColor = true;
            this.buttonResisitAsAuto.Click += new System.EventHandler(this.buttonResisitAsAuto_Click);
            this.buttonResisitAsAuto.Name = "buttonResisitAsAuto";
            this.buttonResisitAsAuto.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(566, 0);
            this.panel2.Size = new System.Drawing.Size(90, 62);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(11, 19);
            this.buttonClose.Size = new System.Drawing.Size(65, 25);
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.BackColor = System.Drawing.Color.PowderBlue;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxDataGotTime);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Size = new System.Drawing.Size(656, 60);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 13);
            this.label1.Text = "条件名（編集可）";
            this.label1.Name = "label1";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(116, 9);
            this.textBoxName.Size = new System.Drawing.Size(528, 19);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(21, 38);
            this.label2.Text = "データ獲得時刻";
            this.label2.Name = "label2";
            // 
            // textBoxDataGotTime
            // 
            this.textBoxDataGotTime.Location = new System.Drawing.Point(115, 33);
            this.textBoxDataGotTime.Size = new System.Drawing.Size(528, 19);
            this.textBoxDataGotTime.BackColor = System.Drawing.Color.White;
            this.textBoxDataGotTime.ForeColor = System.Drawing.Color.Brown;
            this.textBoxDataGotTime.ReadOnly = true;
            this.textBoxDataGotTime.Name = "textBoxDataGotTime";
            this.textBoxDataGotTime.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 122);
            this.splitContainer1.Size = new System.Drawing.Size(656, 558);
            this.splitContainer1.SplitterDistance = 354;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.watchChangingISSetting1);
            this.splitContainer1.Panel1.Controls.Add(this.watchChangingILSetting1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 8;
            // 
            // watchChangingILSetting1
            // 
            this.watchChangingILSetting1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingILSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingILSetting1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingILSetting1.Size = new System.Drawing.Size(354, 558);
            this.watchChangingILSetting1.Name = "watchChangingILSetting1";
            this.watchChangingILSetting1.TabIndex = 9;
            // 
            // watchChangingISSetting1
            // 
            this.watchChangingISSetting1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingISSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingISSetting1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingISSetting1.Size = new System.Drawing.Size(354, 558);
            this.watchChangingISSetting1.Visible = false;
            this.watchChangingISSetting1.Name = "watchChangingISSetting1";
            this.watchChangingISSetting1.TabIndex = 10;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Size = new System.Drawing.Size(298, 558);
            this.splitContainer2.SplitterDistance = 274;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.watchChangingTiming1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.watchChangingHowToNotify1);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.TabIndex = 11;
            // 
            // watchChangingTiming1
            // 
            this.watchChangingTiming1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingTiming1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingTiming1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingTiming1.Size = new System.Drawing.Size(298, 274);
            this.watchChangingTiming1.Name = "watchChangingTiming1";
            this.watchChangingTiming1.TabIndex = 12;
            // 
            // watchChangingHowToNotify1
            // 
            this.watchChangingHowToNotify1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingHowToNotify1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingHowToNotify1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingHowToNotify1.Size = new System.Drawing.Size(298, 280);
            this.watchChangingHowToNotify1.Name = "watchChangingHowToNotify1";
            this.watchChangingHowToNotify1.TabIndex = 13;
            // 
            // WatchChangingBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTitle);
            this.Name = "WatchChangingBig";
            this.Size = new System.Drawing.Size(656, 680);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Button buttonResisitAsManual;
        private System.Windows.Forms.Button buttonResisitAsAuto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDataGotTime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private WatchChangingILSetting watchChangingILSetting1;
        private WatchChangingISSetting watchChangingISSetting1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private WatchChangingTiming watchChangingTiming1;
        private WatchChangingHowToNotify watchChangingHowToNotify1;
    }
}
