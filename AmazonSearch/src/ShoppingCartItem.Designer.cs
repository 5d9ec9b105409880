namespace AmazonSearch
{
    partial class ShoppingCartItem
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
            this.textBoxTitile = new System.Windows.Forms.TextBox();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.textBoxTotalPrice = new System.Windows.Forms.TextBox();
            this.textBoxShopName = new System.Windows.Forms.TextBox();
            this.positiveIntegerTextBoxNum = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTitile
            // 
            this.textBoxTitile.BackColor = System.Drawing.Color.White;
            this.textBoxTitile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTitile.Location = new System.Drawing.Point(0, 0);
            this.textBoxTitile.Name = "textBoxTitile";
            this.textBoxTitile.ReadOnly = true;
            this.textBoxTitile.Size = new System.Drawing.Size(242, 19);
            this.textBoxTitile.TabIndex = 0;
            this.textBoxTitile.TabStop = false;
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.BackColor = System.Drawing.Color.White;
            this.textBoxPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxPrice.Location = new System.Drawing.Point(242, 0);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.ReadOnly = true;
            this.textBoxPrice.Size = new System.Drawing.Size(63, 19);
            this.textBoxPrice.TabIndex = 1;
            this.textBoxPrice.TabStop = false;
            this.textBoxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTotalPrice
            // 
            this.textBoxTotalPrice.BackColor = System.Drawing.Color.White;
            this.textBoxTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxTotalPrice.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxTotalPrice.Location = new System.Drawing.Point(305, 0);
            this.textBoxTotalPrice.Name = "textBoxTotalPrice";
            this.textBoxTotalPrice.ReadOnly = true;
            this.textBoxTotalPrice.Size = new System.Drawing.Size(63, 19);
            this.textBoxTotalPrice.TabIndex = 2;
            this.textBoxTotalPrice.TabStop = false;
            this.textBoxTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxShopName
            // 
            this.textBoxShopName.BackColor = System.Drawing.Color.White;
            this.textBoxShopName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxShopName.Location = new System.Drawing.Point(0, 0);
            this.textBoxShopName.Name = "textBoxShopName";
            this.textBoxShopName.ReadOnly = true;
            this.textBoxShopName.Size = new System.Drawing.Size(242, 19);
            this.textBoxShopName.TabIndex = 3;
            this.textBoxShopName.TabStop = false;
            // 
            // positiveIntegerTextBoxNum
            // 
            this.positiveIntegerTextBoxNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.positiveIntegerTextBoxNum.Location = new System.Drawing.Point(242, 0);
            this.positiveIntegerTextBoxNum.Name = "positiveIntegerTextBoxNum";
            this.positiveIntegerTextBoxNum.Size = new System.Drawing.Size(63, 19);
            this.positiveIntegerTextBoxNum.TabIndex = 4;
            this.positiveIntegerTextBoxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.positiveIntegerTextBoxNum.UserReturn += new System.EventHandler(this.positiveIntegerTextBoxNum_UserReturn);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDelete.Location = new System.Drawing.Point(305, 0);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(63, 19);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxTitile);
            this.panel1.Controls.Add(this.textBoxPrice);
            this.panel1.Controls.Add(this.textBoxTotalPrice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 19);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxShopName);
            this.panel2.Controls.Add(this.positiveIntegerTextBoxNum);
            this.panel2.Controls.Add(this.buttonDelete);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 19);
            this.panel2.TabIndex = 1;
            // 
            // ShoppingCartItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ShoppingCartItem";
            this.Size = new System.Drawing.Size(368, 40);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxTitile;
        private System.Windows.Forms.TextBox textBoxPrice;
        private System.Windows.Forms.TextBox textBoxTotalPrice;
        private System.Windows.Forms.TextBox textBoxShopName;
        private PositiveIntgerTextBox.PositiveIntegerTextBox positiveIntegerTextBoxNum;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
