namespace AmazonSearch
{
    partial class MarketBig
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelPage = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.listViewOffers = new System.Windows.Forms.ListView();
            this.columnHeaderSeller = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRating = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrice = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAvailability = new System.Windows.Forms.ColumnHeader();
            this.panelSeller = new System.Windows.Forms.Panel();
            this.flowLayoutPanelReviews = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSeller = new System.Windows.Forms.Label();
            this.panelUnder = new System.Windows.Forms.Panel();
            this.buttonCart = new System.Windows.Forms.Button();
            this.buttonSmall = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.panelSeller.SuspendLayout();
            this.panelUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelPage);
            this.panelTop.Controls.Add(this.buttonNext);
            this.panelTop.Controls.Add(this.buttonPrev);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(500, 28);
            this.panelTop.TabIndex = 0;
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Location = new System.Drawing.Point(180, 8);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(0, 12);
            this.labelPage.TabIndex = 2;
            // 
            // buttonNext
            // 
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(89, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "次へ＞";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Enabled = false;
            this.buttonPrev.Location = new System.Drawing.Point(8, 3);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPrev.TabIndex = 0;
            this.buttonPrev.Text = "＜前へ";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // listViewOffers
            // 
            this.listViewOffers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSeller,
            this.columnHeaderRating,
            this.columnHeaderPrice,
            this.columnHeaderAvailability});
            this.listViewOffers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOffers.FullRowSelect = true;
            this.listViewOffers.HideSelection = false;
            this.listViewOffers.Location = new System.Drawing.Point(0, 28);
            this.listViewOffers.MultiSelect = false;
            this.listViewOffers.Name = "listViewOffers";
            this.listViewOffers.Size = new System.Drawing.Size(500, 192);
            this.listViewOffers.TabIndex = 1;
            this.listViewOffers.UseCompatibleStateImageBehavior = false;
            this.listViewOffers.View = System.Windows.Forms.View.Details;
            this.listViewOffers.SelectedIndexChanged += new System.EventHandler(this.listViewOffers_SelectedIndexChanged);
            // 
            // columnHeaderSeller
            // 
            this.columnHeaderSeller.Text = "出品者";
            this.columnHeaderSeller.Width = 150;
            // 
            // columnHeaderRating
            // 
            this.columnHeaderRating.Text = "評価";
            this.columnHeaderRating.Width = 90;
            // 
            // columnHeaderPrice
            // 
            this.columnHeaderPrice.Text = "価格";
            this.columnHeaderPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderPrice.Width = 80;
            // 
            // columnHeaderAvailability
            // 
            this.columnHeaderAvailability.Text = "在庫状況";
            this.columnHeaderAvailability.Width = 160;
            // 
            // panelSeller
            // 
            this.panelSeller.Controls.Add(this.flowLayoutPanelReviews);
            this.panelSeller.Controls.Add(this.labelSeller);
            this.panelSeller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSeller.Location = new System.Drawing.Point(0, 220);
            this.panelSeller.Name = "panelSeller";
            this.panelSeller.Size = new System.Drawing.Size(500, 110);
            this.panelSeller.TabIndex = 2;
            // 
            // flowLayoutPanelReviews
            // 
            this.flowLayoutPanelReviews.AutoScroll = true;
            this.flowLayoutPanelReviews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelReviews.Location = new System.Drawing.Point(0, 18);
            this.flowLayoutPanelReviews.Name = "flowLayoutPanelReviews";
            this.flowLayoutPanelReviews.Size = new System.Drawing.Size(500, 92);
            this.flowLayoutPanelReviews.TabIndex = 1;
            // 
            // labelSeller
            // 
            this.labelSeller.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSeller.Location = new System.Drawing.Point(0, 0);
            this.labelSeller.Name = "labelSeller";
            this.labelSeller.Size = new System.Drawing.Size(500, 18);
            this.labelSeller.TabIndex = 0;
            this.labelSeller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUnder
            // 
            this.panelUnder.Controls.Add(this.buttonCart);
            this.panelUnder.Controls.Add(this.buttonSmall);
            this.panelUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnder.Location = new System.Drawing.Point(0, 330);
            this.panelUnder.Name = "panelUnder";
            this.panelUnder.Size = new System.Drawing.Size(500, 30);
            this.panelUnder.TabIndex = 3;
            // 
            // buttonCart
            // 
            this.buttonCart.Enabled = false;
            this.buttonCart.Location = new System.Drawing.Point(95, 3);
            this.buttonCart.Name = "buttonCart";
            this.buttonCart.Size = new System.Drawing.Size(95, 23);
            this.buttonCart.TabIndex = 1;
            this.buttonCart.Text = "カートに入れる";
            this.buttonCart.UseVisualStyleBackColor = true;
            this.buttonCart.Click += new System.EventHandler(this.buttonCart_Click);
            // 
            // buttonSmall
            // 
            this.buttonSmall.BackColor = System.Drawing.Color.PowderBlue;
            this.buttonSmall.Location = new System.Drawing.Point(14, 3);
            this.buttonSmall.Name = "buttonSmall";
            this.buttonSmall.Size = new System.Drawing.Size(75, 23);
            this.buttonSmall.TabIndex = 0;
            this.buttonSmall.Text = "縮小";
            this.buttonSmall.UseVisualStyleBackColor = false;
            this.buttonSmall.Click += new System.EventHandler(this.buttonSmall_Click);
            // 
            // MarketBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewOffers);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelSeller);
            this.Controls.Add(this.panelUnder);
            this.Name = "MarketBig";
            this.Size = new System.Drawing.Size(500, 360);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelSeller.ResumeLayout(false);
            this.panelUnder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.ListView listViewOffers;
        private System.Windows.Forms.ColumnHeader columnHeaderSeller;
        private System.Windows.Forms.ColumnHeader columnHeaderRating;
        private System.Windows.Forms.ColumnHeader columnHeaderPrice;
        private System.Windows.Forms.ColumnHeader columnHeaderAvailability;
        private System.Windows.Forms.Panel panelSeller;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelReviews;
        private System.Windows.Forms.Label labelSeller;
        private System.Windows.Forms.Panel panelUnder;
        private System.Windows.Forms.Button buttonCart;
        private System.Windows.Forms.Button buttonSmall;
    }
}
