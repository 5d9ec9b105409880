namespace AmazonSearch
{
    partial class MarketPlaceSmall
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
            this.listViewSummary = new System.Windows.Forms.ListView();
            this.columnHeaderCondition = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrice = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTotal = new System.Windows.Forms.ColumnHeader();
            this.panelUnder = new System.Windows.Forms.Panel();
            this.buttonBig = new System.Windows.Forms.Button();
            this.panelUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewSummary
            // 
            this.listViewSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCondition,
            this.columnHeaderPrice,
            this.columnHeaderTotal});
            this.listViewSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSummary.FullRowSelect = true;
            this.listViewSummary.Location = new System.Drawing.Point(0, 0);
            this.listViewSummary.Name = "listViewSummary";
            this.listViewSummary.Size = new System.Drawing.Size(300, 90);
            this.listViewSummary.TabIndex = 0;
            this.listViewSummary.UseCompatibleStateImageBehavior = false;
            this.listViewSummary.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderCondition
            // 
            this.columnHeaderCondition.Text = "状態";
            this.columnHeaderCondition.Width = 100;
            // 
            // columnHeaderPrice
            // 
            this.columnHeaderPrice.Text = "最安値";
            this.columnHeaderPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderPrice.Width = 100;
            // 
            // columnHeaderTotal
            // 
            this.columnHeaderTotal.Text = "出品数";
            this.columnHeaderTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderTotal.Width = 70;
            // 
            // panelUnder
            // 
            this.panelUnder.Controls.Add(this.buttonBig);
            this.panelUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnder.Location = new System.Drawing.Point(0, 90);
            this.panelUnder.Name = "panelUnder";
            this.panelUnder.Size = new System.Drawing.Size(300, 30);
            this.panelUnder.TabIndex = 1;
            // 
            // buttonBig
            // 
            this.buttonBig.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonBig.Enabled = false;
            this.buttonBig.Location = new System.Drawing.Point(14, 3);
            this.buttonBig.Name = "buttonBig";
            this.buttonBig.Size = new System.Drawing.Size(120, 23);
            this.buttonBig.TabIndex = 0;
            this.buttonBig.Text = "拡大（出品者一覧）";
            this.buttonBig.UseVisualStyleBackColor = false;
            this.buttonBig.Click += new System.EventHandler(this.buttonBig_Click);
            // 
            // MarketPlaceSmall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewSummary);
            this.Controls.Add(this.panelUnder);
            this.Name = "MarketPlaceSmall";
            this.Size = new System.Drawing.Size(300, 120);
            this.panelUnder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewSummary;
        private System.Windows.Forms.ColumnHeader columnHeaderCondition;
        private System.Windows.Forms.ColumnHeader columnHeaderPrice;
        private System.Windows.Forms.ColumnHeader columnHeaderTotal;
        private System.Windows.Forms.Panel panelUnder;
        private System.Windows.Forms.Button buttonBig;
    }
}
