namespace AmazonSearch
{
    partial class ShoppingCartPanel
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
            this.shoppingItemTitle1 = new AmazonSearch.ShoppingItemTitle();
            this.panelItems = new System.Windows.Forms.Panel();
            this.panelUnder = new System.Windows.Forms.Panel();
            this.textBoxSubTotal = new System.Windows.Forms.TextBox();
            this.labelSubTotal = new System.Windows.Forms.Label();
            this.panelUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // shoppingItemTitle1
            // 
            this.shoppingItemTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.shoppingItemTitle1.Location = new System.Drawing.Point(0, 0);
            this.shoppingItemTitle1.Name = "shoppingItemTitle1";
            this.shoppingItemTitle1.Size = new System.Drawing.Size(368, 38);
            this.shoppingItemTitle1.TabIndex = 0;
            // 
            // panelItems
            // 
            this.panelItems.AutoScroll = true;
            this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelItems.Location = new System.Drawing.Point(0, 38);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(368, 116);
            this.panelItems.TabIndex = 1;
            // 
            // panelUnder
            // 
            this.panelUnder.Controls.Add(this.textBoxSubTotal);
            this.panelUnder.Controls.Add(this.labelSubTotal);
            this.panelUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnder.Location = new System.Drawing.Point(0, 154);
            this.panelUnder.Name = "panelUnder";
            this.panelUnder.Size = new System.Drawing.Size(368, 30);
            this.panelUnder.TabIndex = 2;
            // 
            // textBoxSubTotal
            // 
            this.textBoxSubTotal.BackColor = System.Drawing.Color.White;
            this.textBoxSubTotal.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxSubTotal.Location = new System.Drawing.Point(50, 5);
            this.textBoxSubTotal.Name = "textBoxSubTotal";
            this.textBoxSubTotal.ReadOnly = true;
            this.textBoxSubTotal.Size = new System.Drawing.Size(100, 19);
            this.textBoxSubTotal.TabIndex = 1;
            this.textBoxSubTotal.TabStop = false;
            this.textBoxSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSubTotal
            // 
            this.labelSubTotal.AutoSize = true;
            this.labelSubTotal.Location = new System.Drawing.Point(8, 8);
            this.labelSubTotal.Name = "labelSubTotal";
            this.labelSubTotal.Size = new System.Drawing.Size(29, 12);
            this.labelSubTotal.TabIndex = 0;
            this.labelSubTotal.Text = "小計";
            // 
            // ShoppingCartPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelItems);
            this.Controls.Add(this.shoppingItemTitle1);
            this.Controls.Add(this.panelUnder);
            this.Name = "ShoppingCartPanel";
            this.Size = new System.Drawing.Size(368, 184);
            this.panelUnder.ResumeLayout(false);
            this.panelUnder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ShoppingItemTitle shoppingItemTitle1;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.Panel panelUnder;
        private System.Windows.Forms.TextBox textBoxSubTotal;
        private System.Windows.Forms.Label labelSubTotal;
    }
}
