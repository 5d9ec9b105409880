namespace AmazonSearch
{
    partial class PriceRestrictTextBoxes
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.MaximumPriceTextBox = new System.Windows.Forms.TextBox();
            this.MinimumPriceTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "価格最低";
            // 
            // MaximumPriceTextBox
            // 
            this.MaximumPriceTextBox.Location = new System.Drawing.Point(165, 3);
            this.MaximumPriceTextBox.Name = "MaximumPriceTextBox";
            this.MaximumPriceTextBox.Size = new System.Drawing.Size(65, 19);
            this.MaximumPriceTextBox.TabIndex = 11;
            this.MaximumPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MaximumPriceTextBox.Validated += new System.EventHandler(this.MaximumPriceTextBox_Validated);
            this.MaximumPriceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MaximumPriceTextBox_Validating);
            // 
            // MinimumPriceTextBox
            // 
            this.MinimumPriceTextBox.Location = new System.Drawing.Point(66, 3);
            this.MinimumPriceTextBox.Name = "MinimumPriceTextBox";
            this.MinimumPriceTextBox.Size = new System.Drawing.Size(65, 19);
            this.MinimumPriceTextBox.TabIndex = 10;
            this.MinimumPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MinimumPriceTextBox.Validated += new System.EventHandler(this.MinimumPriceTextBox_Validated);
            this.MinimumPriceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MinimumPriceTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(135, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "最高";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PriceRestrictTextBoxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MaximumPriceTextBox);
            this.Controls.Add(this.MinimumPriceTextBox);
            this.Controls.Add(this.label2);
            this.Name = "PriceRestrictTextBoxes";
            this.Size = new System.Drawing.Size(319, 26);
            this.Validated += new System.EventHandler(this.PriceRestrictTextBoxes_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.PriceRestrictTextBoxes_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox MaximumPriceTextBox;
        private System.Windows.Forms.TextBox MinimumPriceTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
