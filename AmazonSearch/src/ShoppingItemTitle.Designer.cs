namespace AmazonSearch
{
    partial class ShoppingItemTitle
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxTotalPrice = new System.Windows.Forms.TextBox();
            this.textBoxShopName = new System.Windows.Forms.TextBox();
            this.positiveIntegerTextBoxNum = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.textBoxSoloPrice = new System.Windows.Forms.TextBox();
            this.textBoxTitile = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(242, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(63, 19);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "数量";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTotalPrice
            // 
            this.textBoxTotalPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.textBoxTotalPrice.Location = new System.Drawing.Point(242, 0);
            this.textBoxTotalPrice.Name = "textBoxTotalPrice";
            this.textBoxTotalPrice.ReadOnly = true;
            this.textBoxTotalPrice.Size = new System.Drawing.Size(63, 19);
            this.textBoxTotalPrice.TabIndex = 0;
            this.textBoxTotalPrice.TabStop = false;
            this.textBoxTotalPrice.Text = "単価";
            this.textBoxTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShopName
            // 
            this.textBoxShopName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxShopName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxShopName.Location = new System.Drawing.Point(0, 0);
            this.textBoxShopName.Name = "textBoxShopName";
            this.textBoxShopName.ReadOnly = true;
            this.textBoxShopName.Size = new System.Drawing.Size(368, 19);
            this.textBoxShopName.TabIndex = 2;
            this.textBoxShopName.TabStop = false;
            this.textBoxShopName.Text = "                  購入先";
            // 
            // positiveIntegerTextBoxNum
            // 
            this.positiveIntegerTextBoxNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.positiveIntegerTextBoxNum.CurrentValue = 1;
            this.positiveIntegerTextBoxNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.positiveIntegerTextBoxNum.Enabled = false;
            this.positiveIntegerTextBoxNum.Location = new System.Drawing.Point(305, 0);
            this.positiveIntegerTextBoxNum.Name = "positiveIntegerTextBoxNum";
            this.positiveIntegerTextBoxNum.ReadOnly = true;
            this.positiveIntegerTextBoxNum.Size = new System.Drawing.Size(63, 19);
            this.positiveIntegerTextBoxNum.TabIndex = 0;
            this.positiveIntegerTextBoxNum.TabStop = false;
            this.positiveIntegerTextBoxNum.Text = "削除";
            this.positiveIntegerTextBoxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSoloPrice
            // 
            this.textBoxSoloPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSoloPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxSoloPrice.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxSoloPrice.Location = new System.Drawing.Point(305, 0);
            this.textBoxSoloPrice.Name = "textBoxSoloPrice";
            this.textBoxSoloPrice.ReadOnly = true;
            this.textBoxSoloPrice.Size = new System.Drawing.Size(63, 19);
            this.textBoxSoloPrice.TabIndex = 3;
            this.textBoxSoloPrice.TabStop = false;
            this.textBoxSoloPrice.Text = "総計";
            this.textBoxSoloPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTitile
            // 
            this.textBoxTitile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxTitile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTitile.Location = new System.Drawing.Point(0, 0);
            this.textBoxTitile.Name = "textBoxTitile";
            this.textBoxTitile.ReadOnly = true;
            this.textBoxTitile.Size = new System.Drawing.Size(368, 19);
            this.textBoxTitile.TabIndex = 4;
            this.textBoxTitile.TabStop = false;
            this.textBoxTitile.Text = "                  アイテム名";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxTotalPrice);
            this.panel1.Controls.Add(this.textBoxSoloPrice);
            this.panel1.Controls.Add(this.textBoxTitile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 19);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.positiveIntegerTextBoxNum);
            this.panel2.Controls.Add(this.textBoxShopName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 19);
            this.panel2.TabIndex = 6;
            // 
            // ShoppingItemTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ShoppingItemTitle";
            this.Size = new System.Drawing.Size(368, 38);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxTotalPrice;
        private System.Windows.Forms.TextBox textBoxShopName;
        private PositiveIntgerTextBox.PositiveIntegerTextBox positiveIntegerTextBoxNum;
        private System.Windows.Forms.TextBox textBoxSoloPrice;
        private System.Windows.Forms.TextBox textBoxTitile;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
