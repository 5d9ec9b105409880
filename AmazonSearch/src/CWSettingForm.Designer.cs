namespace AmazonSearch
{
    partial class CWSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CWSettingForm));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.buttonRemainAndResisitAsAuto = new System.Windows.Forms.Button();
            this.buttonRemainAndResisitAsManual = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonDeleteAndResisitAsAuto = new System.Windows.Forms.Button();
            this.buttonbuttonDeleteAndResisitAsManual = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxDataGotTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panelTitle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTitle.Controls.Add(this.buttonRemainAndResisitAsAuto);
            this.panelTitle.Controls.Add(this.buttonRemainAndResisitAsManual);
            this.panelTitle.Controls.Add(this.panel2);
            this.panelTitle.Controls.Add(this.buttonDeleteAndResisitAsAuto);
            this.panelTitle.Controls.Add(this.buttonbuttonDeleteAndResisitAsManual);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(656, 62);
            this.panelTitle.TabIndex = 2;
            // 
            // buttonRemainAndResisitAsAuto
            // 
            this.buttonRemainAndResisitAsAuto.Location = new System.Drawing.Point(47, 35);
            this.buttonRemainAndResisitAsAuto.Name = "buttonRemainAndResisitAsAuto";
            this.buttonRemainAndResisitAsAuto.Size = new System.Drawing.Size(247, 23);
            this.buttonRemainAndResisitAsAuto.TabIndex = 4;
            this.buttonRemainAndResisitAsAuto.Text = "元の条件を残して自動実行対象として登録";
            this.buttonRemainAndResisitAsAuto.UseVisualStyleBackColor = true;
            this.buttonRemainAndResisitAsAuto.Click += new System.EventHandler(this.buttonRemainAndResisitAsAuto_Click);
            // 
            // buttonRemainAndResisitAsManual
            // 
            this.buttonRemainAndResisitAsManual.Location = new System.Drawing.Point(47, 9);
            this.buttonRemainAndResisitAsManual.Name = "buttonRemainAndResisitAsManual";
            this.buttonRemainAndResisitAsManual.Size = new System.Drawing.Size(247, 23);
            this.buttonRemainAndResisitAsManual.TabIndex = 3;
            this.buttonRemainAndResisitAsManual.Text = "元の条件を残して手動実行対象として登録";
            this.buttonRemainAndResisitAsManual.UseVisualStyleBackColor = true;
            this.buttonRemainAndResisitAsManual.Click += new System.EventHandler(this.buttonRemainAndResisitAsManual_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(566, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(90, 62);
            this.panel2.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.PowderBlue;
            this.button3.Location = new System.Drawing.Point(11, 19);
            this.button3.Name = "button3";
            this.button3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button3.Size = new System.Drawing.Size(65, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonDeleteAndResisitAsAuto
            // 
            this.buttonDeleteAndResisitAsAuto.Location = new System.Drawing.Point(305, 35);
            this.buttonDeleteAndResisitAsAuto.Name = "buttonDeleteAndResisitAsAuto";
            this.buttonDeleteAndResisitAsAuto.Size = new System.Drawing.Size(247, 23);
            this.buttonDeleteAndResisitAsAuto.TabIndex = 1;
            this.buttonDeleteAndResisitAsAuto.Text = "元の条件を消去して自動実行対象として登録";
            this.buttonDeleteAndResisitAsAuto.UseVisualStyleBackColor = true;
            this.buttonDeleteAndResisitAsAuto.Click += new System.EventHandler(this.buttonDeleteAndResisitAsAuto_Click);
            // 
            // buttonbuttonDeleteAndResisitAsManual
            // 
            this.buttonbuttonDeleteAndResisitAsManual.Location = new System.Drawing.Point(305, 8);
            this.buttonbuttonDeleteAndResisitAsManual.Name = "buttonbuttonDeleteAndResisitAsManual";
            this.buttonbuttonDeleteAndResisitAsManual.Size = new System.Drawing.Size(247, 23);
            this.buttonbuttonDeleteAndResisitAsManual.TabIndex = 0;
            this.buttonbuttonDeleteAndResisitAsManual.Text = "元の条件を消去して手動実行対象として登録";
            this.buttonbuttonDeleteAndResisitAsManual.UseVisualStyleBackColor = true;
            this.buttonbuttonDeleteAndResisitAsManual.Click += new System.EventHandler(this.buttonbuttonDeleteAndResisitAsManual_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.textBoxDataGotTime);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 60);
            this.panel1.TabIndex = 6;
            // 
            // textBoxDataGotTime
            // 
            this.textBoxDataGotTime.BackColor = System.Drawing.Color.White;
            this.textBoxDataGotTime.ForeColor = System.Drawing.Color.Brown;
            this.textBoxDataGotTime.Location = new System.Drawing.Point(115, 33);
            this.textBoxDataGotTime.Name = "textBoxDataGotTime";
            this.textBoxDataGotTime.ReadOnly = true;
            this.textBoxDataGotTime.Size = new System.Drawing.Size(528, 19);
            this.textBoxDataGotTime.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(21, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "データ獲得時刻";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(116, 9);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(528, 19);
            this.textBoxName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "条件名（編集可）";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 122);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.watchChangingILSetting1);
            this.splitContainer1.Panel1.Controls.Add(this.watchChangingISSetting1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(656, 558);
            this.splitContainer1.SplitterDistance = 354;
            this.splitContainer1.TabIndex = 8;
            // 
            // watchChangingILSetting1
            // 
            this.watchChangingILSetting1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingILSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingILSetting1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingILSetting1.Name = "watchChangingILSetting1";
            this.watchChangingILSetting1.Size = new System.Drawing.Size(354, 558);
            this.watchChangingILSetting1.TabIndex = 1;
            // 
            // watchChangingISSetting1
            // 
            this.watchChangingISSetting1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingISSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingISSetting1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingISSetting1.Name = "watchChangingISSetting1";
            this.watchChangingISSetting1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.watchChangingISSetting1.Size = new System.Drawing.Size(354, 558);
            this.watchChangingISSetting1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.watchChangingTiming1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.watchChangingHowToNotify1);
            this.splitContainer2.Size = new System.Drawing.Size(298, 558);
            this.splitContainer2.SplitterDistance = 274;
            this.splitContainer2.TabIndex = 0;
            // 
            // watchChangingTiming1
            // 
            this.watchChangingTiming1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingTiming1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingTiming1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingTiming1.Name = "watchChangingTiming1";
            this.watchChangingTiming1.Size = new System.Drawing.Size(298, 274);
            this.watchChangingTiming1.TabIndex = 0;
            // 
            // watchChangingHowToNotify1
            // 
            this.watchChangingHowToNotify1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watchChangingHowToNotify1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.watchChangingHowToNotify1.Location = new System.Drawing.Point(0, 0);
            this.watchChangingHowToNotify1.Name = "watchChangingHowToNotify1";
            this.watchChangingHowToNotify1.Size = new System.Drawing.Size(298, 280);
            this.watchChangingHowToNotify1.TabIndex = 0;
            // 
            // CWSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 680);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CWSettingForm";
            this.Text = "検索結果変化観察条件の編集、更新";
            this.panelTitle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button buttonDeleteAndResisitAsAuto;
        private System.Windows.Forms.Button buttonbuttonDeleteAndResisitAsManual;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private WatchChangingILSetting watchChangingILSetting1;
        private WatchChangingISSetting watchChangingISSetting1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button buttonRemainAndResisitAsAuto;
        private System.Windows.Forms.Button buttonRemainAndResisitAsManual;
        private System.Windows.Forms.TextBox textBoxDataGotTime;
        private System.Windows.Forms.Label label2;
        private WatchChangingTiming watchChangingTiming1;
        private WatchChangingHowToNotify watchChangingHowToNotify1;
    }
}
