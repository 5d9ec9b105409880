namespace AmazonSearch
{
    partial class ApparelConditionPanel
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
            this.textBoxBrand = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.apparelSortCB1 = new MSComboBox.ApparelSortCB();
            this.SuspendLayout();
            // 
            // textBoxBrand
            // 
            this.textBoxBrand.BackColor = System.Drawing.Color.Transparent;
            this.textBoxBrand.Location = new System.Drawing.Point(73, 30);
            this.textBoxBrand.Name = "textBoxBrand";
            this.textBoxBrand.Size = new System.Drawing.Size(243, 20);
            this.textBoxBrand.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(30, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "ブランド";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "ソート順";
            // 
            // apparelSortCB1
            // 
            this.apparelSortCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.apparelSortCB1.FormattingEnabled = true;
            this.apparelSortCB1.IsUpward = false;
            this.apparelSortCB1.Location = new System.Drawing.Point(73, 5);
            this.apparelSortCB1.Name = "apparelSortCB1";
            this.apparelSortCB1.Size = new System.Drawing.Size(159, 20);
            this.apparelSortCB1.TabIndex = 13;
            // 
            // ApparelConditionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.apparelSortCB1);
            this.Controls.Add(this.textBoxBrand);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "ApparelConditionPanel";
            this.Size = new System.Drawing.Size(361, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBoxWithBlankPasteButton textBoxBrand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MSComboBox.ApparelSortCB apparelSortCB1;
    }
}
