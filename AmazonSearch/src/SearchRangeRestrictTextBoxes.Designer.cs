namespace AmazonSearch
{
    partial class SearchRangeRestrictTextBoxes
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.StartTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EndTextBox = new System.Windows.Forms.TextBox();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // StartTextBox
            // 
            this.StartTextBox.Location = new System.Drawing.Point(10, 3);
            this.StartTextBox.Name = "StartTextBox";
            this.StartTextBox.Size = new System.Drawing.Size(50, 19);
            this.StartTextBox.TabIndex = 10;
            this.StartTextBox.Text = "1";
            this.StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StartTextBox.Validated += new System.EventHandler(this.StartTextBox_Validated);
            this.StartTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.StartTextBox_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "～";
            // 
            // EndTextBox
            // 
            this.EndTextBox.Location = new System.Drawing.Point(85, 3);
            this.EndTextBox.Name = "EndTextBox";
            this.EndTextBox.Size = new System.Drawing.Size(50, 19);
            this.EndTextBox.TabIndex = 11;
            this.EndTextBox.Text = "1";
            this.EndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EndTextBox.Validated += new System.EventHandler(this.EndTextBox_Validated);
            this.EndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.EndTextBox_Validating);
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "ページ",
            "件"});
            this.comboBoxMode.Location = new System.Drawing.Point(145, 3);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(60, 20);
            this.comboBoxMode.TabIndex = 12;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SearchRangeRestrictTextBoxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.StartTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EndTextBox);
            this.Controls.Add(this.comboBoxMode);
            this.Name = "SearchRangeRestrictTextBoxes";
            this.Size = new System.Drawing.Size(277, 26);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox StartTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox EndTextBox;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
