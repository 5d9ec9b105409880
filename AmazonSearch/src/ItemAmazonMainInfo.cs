/*
 * Shows one search result in a small panel and keeps the main control informed of which item and
 * quantity are selected. A caller first registers the owning MainControl through
 * ResisterMainControl, then passes each result to SetData. SetData fills the read-only boxes,
 * shows or hides each panel, and enables buttons according to which fields the result carries.
 * SetData, the quantity spinner and the buttons all report back through _mainControl, using the
 * ASIN, detail URL and title cached in fields. Clear blanks everything, while ClearForAmazon
 * blanks only the offer-related parts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
	public class ItemAmazonMainInfo : System.Windows.Forms.UserControl, IResisterMainControlable
	{
		// この UserControl は、独自のディスポーザブル グループを定義しているコンポーネント グループを含んでいます。
		private Offer _amazonOffer;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// ASIN reported to the main control by the spinner and the in-app browse button. SetData
		/// sets it only when the result has an offer and resets it to "" otherwise.
		/// </summary>
		private string _amazonAsin = "";
		private System.Windows.Forms.TextBox textBoxAmazonPrice;
		private System.Windows.Forms.Panel panelDiscount;
		private System.Windows.Forms.TextBox textBoxDiscount;
		private System.Windows.Forms.TextBox textBoxDiscountPrice;
		private System.Windows.Forms.Panel panelShipment;
		private System.Windows.Forms.TextBox textBoxShipment;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panelRecommand;
		private System.Windows.Forms.TextBox textBoxAveCutomersPoint;
		private System.Windows.Forms.Label label7;
		private MainControl _mainControl;//自分を置いているメインコントロール
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonUrlOpen;
		private Item item;//自分の浸透価属性に見合ったアイテム一式
		/// <summary>
		/// Detail page URL from the last SetData call. It is null until then, and "" when the item
		/// lacks a URL or a title.
		/// </summary>
		private string _currentUrl=null;
		private System.Windows.Forms.Button buttonCart;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.TextBox textBoxNumOfReviewer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label NormallabelPrice;
		private System.Windows.Forms.TextBox textBoxSalesRank;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxNormalPrice;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxTotalNew;
		private string _title="";
		private System.Windows.Forms.Button buttonUrlSimpleOpen;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panelPoint;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxPoint;
		private System.Windows.Forms.Panel panelTotalNew;
		 
		public ItemAmazonMainInfo()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			

			// InitializeComponent 呼び出しの後に初期化処理を追加します
			
			this.Clear();//ブランク化
			this.buttonUrlOpen.Enabled=false;
			this.buttonUrlSimpleOpen.Enabled=false;
			this.buttonCart.Enabled=false;
			this.numericUpDown1.Enabled=false;

		}

	
		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナ generated code
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAmazonPrice = new System.Windows.Forms.TextBox();
			this.panelDiscount = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxDiscount = new System.Windows.Forms.TextBox();
			this.textBoxDiscountPrice = new System.Windows.Forms.TextBox();
			this.panelShipment = new System.Windows.Forms.Panel();
			this.textBoxShipment = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.panelRecommand = new System.Windows.Forms.Panel();
			this.textBoxNumOfReviewer = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxAveCutomersPoint = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonUrlOpen = new System.Windows.Forms.Button();
			this.buttonCart = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.NormallabelPrice = new System.Windows.Forms.Label();
			this.textBoxSalesRank = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxNormalPrice = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxTotalNew = new System.Windows.Forms.TextBox();
			this.buttonUrlSimpleOpen = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelPoint = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxPoint = new System.Windows.Forms.TextBox();
			this.panelTotalNew = new System.Windows.Forms.Panel();
			this.panelDiscount.SuspendLayout();
			this.panelShipment.SuspendLayout();
			this.panelRecommand.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.panelPoint.SuspendLayout();
			this.panelTotalNew.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.BackColor = System.Drawing.Color.White;
			this.textBoxTitle.Location = new System.Drawing.Point(55, 3);
			this.textBoxTitle.Multiline = true;
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.ReadOnly = true;
			this.textBoxTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxTitle.Size = new System.Drawing.Size(188, 34);
			this.textBoxTitle.TabIndex = 0;
			this.textBoxTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "タイトル";
			// 
			// textBoxAmazonPrice
			// 
			this.textBoxAmazonPrice.BackColor = System.Drawing.Color.White;
			this.textBoxAmazonPrice.ForeColor = System.Drawing.Color.Brown;
			this.textBoxAmazonPrice.Location = new System.Drawing.Point(72, 92);
			this.textBoxAmazonPrice.Name = "textBoxAmazonPrice";
			this.textBoxAmazonPrice.ReadOnly = true;
			this.textBoxAmazonPrice.Size = new System.Drawing.Size(73, 19);
			this.textBoxAmazonPrice.TabIndex = 3;
			this.textBoxAmazonPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxAmazonPrice.Visible = false;
			// 
			// panelDiscount
			// 
			this.panelDiscount.Controls.Add(this.label3);
			this.panelDiscount.Controls.Add(this.textBoxDiscount);
			this.panelDiscount.Controls.Add(this.textBoxDiscountPrice);
			this.panelDiscount.Location = new System.Drawing.Point(5, 114);
			this.panelDiscount.Name = "panelDiscount";
			this.panelDiscount.Size = new System.Drawing.Size(174, 24);
			this.panelDiscount.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "OFF";
			// 
			// textBoxDiscount
			// 
			this.textBoxDiscount.BackColor = System.Drawing.Color.White;
			this.textBoxDiscount.Location = new System.Drawing.Point(128, 2);
			this.textBoxDiscount.Name = "textBoxDiscount";
			this.textBoxDiscount.ReadOnly = true;
			this.textBoxDiscount.Size = new System.Drawing.Size(32, 19);
			this.textBoxDiscount.TabIndex = 3;
			this.textBoxDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxDiscountPrice
			// 
			this.textBoxDiscountPrice.BackColor = System.Drawing.Color.White;
			this.textBoxDiscountPrice.Location = new System.Drawing.Point(67, 2);
			this.textBoxDiscountPrice.Name = "textBoxDiscountPrice";
			this.textBoxDiscountPrice.ReadOnly = true;
			this.textBoxDiscountPrice.Size = new System.Drawing.Size(60, 19);
			this.textBoxDiscountPrice.TabIndex = 1;
			this.textBoxDiscountPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panelShipment
			// 
			this.panelShipment.BackColor = System.Drawing.Color.Transparent;
			this.panelShipment.Controls.Add(this.textBoxShipment);
			this.panelShipment.Controls.Add(this.label6);
			this.panelShipment.Location = new System.Drawing.Point(5, 136);
			this.panelShipment.Name = "panelShipment";
			this.panelShipment.Size = new System.Drawing.Size(240, 30);
			this.panelShipment.TabIndex = 5;
			// 
			// textBoxShipment
			// 
			this.textBoxShipment.BackColor = System.Drawing.Color.White;
			this.textBoxShipment.ForeColor = System.Drawing.Color.Brown;
			this.textBoxShipment.Location = new System.Drawing.Point(67, 6);
			this.textBoxShipment.Name = "textBoxShipment";
			this.textBoxShipment.ReadOnly = true;
			this.textBoxShipment.Size = new System.Drawing.Size(169, 19);
			this.textBoxShipment.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "配送状況";
			// 
			// panelRecommand
			// 
			this.panelRecommand.Controls.Add(this.textBoxNumOfReviewer);
			this.panelRecommand.Controls.Add(this.label2);
			this.panelRecommand.Controls.Add(this.textBoxAveCutomersPoint);
			this.panelRecommand.Controls.Add(this.label7);
			this.panelRecommand.Location = new System.Drawing.Point(4, 38);
			this.panelRecommand.Name = "panelRecommand";
			this.panelRecommand.Size = new System.Drawing.Size(244, 30);
			this.panelRecommand.TabIndex = 6;
			// 
			// textBoxNumOfReviewer
			// 
			this.textBoxNumOfReviewer.BackColor = System.Drawing.Color.White;
			this.textBoxNumOfReviewer.ForeColor = System.Drawing.Color.Black;
			this.textBoxNumOfReviewer.Location = new System.Drawing.Point(189, 7);
			this.textBoxNumOfReviewer.Name = "textBoxNumOfReviewer";
			this.textBoxNumOfReviewer.ReadOnly = true;
			this.textBoxNumOfReviewer.Size = new System.Drawing.Size(50, 19);
			this.textBoxNumOfReviewer.TabIndex = 7;
			this.textBoxNumOfReviewer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(123, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "評価者数";
			// 
			// textBoxAveCutomersPoint
			// 
			this.textBoxAveCutomersPoint.BackColor = System.Drawing.Color.White;
			this.textBoxAveCutomersPoint.ForeColor = System.Drawing.Color.Brown;
			this.textBoxAveCutomersPoint.Location = new System.Drawing.Point(68, 7);
			this.textBoxAveCutomersPoint.Name = "textBoxAveCutomersPoint";
			this.textBoxAveCutomersPoint.ReadOnly = true;
			this.textBoxAveCutomersPoint.Size = new System.Drawing.Size(48, 19);
			this.textBoxAveCutomersPoint.TabIndex = 5;
			this.textBoxAveCutomersPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 12);
			this.label7.TabIndex = 4;
			this.label7.Text = "おすすめ度";
			// 
			// buttonUrlOpen
			// 
			this.buttonUrlOpen.Location = new System.Drawing.Point(124, 69);
			this.buttonUrlOpen.Name = "buttonUrlOpen";
			this.buttonUrlOpen.Size = new System.Drawing.Size(84, 22);
			this.buttonUrlOpen.TabIndex = 7;
			this.buttonUrlOpen.Text = "ブラウザで見る";
			this.toolTip1.SetToolTip(this.buttonUrlOpen, "通常使用しているブラウザでこのアイテムの詳細ページを開きます");
			this.buttonUrlOpen.UseVisualStyleBackColor = true;
			this.buttonUrlOpen.Click += new System.EventHandler(this.buttonUrlOpen_Click);
			// 
			// buttonCart
			// 
			this.buttonCart.Location = new System.Drawing.Point(94, 19);
			this.buttonCart.Name = "buttonCart";
			this.buttonCart.Size = new System.Drawing.Size(95, 21);
			this.buttonCart.TabIndex = 8;
			this.buttonCart.Text = "カートに入れる";
			this.toolTip1.SetToolTip(this.buttonCart, "このアイテムをソフト上のカートに入れます。（まだ注文にはなりません。）");
			this.buttonCart.UseVisualStyleBackColor = true;
			this.buttonCart.Click += new System.EventHandler(this.buttonCart_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.buttonCart);
			this.groupBox1.Controls.Add(this.numericUpDown1);
			this.groupBox1.Location = new System.Drawing.Point(54, 168);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(191, 49);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Amazon販売アイテムへの操作";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(5, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "数量";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.numericUpDown1.Location = new System.Drawing.Point(45, 16);
			this.numericUpDown1.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(40, 26);
			this.numericUpDown1.TabIndex = 0;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown1.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// NormallabelPrice
			// 
			this.NormallabelPrice.AutoSize = true;
			this.NormallabelPrice.BackColor = System.Drawing.Color.Transparent;
			this.NormallabelPrice.ForeColor = System.Drawing.SystemColors.Desktop;
			this.NormallabelPrice.Location = new System.Drawing.Point(2, 95);
			this.NormallabelPrice.Name = "NormallabelPrice";
			this.NormallabelPrice.Size = new System.Drawing.Size(69, 12);
			this.NormallabelPrice.TabIndex = 10;
			this.NormallabelPrice.Text = "Amazon価格";
			// 
			// textBoxSalesRank
			// 
			this.textBoxSalesRank.BackColor = System.Drawing.Color.White;
			this.textBoxSalesRank.ForeColor = System.Drawing.Color.Brown;
			this.textBoxSalesRank.Location = new System.Drawing.Point(72, 71);
			this.textBoxSalesRank.Name = "textBoxSalesRank";
			this.textBoxSalesRank.ReadOnly = true;
			this.textBoxSalesRank.Size = new System.Drawing.Size(48, 19);
			this.textBoxSalesRank.TabIndex = 12;
			this.textBoxSalesRank.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 74);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(59, 12);
			this.label8.TabIndex = 11;
			this.label8.Text = "SalesRank";
			// 
			// textBoxNormalPrice
			// 
			this.textBoxNormalPrice.BackColor = System.Drawing.Color.White;
			this.textBoxNormalPrice.ForeColor = System.Drawing.Color.Black;
			this.textBoxNormalPrice.Location = new System.Drawing.Point(180, 93);
			this.textBoxNormalPrice.Name = "textBoxNormalPrice";
			this.textBoxNormalPrice.ReadOnly = true;
			this.textBoxNormalPrice.Size = new System.Drawing.Size(61, 19);
			this.textBoxNormalPrice.TabIndex = 13;
			this.textBoxNormalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(150, 96);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 12);
			this.label9.TabIndex = 14;
			this.label9.Text = "定価";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(9, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 15;
			this.label5.Text = "在庫";
			// 
			// textBoxTotalNew
			// 
			this.textBoxTotalNew.BackColor = System.Drawing.Color.White;
			this.textBoxTotalNew.ForeColor = System.Drawing.Color.Black;
			this.textBoxTotalNew.Location = new System.Drawing.Point(5, 18);
			this.textBoxTotalNew.Name = "textBoxTotalNew";
			this.textBoxTotalNew.ReadOnly = true;
			this.textBoxTotalNew.Size = new System.Drawing.Size(40, 19);
			this.textBoxTotalNew.TabIndex = 16;
			this.textBoxTotalNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// buttonUrlSimpleOpen
			// 
			this.buttonUrlSimpleOpen.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonUrlSimpleOpen.Location = new System.Drawing.Point(208, 69);
			this.buttonUrlSimpleOpen.Name = "buttonUrlSimpleOpen";
			this.buttonUrlSimpleOpen.Size = new System.Drawing.Size(33, 22);
			this.buttonUrlSimpleOpen.TabIndex = 17;
			this.buttonUrlSimpleOpen.Text = "aBr";
			this.toolTip1.SetToolTip(this.buttonUrlSimpleOpen, "このソフトのブラウザ(aBr)でこのアイテムの詳細ページを開きます");
			this.buttonUrlSimpleOpen.UseVisualStyleBackColor = true;
			this.buttonUrlSimpleOpen.Click += new System.EventHandler(this.buttonUrlSimpleOpen_Click);
			// 
			// panelPoint
			// 
			this.panelPoint.Controls.Add(this.label10);
			this.panelPoint.Controls.Add(this.textBoxPoint);
			this.panelPoint.Location = new System.Drawing.Point(168, 114);
			this.panelPoint.Name = "panelPoint";
			this.panelPoint.Size = new System.Drawing.Size(78, 24);
			this.panelPoint.TabIndex = 6;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(2, 6);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 12);
			this.label10.TabIndex = 5;
			this.label10.Text = "Point";
			// 
			// textBoxPoint
			// 
			this.textBoxPoint.BackColor = System.Drawing.Color.White;
			this.textBoxPoint.Location = new System.Drawing.Point(36, 2);
			this.textBoxPoint.Name = "textBoxPoint";
			this.textBoxPoint.ReadOnly = true;
			this.textBoxPoint.Size = new System.Drawing.Size(36, 19);
			this.textBoxPoint.TabIndex = 1;
			this.textBoxPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panelTotalNew
			// 
			this.panelTotalNew.BackColor = System.Drawing.Color.Transparent;
			this.panelTotalNew.Controls.Add(this.label5);
			this.panelTotalNew.Controls.Add(this.textBoxTotalNew);
			this.panelTotalNew.Location = new System.Drawing.Point(5, 173);
			this.panelTotalNew.Name = "panelTotalNew";
			this.panelTotalNew.Size = new System.Drawing.Size(48, 40);
			this.panelTotalNew.TabIndex = 18;
			// 
			// ItemAmazonMainInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.panelTotalNew);
			this.Controls.Add(this.panelPoint);
			this.Controls.Add(this.buttonUrlSimpleOpen);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxNormalPrice);
			this.Controls.Add(this.textBoxSalesRank);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.NormallabelPrice);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonUrlOpen);
			this.Controls.Add(this.panelRecommand);
			this.Controls.Add(this.panelShipment);
			this.Controls.Add(this.panelDiscount);
			this.Controls.Add(this.textBoxAmazonPrice);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxTitle);
			this.Name = "ItemAmazonMainInfo";
			this.Size = new System.Drawing.Size(258, 221);
			this.panelDiscount.ResumeLayout(false);
			this.panelDiscount.PerformLayout();
			this.panelShipment.ResumeLayout(false);
			this.panelShipment.PerformLayout();
			this.panelRecommand.ResumeLayout(false);
			this.panelRecommand.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.panelPoint.ResumeLayout(false);
			this.panelPoint.PerformLayout();
			this.panelTotalNew.ResumeLayout(false);
			this.panelTotalNew.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// アマゾンから取ってつけた情報を設定する
		///		第１引数：浸透価をもとにしたアマゾン検索結果
		/// </summary>
		public void SetData(GscAndResponsItem gari)
		{
			// The offer is kept in a field because every offer-related check below reads it. A
			// null offer selects the branch that hides the price, shipment and cart controls.
			this._amazonOffer = gari.AmazonOffer;

			this.textBoxTitle.Text = gari.ITEM.ItemAttributes==null ? "" : gari.ITEM.ItemAttributes.Title;
			// Setting this to 1 raises ValueChanged if the quantity was different. The main
			// control then hears once from numericUpDown1_ValueChanged, using the ASIN, URL and
			// title from before this call.
			this.numericUpDown1.Value=1;
			// Both browse buttons need a detail URL and a non-empty title. If either is missing,
			// both buttons stay off and "" is cached for the URL and the title.
			if(gari.ITEM.DetailPageURL=="" ||gari.ITEM.DetailPageURL==null
				|| gari.ITEM.ItemAttributes==null|| gari.ITEM.ItemAttributes.Title==null ||gari.ITEM.ItemAttributes.Title.Length==0 )
			{
				this.buttonUrlOpen.Enabled=false;
				this.buttonUrlOpen.Tag=null;
				this.buttonUrlSimpleOpen.Enabled=false;
				this._currentUrl="";
				this._title="";
			}
			else
			{
				this.buttonUrlOpen.Tag=gari.ITEM.DetailPageURL;
				this.buttonUrlOpen.Enabled=true;
				this.buttonUrlSimpleOpen.Enabled=true;
				this._currentUrl=gari.ITEM.DetailPageURL;
				this._title=gari.ITEM.ItemAttributes.Title;
			}
			// The first report always says no ASIN, quantity 1, not selected, along with the new
			// URL and title. When an offer exists, the report in the else branch follows it with
			// the ASIN and true.
			this._mainControl.NoticeStateOgItemAmazonMainInfoToItemPanelSmall("",1,false,this._currentUrl,this._title);
			
			if(this._amazonOffer==null)
			{
				this.ClearForAmazon();
				this.buttonCart.Enabled=false;
				this.numericUpDown1.Enabled=false;
				this.textBoxAmazonPrice.Visible=false;
				this.NormallabelPrice.Visible=false;	
				this.panelShipment.Visible=false;
				this._mainControl.NoticeStateOgItemAmazonMainInfoToItemPanelSmall("",1,false,this._currentUrl,this._title);
				this._amazonAsin="";
			}
			else
			{
				// item is assigned only here, so a later call without an offer leaves the previous
				// result's item in place.
				this.item=gari.ITEM;
				this.buttonCart.Enabled=true;
				this.numericUpDown1.Enabled=true;
				this.textBoxAmazonPrice.Visible=true;
				this.NormallabelPrice.Visible=true;
				this.panelShipment.Visible=true;
				//アマゾンアイテム選択を購入ソフトアイテム表示パネルに伝える
				this._mainControl.NoticeStateOgItemAmazonMainInfoToItemPanelSmall(gari.ITEM.ASIN,1,true,this._currentUrl,this._title);
				this._amazonAsin=gari.ITEM.ASIN;
			}

			
			///////////////////////////////////////////////////////タイトルをアマゾン検索データに合わせる///////////////////////////////
			if(gari.ITEM.ItemAttributes!=null && gari.ITEM.ItemAttributes.Title!=null)
			{
				this.textBoxTitle.Text=gari.ITEM.ItemAttributes.Title;
			}
		
			// An empty or null rank blanks the rank box.
			if(gari.ITEM.SalesRank!=null && gari.ITEM.SalesRank.Length>0)
			{
				this.textBoxSalesRank.Text=gari.ITEM.SalesRank;
			}
			else
			{
				this.textBoxSalesRank.Text="";
			}
			// This overrides the cart state set in the offer branch, and the Availability check
			// further down overrides it again. So the final Enabled value follows Availability,
			// while this check decides the Tag the cart click reads.
			if(gari.ITEM.ItemAttributes==null ||gari.ITEM.ASIN==null ||gari.ITEM.ASIN=="")
			{
				this.buttonCart.Enabled=false;
				this.buttonCart.Tag=null;
			}
			else
			{
				this.buttonCart.Enabled=true;
				this.buttonCart.Tag=gari.ITEM.ASIN;
			}

			if(!(gari.ITEM.ItemAttributes==null || gari.ITEM.ItemAttributes.ListPrice==null 
				|| gari.ITEM.ItemAttributes.ListPrice.FormattedPrice==null || gari.ITEM.ItemAttributes.ListPrice.FormattedPrice.Length==0))
			{
				this.textBoxNormalPrice.Text=gari.ITEM.ItemAttributes.ListPrice.FormattedPrice;
			}
			else
			{
				this.textBoxNormalPrice.Text="";
			}


			// A missing, empty or "-1" quantity is shown as blank, which hides the stock panel on
			// the next check. For example, "3" shows 3 and makes the panel visible.
			if(!(	gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.OfferListing==null
				|| _amazonOffer.OfferListing[0].Quantity==null || _amazonOffer.OfferListing[0].Quantity=="-1"
				|| _amazonOffer.OfferListing[0].Quantity.Length==0))
			{
				this.textBoxTotalNew.Text=_amazonOffer.OfferListing[0].Quantity;
			}
			else
			{
				this.textBoxTotalNew.Text="";
			}

			if(this.textBoxTotalNew.Text=="")
			{
				this.panelTotalNew.Visible=false;
			}
			else
			{
				this.panelTotalNew.Visible=true;
			}


			// The shipment panel visibility set here is provisional; the Availability check below
			// decides it last.
			if(!(gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.OfferListing==null
				|| _amazonOffer.OfferListing[0].Price.FormattedPrice==null || _amazonOffer.OfferListing[0].Price.FormattedPrice.Length==0))
			{
				this.textBoxAmazonPrice.Text= _amazonOffer.OfferListing[0].Price.FormattedPrice;
				this.panelShipment.Visible=true;
			}
			else
			{
				this.textBoxAmazonPrice.Text="";
				this.panelShipment.Visible=false;
			}


			// The discount panel needs both texts. For example, a saved amount with
			// PercentageSaved 20 gives "20%" and the panel shows, but a missing amount keeps it
			// hidden even when a percentage exists.
			if(gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.OfferListing==null
				|| _amazonOffer.OfferListing[0].AmountSaved == null||_amazonOffer.OfferListing[0].AmountSaved.FormattedPrice == null)
			{
				this.textBoxDiscountPrice.Text="";
			}
			else
			{
				textBoxDiscountPrice.Text=_amazonOffer.OfferListing[0].AmountSaved.FormattedPrice;
			}


			if(gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.OfferListing==null
				|| _amazonOffer.OfferListing[0].PercentageSaved == null)
			{
				this.textBoxDiscount.Text="";
			}
			else
			{
				textBoxDiscount.Text=_amazonOffer.OfferListing[0].PercentageSaved+"%";
			
			}
			if(this.textBoxDiscountPrice.Text!="" && this.textBoxDiscount.Text!="")
			{
				this.panelDiscount.Visible=true;
			}
			else
			{
				this.panelDiscount.Visible=false;
			}

			// Points are shown with a "pt" suffix, and the point panel is visible only when that
			// text is non-empty.
			if(gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.LoyaltyPoints == null
				|| _amazonOffer.LoyaltyPoints.Points == null)
			{
				this.textBoxPoint.Text="";
			}
			else
			{
				this.textBoxPoint.Text=_amazonOffer.LoyaltyPoints.Points+"pt";
			}

			if(this.textBoxPoint.Text!="")
			{
				this.panelPoint.Visible=true;
			}
			else
			{
				this.panelPoint.Visible=false;
			}


			// This is the last check on both the cart button and the shipment panel. For example,
			// an offer with Availability text but no price hides the panel at the price check and
			// shows it again below.
			if(gari.ITEM.Offers ==null || _amazonOffer==null || _amazonOffer.OfferListing==null
				|| _amazonOffer.OfferListing[0].Availability == null)
			{
				this.textBoxShipment.Text="";
				this.buttonCart.Enabled=false;
			}
			else
			{
				textBoxShipment.Text=_amazonOffer.OfferListing[0].Availability;
				this.buttonCart.Enabled=true;
			}

			if(this.textBoxShipment.Text!="")
			{
				this.panelShipment.Visible=true;
			}
			else
			{
				this.panelShipment.Visible=false;
			}

			// "" and "0" reviews hide the recommendation panel without parsing.
			if(gari.ITEM.CustomerReviews==null
				||gari.ITEM.CustomerReviews.TotalReviews=="" || gari.ITEM.CustomerReviews.TotalReviews=="0")
			{
				this.textBoxAveCutomersPoint.Text="";	
				this.panelRecommand.Visible=false;
			}
			else
			{
				try
				{
					// "12" shows AverageRating and 12. "-3" parses but fails the positive test and
					// hides the panel. Text that is not an int throws, and the catch only hides
					// the panel, leaving the box texts unchanged.
					int commentNumber=int.Parse(gari.ITEM.CustomerReviews.TotalReviews);
					if(commentNumber>0)
					{
						this.textBoxAveCutomersPoint.Text=gari.ITEM.CustomerReviews.AverageRating.ToString();
						this.textBoxNumOfReviewer.Text=commentNumber.ToString();
						this.panelRecommand.Visible=true;
					}
					else
					{
						this.textBoxAveCutomersPoint.Text="";
						this.panelRecommand.Visible=false;
					}
				}
				catch
				{
					this.panelRecommand.Visible=false;
				}
			}
		}
		///////////////////////////////////////
		/// <summary>
		/// ブランク化
		/// </summary>
		public void Clear()
		{

			// Resets the display, hides every optional panel and disables all buttons and the
			// spinner. The cached ASIN, URL and title fields keep their values.
			this.textBoxAmazonPrice.Text="";
			this.textBoxTitle.Text="";
			this.panelDiscount.Visible=false;
			this.panelPoint.Visible=false;
			this.panelRecommand.Visible=false;
			this.panelShipment.Visible=false;
			this.panelTotalNew.Visible=false;
			this.NormallabelPrice.Visible=false;
			this.buttonUrlOpen.Enabled=false;
			this.buttonUrlSimpleOpen.Enabled=false;
			this.buttonCart.Enabled=false;
			this.numericUpDown1.Enabled=false;


			this.textBoxNumOfReviewer.Text="";
			this.textBoxSalesRank.Text="";
			this.textBoxTotalNew.Text="";
			this.textBoxNormalPrice.Text="";
		}
		///////////////////////////////////////
		/// <summary>
		/// Amazon仕入れ関連を除いてブランク化
		/// </summary>
		public void ClearForAmazon()
		{

			// Leaves the title, sales rank, reviews and URL buttons untouched and turns off only
			// the offer-side price, discount, point, shipment, stock and cart parts. SetData calls
			// this when the result has no offer.
			this.textBoxAmazonPrice.Text="";//--------------------------------Amazon価格
			this.panelDiscount.Visible=false;
			this.panelPoint.Visible=false;
			this.panelShipment.Visible=false;
			this.panelTotalNew.Visible=false;
			this.NormallabelPrice.Visible=false;
			this.buttonCart.Enabled=false;
			this.numericUpDown1.Enabled=false;
			this.textBoxNormalPrice.Text="";
		}

		private void buttonUrlOpen_Click(object sender, System.EventArgs e)
		{
			// The URL comes from the Tag that SetData stores; the button is enabled only when that
			// Tag was set.
			string csUrl=(string)this.buttonUrlOpen.Tag;
			System.Diagnostics.Process.Start(csUrl);
		}

		private void buttonCart_Click(object sender, System.EventArgs e)
		{
			// The ASIN comes from the Tag SetData set, and the quantity comes from the spinner,
			// whose Minimum of 1 keeps it at 1 or more.
			string amazonAsin=(string)this.buttonCart.Tag;
			this._mainControl.PutMeIncartForAmazonFormItemPanelBig(amazonAsin,(int)this.numericUpDown1.Value);
		}
		#region IResisterMainControlable メンバー

		/// <summary>
		/// ItemAmazonMainInfoにメインコントロールの情報を登録する。
		/// （メインコントロールを)　MainControlに登録後、自分をメインコントロールに登録した場合、自分でメインコントロールを引数に呼ぶ。
		/// </summary>
		/// <param name="mainControl">アイテム表示部Mainを所有しているMainControl</param>
		public void ResisterMainControl(MainControl mainControl)
		{
			// This must run before SetData or any spinner change, because both dereference
			// _mainControl.
			this._mainControl=mainControl;
		}



		#endregion

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// Every quantity change reports the selected state as true, including changes made
			// through ChangeCartNum.
			this._mainControl.NoticeStateOgItemAmazonMainInfoToItemPanelSmall(this._amazonAsin,(int)this.numericUpDown1.Value,true,this._currentUrl,this._title);
		}

		internal void ChangeCartNum(int num)
		{
			// Setting Value raises ValueChanged when the number differs, so the new count is
			// echoed back to the main control. A num below the Minimum of 1 or above the Maximum,
			// left at its default of 100, makes the setter throw ArgumentOutOfRangeException.
			this.numericUpDown1.Value=(decimal)num;
		}


		private void buttonUrlSimpleOpen_Click(object sender, System.EventArgs e)
		{
			// Bundles the cached title, ASIN and URL for the main control's own browser. The
			// button is enabled only when SetData found a URL and a title, but the ASIN may still
			// be "" when there was no offer.
			TitleAndAsinAndUrl tau=new TitleAndAsinAndUrl(this._title,this._amazonAsin,this._currentUrl);
			this._mainControl.ShowBrowseAndUrlPage(tau);
		}
	}
}
