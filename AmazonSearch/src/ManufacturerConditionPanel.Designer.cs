namespace AmazonSearch
{
    partial class ManufacturerConditionPanel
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
            this.textBoxManufacturer = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.textBoxManufacturer.Location = new System.Drawing.Point(73, 30);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new System.Drawing.Size(243, 20);
            this.textBoxManufacturer.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(30, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "製造元";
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
            // sortCB1
            // 
            this.sortCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortCB1.FormattingEnabled = true;
            this.sortCB1.IsUpward = false;
            this.sortCB1.Location = new System.Drawing.Point(73, 5);
            this.sortCB1.Name = "sortCB1";
            this.sortCB1.Size = new System.Drawing.Size(159, 20);
            this.sortCB1.TabIndex = 13;
            // 
            // ManufacturerConditionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.sortCB1);
            this.Controls.Add(this.textBoxManufacturer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(361, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBoxWithBlankPasteButton textBoxManufacturer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MSComboBox.SortComboBox sortCB1;
    }
}
