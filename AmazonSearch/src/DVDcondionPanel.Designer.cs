namespace AmazonSearch
{
    partial class DVDcondionPanel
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
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxActor = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.textBoxDirector = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.textBoxPublisher = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.dvdSortCB1 = new MSComboBox.DVDSortCB();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "ソート順";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(30, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "出演者";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(42, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "監督";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(30, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "発売元";
            // 
            // dvdSortCB1
            // 
            this.dvdSortCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dvdSortCB1.FormattingEnabled = true;
            this.dvdSortCB1.IsUpward = false;
            this.dvdSortCB1.Location = new System.Drawing.Point(73, 5);
            this.dvdSortCB1.Name = "dvdSortCB1";
            this.dvdSortCB1.Size = new System.Drawing.Size(159, 20);
            this.dvdSortCB1.TabIndex = 10;
            // 
            // textBoxActor
            // 
            this.textBoxActor.BackColor = System.Drawing.Color.Transparent;
            this.textBoxActor.Location = new System.Drawing.Point(73, 30);
            this.textBoxActor.Name = "textBoxActor";
            this.textBoxActor.Size = new System.Drawing.Size(243, 20);
            this.textBoxActor.TabIndex = 11;
            // 
            // textBoxDirector
            // 
            this.textBoxDirector.BackColor = System.Drawing.Color.Transparent;
            this.textBoxDirector.Location = new System.Drawing.Point(73, 55);
            this.textBoxDirector.Name = "textBoxDirector";
            this.textBoxDirector.Size = new System.Drawing.Size(243, 20);
            this.textBoxDirector.TabIndex = 12;
            // 
            // textBoxPublisher
            // 
            this.textBoxPublisher.BackColor = System.Drawing.Color.Transparent;
            this.textBoxPublisher.Location = new System.Drawing.Point(73, 80);
            this.textBoxPublisher.Name = "textBoxPublisher";
            this.textBoxPublisher.Size = new System.Drawing.Size(243, 20);
            this.textBoxPublisher.TabIndex = 13;
            // 
            // DVDcondionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.dvdSortCB1);
            this.Controls.Add(this.textBoxPublisher);
            this.Controls.Add(this.textBoxDirector);
            this.Controls.Add(this.textBoxActor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "DVDcondionPanel";
            this.Size = new System.Drawing.Size(361, 110);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private TextBoxWithBlankPasteButton textBoxActor;
        private TextBoxWithBlankPasteButton textBoxDirector;
        private TextBoxWithBlankPasteButton textBoxPublisher;
        private MSComboBox.DVDSortCB dvdSortCB1;
    }
}
