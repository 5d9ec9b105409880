namespace AmazonSearch
{
    partial class SearchReviseMainPanel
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageIS = new System.Windows.Forms.TabPage();
            this.firstParentPanel1 = new AmazonSearch.FirstParentPanel();
            this.tabPageIL = new System.Windows.Forms.TabPage();
            this.ilFirstPanel1 = new AmazonSearch.ILFirstPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.buttonReserve = new System.Windows.Forms.Button();
            this.buttonOverWrite = new System.Windows.Forms.Button();
            this.checkBoxNotice = new System.Windows.Forms.CheckBox();
            this.numericUpDownNoticeDays = new System.Windows.Forms.NumericUpDown();
            this.labelNoticeDays = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageIS.SuspendLayout();
            this.tabPageIL.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoticeDays)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageIS);
            this.tabControl1.Controls.Add(this.tabPageIL);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(336, 399);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageIS
            // 
            this.tabPageIS.AutoScroll = true;
            this.tabPageIS.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageIS.Controls.Add(this.firstParentPanel1);
            this.tabPageIS.Location = new System.Drawing.Point(4, 22);
            this.tabPageIS.Name = "tabPageIS";
            this.tabPageIS.Size = new System.Drawing.Size(328, 397);
            this.tabPageIS.TabIndex = 0;
            this.tabPageIS.Text = "キーワード検索";
            // 
            // firstParentPanel1
            // 
            this.firstParentPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstParentPanel1.Location = new System.Drawing.Point(0, 0);
            this.firstParentPanel1.Name = "firstParentPanel1";
            this.firstParentPanel1.Size = new System.Drawing.Size(328, 397);
            this.firstParentPanel1.TabIndex = 0;
            // 
            // tabPageIL
            // 
            this.tabPageIL.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageIL.Controls.Add(this.ilFirstPanel1);
            this.tabPageIL.Location = new System.Drawing.Point(4, 22);
            this.tabPageIL.Name = "tabPageIL";
            this.tabPageIL.Size = new System.Drawing.Size(328, 397);
            this.tabPageIL.TabIndex = 1;
            this.tabPageIL.Text = "ASIN/ISBN";
            // 
            // ilFirstPanel1
            // 
            this.ilFirstPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilFirstPanel1.Location = new System.Drawing.Point(0, 0);
            this.ilFirstPanel1.Name = "ilFirstPanel1";
            this.ilFirstPanel1.Size = new System.Drawing.Size(328, 397);
            this.ilFirstPanel1.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelButtons.Controls.Add(this.buttonExecute);
            this.panelButtons.Controls.Add(this.buttonReserve);
            this.panelButtons.Controls.Add(this.buttonOverWrite);
            this.panelButtons.Controls.Add(this.checkBoxNotice);
            this.panelButtons.Controls.Add(this.numericUpDownNoticeDays);
            this.panelButtons.Controls.Add(this.labelNoticeDays);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 399);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(336, 56);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonExecute
            // 
            this.buttonExecute.Location = new System.Drawing.Point(6, 4);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(100, 24);
            this.buttonExecute.TabIndex = 0;
            this.buttonExecute.Text = "検索実行";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // buttonReserve
            // 
            this.buttonReserve.Location = new System.Drawing.Point(116, 4);
            this.buttonReserve.Name = "buttonReserve";
            this.buttonReserve.Size = new System.Drawing.Size(100, 24);
            this.buttonReserve.TabIndex = 1;
            this.buttonReserve.Text = "保存";
            this.buttonReserve.UseVisualStyleBackColor = true;
            this.buttonReserve.Click += new System.EventHandler(this.buttonReserve_Click);
            // 
            // buttonOverWrite
            // 
            this.buttonOverWrite.Location = new System.Drawing.Point(226, 4);
            this.buttonOverWrite.Name = "buttonOverWrite";
            this.buttonOverWrite.Size = new System.Drawing.Size(100, 24);
            this.buttonOverWrite.TabIndex = 2;
            this.buttonOverWrite.Text = "上書き保存";
            this.buttonOverWrite.UseVisualStyleBackColor = true;
            this.buttonOverWrite.Click += new System.EventHandler(this.buttonOverWrite_Click);
            // 
            // checkBoxNotice
            // 
            this.checkBoxNotice.Location = new System.Drawing.Point(6, 31);
            this.checkBoxNotice.Name = "checkBoxNotice";
            this.checkBoxNotice.Size = new System.Drawing.Size(80, 20);
            this.checkBoxNotice.TabIndex = 3;
            this.checkBoxNotice.Text = "お知らせ";
            // 
            // numericUpDownNoticeDays
            // 
            this.numericUpDownNoticeDays.Location = new System.Drawing.Point(90, 32);
            this.numericUpDownNoticeDays.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownNoticeDays.Name = "numericUpDownNoticeDays";
            this.numericUpDownNoticeDays.Size = new System.Drawing.Size(50, 19);
            this.numericUpDownNoticeDays.TabIndex = 4;
            this.numericUpDownNoticeDays.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // labelNoticeDays
            // 
            this.labelNoticeDays.Location = new System.Drawing.Point(144, 35);
            this.labelNoticeDays.Name = "labelNoticeDays";
            this.labelNoticeDays.Size = new System.Drawing.Size(120, 16);
            this.labelNoticeDays.Text = "日後（最終使用日から）";
            // 
            // SearchReviseMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "SearchReviseMainPanel";
            this.Size = new System.Drawing.Size(336, 455);
            this.tabControl1.ResumeLayout(false);
            this.tabPageIS.ResumeLayout(false);
            this.tabPageIL.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoticeDays)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageIS;
        private System.Windows.Forms.TabPage tabPageIL;
        private FirstParentPanel firstParentPanel1;
        private ILFirstPanel ilFirstPanel1;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonExecute;
        private System.Windows.Forms.Button buttonReserve;
        private System.Windows.Forms.Button buttonOverWrite;
        private System.Windows.Forms.CheckBox checkBoxNotice;
        private System.Windows.Forms.NumericUpDown numericUpDownNoticeDays;
        private System.Windows.Forms.Label labelNoticeDays;
    }
}
