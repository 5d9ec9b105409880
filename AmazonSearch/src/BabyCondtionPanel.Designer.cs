namespace AmazonSearch
{
    partial class BabyCondtionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxManufacturer = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.babySortCB1 = new MSComboBox.BabySortCB();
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
            // babySortCB1
            // 
            this.babySortCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.babySortCB1.FormattingEnabled = true;
            this.babySortCB1.IsUpward = false;
            this.babySortCB1.Location = new System.Drawing.Point(73, 5);
            this.babySortCB1.Name = "babySortCB1";
            this.babySortCB1.Size = new System.Drawing.Size(159, 20);
            this.babySortCB1.TabIndex = 13;
            // 
            // BabyCondtionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.babySortCB1);
            this.Controls.Add(this.textBoxManufacturer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "BabyCondtionPanel";
            this.Size = new System.Drawing.Size(361, 104);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBoxWithBlankPasteButton textBoxManufacturer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MSComboBox.BabySortCB babySortCB1;
    }
}
