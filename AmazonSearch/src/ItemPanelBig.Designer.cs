using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    partial class ItemPanelBig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            this.panelTop = new Panel();
            this.buttonSmall = new Button();
            this.buttonProductDescription = new Button();
            this.buttonGSC = new Button();
            this.buttonAsin = new Button();
            this.panelFill = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.flowLayoutPanelTopLeft = new FlowLayoutPanel();
            this.itemAmazonMainInfo1 = new ItemAmazonMainInfo();
            this.panelGImageView = new Panel();
            this.gImageView1 = new GImageView();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.customersViewPanelParent1 = new CustomersViewPanelParent();
            this.flowLayoutPanelDetail2 = new FlowLayoutPanel();
            this.marketPlaceSmall1 = new MarketPlaceSmall();
            this.flowLayoutPanelListMania = new FlowLayoutPanel();
            this.editorialViews1 = new EditorialViews();
            this.flowLayoutPanelSimilar = new FlowLayoutPanel();
            this.itemBrowseView1 = new ItemBrowseView();
            this.toolTip1 = new ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.panelFill.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelGImageView.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.buttonSmall);
            this.panelTop.Controls.Add(this.buttonProductDescription);
            this.panelTop.Controls.Add(this.buttonGSC);
            this.panelTop.Controls.Add(this.buttonAsin);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(630, 26);
            this.panelTop.TabIndex = 0;
            // 
            // buttonSmall
            // 
            this.buttonSmall.BackColor = Color.PowderBlue;
            this.buttonSmall.Location = new Point(3, 2);
            this.buttonSmall.Name = "buttonSmall";
            this.buttonSmall.Size = new Size(45, 22);
            this.buttonSmall.TabIndex = 0;
            this.buttonSmall.Text = "縮小";
            this.toolTip1.SetToolTip(this.buttonSmall, "検索ページの小さな表示に戻します");
            this.buttonSmall.UseVisualStyleBackColor = false;
            this.buttonSmall.Click += new System.EventHandler(this.buttonSmall_Click);
            // 
            // buttonProductDescription
            // 
            this.buttonProductDescription.Location = new Point(50, 2);
            this.buttonProductDescription.Name = "buttonProductDescription";
            this.buttonProductDescription.Size = new Size(60, 22);
            this.buttonProductDescription.TabIndex = 1;
            this.buttonProductDescription.Text = "商品説明";
            this.toolTip1.SetToolTip(this.buttonProductDescription, "商品説明のページを表示します");
            this.buttonProductDescription.UseVisualStyleBackColor = true;
            this.buttonProductDescription.Click += new System.EventHandler(this.buttonProductDescription_Click);
            // 
            // buttonGSC
            // 
            this.buttonGSC.Location = new Point(112, 2);
            this.buttonGSC.Name = "buttonGSC";
            this.buttonGSC.Size = new Size(60, 22);
            this.buttonGSC.TabIndex = 2;
            this.buttonGSC.Text = "条件作成";
            this.toolTip1.SetToolTip(this.buttonGSC, "このアイテムを調べる検索条件を作ります");
            this.buttonGSC.UseVisualStyleBackColor = true;
            this.buttonGSC.Click += new System.EventHandler(this.buttonGSC_Click);
            // 
            // buttonAsin
            // 
            this.buttonAsin.Location = new Point(174, 2);
            this.buttonAsin.Name = "buttonAsin";
            this.buttonAsin.Size = new Size(42, 22);
            this.buttonAsin.TabIndex = 3;
            this.buttonAsin.Text = "ASIN";
            this.toolTip1.SetToolTip(this.buttonAsin, "ASINを検索条件の入力欄にコピーします");
            this.buttonAsin.UseVisualStyleBackColor = true;
            this.buttonAsin.Click += new System.EventHandler(this.buttonAsin_Click);
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.splitContainer1);
            this.panelFill.Dock = DockStyle.Fill;
            this.panelFill.Location = new Point(0, 26);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new Size(630, 600);
            this.panelFill.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanelTopLeft);
            this.splitContainer1.Panel1.Controls.Add(this.itemAmazonMainInfo1);
            this.splitContainer1.Panel1.Controls.Add(this.panelGImageView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new Size(630, 600);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanelTopLeft
            // 
            this.flowLayoutPanelTopLeft.AutoScroll = true;
            this.flowLayoutPanelTopLeft.Dock = DockStyle.Fill;
            this.flowLayoutPanelTopLeft.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelTopLeft.Location = new Point(0, 221);
            this.flowLayoutPanelTopLeft.Name = "flowLayoutPanelTopLeft";
            this.flowLayoutPanelTopLeft.Size = new Size(429, 119);
            this.flowLayoutPanelTopLeft.TabIndex = 0;
            this.flowLayoutPanelTopLeft.WrapContents = false;
            // 
            // itemAmazonMainInfo1
            // 
            this.itemAmazonMainInfo1.AutoSize = true;
            this.itemAmazonMainInfo1.Dock = DockStyle.Top;
            this.itemAmazonMainInfo1.Location = new Point(0, 0);
            this.itemAmazonMainInfo1.Name = "itemAmazonMainInfo1";
            this.itemAmazonMainInfo1.Size = new Size(429, 221);
            this.itemAmazonMainInfo1.TabIndex = 1;
            // 
            // panelGImageView
            // 
            this.panelGImageView.Controls.Add(this.gImageView1);
            this.panelGImageView.Dock = DockStyle.Right;
            this.panelGImageView.Location = new Point(429, 0);
            this.panelGImageView.Name = "panelGImageView";
            this.panelGImageView.Size = new Size(201, 340);
            this.panelGImageView.TabIndex = 2;
            // 
            // gImageView1
            // 
            this.gImageView1.Dock = DockStyle.Fill;
            this.gImageView1.Location = new Point(0, 0);
            this.gImageView1.Name = "gImageView1";
            this.gImageView1.Size = new Size(201, 340);
            this.gImageView1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(630, 256);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.customersViewPanelParent1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(622, 230);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "レビュー";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // customersViewPanelParent1
            // 
            this.customersViewPanelParent1.Dock = DockStyle.Fill;
            this.customersViewPanelParent1.Location = new Point(0, 0);
            this.customersViewPanelParent1.Name = "customersViewPanelParent1";
            this.customersViewPanelParent1.Size = new Size(622, 230);
            this.customersViewPanelParent1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flowLayoutPanelDetail2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(622, 230);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "詳細";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelDetail2
            // 
            this.flowLayoutPanelDetail2.AutoScroll = true;
            this.flowLayoutPanelDetail2.Dock = DockStyle.Fill;
            this.flowLayoutPanelDetail2.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelDetail2.Location = new Point(0, 0);
            this.flowLayoutPanelDetail2.Name = "flowLayoutPanelDetail2";
            this.flowLayoutPanelDetail2.Size = new Size(622, 230);
            this.flowLayoutPanelDetail2.TabIndex = 0;
            this.flowLayoutPanelDetail2.WrapContents = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.marketPlaceSmall1);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(622, 230);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "出品";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // marketPlaceSmall1
            // 
            this.marketPlaceSmall1.Dock = DockStyle.Fill;
            this.marketPlaceSmall1.Location = new Point(0, 0);
            this.marketPlaceSmall1.Name = "marketPlaceSmall1";
            this.marketPlaceSmall1.Size = new Size(622, 230);
            this.marketPlaceSmall1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanelListMania);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(622, 230);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "リストマニア";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelListMania
            // 
            this.flowLayoutPanelListMania.AutoScroll = true;
            this.flowLayoutPanelListMania.Dock = DockStyle.Fill;
            this.flowLayoutPanelListMania.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelListMania.Location = new Point(0, 0);
            this.flowLayoutPanelListMania.Name = "flowLayoutPanelListMania";
            this.flowLayoutPanelListMania.Size = new Size(622, 230);
            this.flowLayoutPanelListMania.TabIndex = 0;
            this.flowLayoutPanelListMania.WrapContents = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.editorialViews1);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(622, 230);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "説明";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // editorialViews1
            // 
            this.editorialViews1.Dock = DockStyle.Fill;
            this.editorialViews1.Location = new Point(0, 0);
            this.editorialViews1.Name = "editorialViews1";
            this.editorialViews1.Size = new Size(622, 230);
            this.editorialViews1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.flowLayoutPanelSimilar);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new Size(622, 230);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "類似商品";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelSimilar
            // 
            this.flowLayoutPanelSimilar.AutoScroll = true;
            this.flowLayoutPanelSimilar.Dock = DockStyle.Fill;
            this.flowLayoutPanelSimilar.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelSimilar.Location = new Point(0, 0);
            this.flowLayoutPanelSimilar.Name = "flowLayoutPanelSimilar";
            this.flowLayoutPanelSimilar.Size = new Size(622, 230);
            this.flowLayoutPanelSimilar.TabIndex = 0;
            this.flowLayoutPanelSimilar.WrapContents = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.itemBrowseView1);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new Size(622, 230);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "カテゴリ";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // itemBrowseView1
            // 
            this.itemBrowseView1.Dock = DockStyle.Fill;
            this.itemBrowseView1.Location = new Point(0, 0);
            this.itemBrowseView1.Name = "itemBrowseView1";
            this.itemBrowseView1.Size = new Size(622, 230);
            this.itemBrowseView1.TabIndex = 0;
            // 
            // ItemPanelBig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelTop);
            this.Name = "ItemPanelBig";
            this.Size = new Size(630, 626);
            this.panelTop.ResumeLayout(false);
            this.panelFill.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelGImageView.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panelTop;
        private Button buttonSmall;
        private Button buttonProductDescription;
        private Button buttonGSC;
        private Button buttonAsin;
        private Panel panelFill;
        private SplitContainer splitContainer1;
        private FlowLayoutPanel flowLayoutPanelTopLeft;
        private ItemAmazonMainInfo itemAmazonMainInfo1;
        private Panel panelGImageView;
        private GImageView gImageView1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private CustomersViewPanelParent customersViewPanelParent1;
        private FlowLayoutPanel flowLayoutPanelDetail2;
        private MarketPlaceSmall marketPlaceSmall1;
        private FlowLayoutPanel flowLayoutPanelListMania;
        private EditorialViews editorialViews1;
        private FlowLayoutPanel flowLayoutPanelSimilar;
        private ItemBrowseView itemBrowseView1;
        private ToolTip toolTip1;
    }
}
