namespace AmazonSearch
{
    partial class SecondParentPanelForMusicTracks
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.searchRangeRestrictTextBoxes1 = new SearchRangeRestrictTextBoxes();
            this.musicTracksSortCB1 = new MSComboBox.MusicTracksSortCB();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "抽出件数";
            // 
            // searchRangeRestrictTextBoxes1
            // 
            this.searchRangeRestrictTextBoxes1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.searchRangeRestrictTextBoxes1.EndIndex = 1;
            this.searchRangeRestrictTextBoxes1.IsPageMode = true;
            this.searchRangeRestrictTextBoxes1.Location = new System.Drawing.Point(64, 3);
            this.searchRangeRestrictTextBoxes1.MaxCount = 100;
            this.searchRangeRestrictTextBoxes1.Name = "searchRangeRestrictTextBoxes1";
            this.searchRangeRestrictTextBoxes1.Size = new System.Drawing.Size(262, 26);
            this.searchRangeRestrictTextBoxes1.StartIndex = 1;
            this.searchRangeRestrictTextBoxes1.TabIndex = 0;
            // 
            // musicTracksSortCB1
            // 
            this.musicTracksSortCB1.FormattingEnabled = true;
            this.musicTracksSortCB1.IsUpward = false;
            this.musicTracksSortCB1.Location = new System.Drawing.Point(75, 34);
            this.musicTracksSortCB1.Name = "musicTracksSortCB1";
            this.musicTracksSortCB1.Size = new System.Drawing.Size(176, 20);
            this.musicTracksSortCB1.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "ソート順";
            // 
            // SecondParentPanelForMusicTracks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.musicTracksSortCB1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.searchRangeRestrictTextBoxes1);
            this.Name = "SecondParentPanelForMusicTracks";
            this.Size = new System.Drawing.Size(361, 236);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SearchRangeRestrictTextBoxes searchRangeRestrictTextBoxes1;
        private System.Windows.Forms.Label label1;
        private MSComboBox.MusicTracksSortCB musicTracksSortCB1;
        private System.Windows.Forms.Label label2;
    }
}
