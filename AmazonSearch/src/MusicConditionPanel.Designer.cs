namespace AmazonSearch
{
    partial class MusicConditionPanel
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
            this.textBoxArtist = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.textBoxMusicLabel = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.musicSortCB1 = new MSComboBox.MusicSortCB();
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
            this.label1.Location = new System.Drawing.Point(5, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "アーティスト";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(28, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "レーベル";
            // 
            // musicSortCB1
            // 
            this.musicSortCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.musicSortCB1.FormattingEnabled = true;
            this.musicSortCB1.IsUpward = false;
            this.musicSortCB1.Location = new System.Drawing.Point(73, 5);
            this.musicSortCB1.Name = "musicSortCB1";
            this.musicSortCB1.Size = new System.Drawing.Size(159, 20);
            this.musicSortCB1.TabIndex = 10;
            // 
            // textBoxArtist
            // 
            this.textBoxArtist.BackColor = System.Drawing.Color.Transparent;
            this.textBoxArtist.Location = new System.Drawing.Point(73, 30);
            this.textBoxArtist.Name = "textBoxArtist";
            this.textBoxArtist.Size = new System.Drawing.Size(243, 20);
            this.textBoxArtist.TabIndex = 11;
            // 
            // textBoxMusicLabel
            // 
            this.textBoxMusicLabel.BackColor = System.Drawing.Color.Transparent;
            this.textBoxMusicLabel.Location = new System.Drawing.Point(73, 55);
            this.textBoxMusicLabel.Name = "textBoxMusicLabel";
            this.textBoxMusicLabel.Size = new System.Drawing.Size(243, 20);
            this.textBoxMusicLabel.TabIndex = 12;
            // 
            // MusicConditionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.musicSortCB1);
            this.Controls.Add(this.textBoxMusicLabel);
            this.Controls.Add(this.textBoxArtist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "MusicConditionPanel";
            this.Size = new System.Drawing.Size(361, 101);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TextBoxWithBlankPasteButton textBoxArtist;
        private TextBoxWithBlankPasteButton textBoxMusicLabel;
        private MSComboBox.MusicSortCB musicSortCB1;
    }
}
