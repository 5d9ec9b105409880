namespace AmazonSearch
{
    partial class SecondParentPanelForAll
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
            this.searchRangeRestrictTextBoxes1 = new SearchRangeRestrictTextBoxes();
            this.SuspendLayout();
            // 
            // searchRangeRestrictTextBoxes1
            // 
            this.searchRangeRestrictTextBoxes1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.searchRangeRestrictTextBoxes1.EndIndex = 1;
            this.searchRangeRestrictTextBoxes1.IsPageMode = true;
            this.searchRangeRestrictTextBoxes1.Location = new System.Drawing.Point(39, 8);
            this.searchRangeRestrictTextBoxes1.MaxCount = 10;
            this.searchRangeRestrictTextBoxes1.Name = "searchRangeRestrictTextBoxes1";
            this.searchRangeRestrictTextBoxes1.Size = new System.Drawing.Size(293, 26);
            this.searchRangeRestrictTextBoxes1.StartIndex = 1;
            this.searchRangeRestrictTextBoxes1.TabIndex = 2;
            // 
            // SecondParentPanelForAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.searchRangeRestrictTextBoxes1);
            this.Name = "SecondParentPanelForAll";
            this.Size = new System.Drawing.Size(376, 236);
            this.ResumeLayout(false);
        }

        #endregion

        private SearchRangeRestrictTextBoxes searchRangeRestrictTextBoxes1;
    }
}
