using ReadOnlyComboBox;

namespace AmazonSearch
{
    partial class SimpleBrowser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleBrowser));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonAJEXHowToUse = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonAJEXHelp = new System.Windows.Forms.Button();
            this.buttonAJEXHome = new System.Windows.Forms.Button();
            this.buttonShowFavorate = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonAddFavorate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonAmazon = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxGoogle = new System.Windows.Forms.TextBox();
            this.buttonYahooInAmazon = new System.Windows.Forms.Button();
            this.buttonYahoo = new System.Windows.Forms.Button();
            this.buttonGoogleInAmazon = new System.Windows.Forms.Button();
            this.buttonGoogle = new System.Windows.Forms.Button();
            this.buttonAmazonPage = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.readOnlyComboBox1 = new ReadOnlyComboBox.ReadOnlyComboBox();
            this.buttonAddSearchThisPageItem = new System.Windows.Forms.Button();
            this.buttonAllAddSearchThisPageItem = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxAdress = new System.Windows.Forms.ComboBox();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.panelProgressBarContainer = new System.Windows.Forms.Panel();
            this.progressBarLoadPage = new System.Windows.Forms.ProgressBar();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelBack = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelTitle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelUnderUnder.SuspendLayout();
            this.panelProgressBarContainer.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.SaddleBrown;
            this.panelTitle.Controls.Add(this.buttonPreview);
            this.panelTitle.Controls.Add(this.buttonPrint);
            this.panelTitle.Controls.Add(this.buttonAJEXHowToUse);
            this.panelTitle.Controls.Add(this.label6);
            this.panelTitle.Controls.Add(this.buttonAJEXHelp);
            this.panelTitle.Controls.Add(this.buttonAJEXHome);
            this.panelTitle.Controls.Add(this.buttonShowFavorate);
            this.panelTitle.Controls.Add(this.label5);
            this.panelTitle.Controls.Add(this.buttonAddFavorate);
            this.panelTitle.Controls.Add(this.label4);
            this.panelTitle.Controls.Add(this.label1);
            this.panelTitle.Controls.Add(this.buttonRefresh);
            this.panelTitle.Controls.Add(this.buttonAmazon);
            this.panelTitle.Controls.Add(this.buttonStop);
            this.panelTitle.Controls.Add(this.buttonForward);
            this.panelTitle.Controls.Add(this.buttonBack);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(968, 32);
            this.panelTitle.TabIndex = 4;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(864, 6);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(89, 23);
            this.buttonPreview.TabIndex = 17;
            this.buttonPreview.Text = "印刷プレビュー";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(811, 6);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(47, 23);
            this.buttonPrint.TabIndex = 16;
            this.buttonPrint.Text = "印刷";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonAJEXHowToUse
            // 
            this.buttonAJEXHowToUse.Image = ((System.Drawing.Image)(resources.GetObject("buttonAJEXHowToUse.Image")));
            this.buttonAJEXHowToUse.Location = new System.Drawing.Point(745, 4);
            this.buttonAJEXHowToUse.Name = "buttonAJEXHowToUse";
            this.buttonAJEXHowToUse.Size = new System.Drawing.Size(59, 25);
            this.buttonAJEXHowToUse.TabIndex = 15;
            this.buttonAJEXHowToUse.UseVisualStyleBackColor = true;
            this.buttonAJEXHowToUse.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(553, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "AJEX";
            // 
            // buttonAJEXHelp
            // 
            this.buttonAJEXHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonAJEXHelp.Image")));
            this.buttonAJEXHelp.Location = new System.Drawing.Point(667, 4);
            this.buttonAJEXHelp.Name = "buttonAJEXHelp";
            this.buttonAJEXHelp.Size = new System.Drawing.Size(75, 24);
            this.buttonAJEXHelp.TabIndex = 13;
            this.buttonAJEXHelp.UseVisualStyleBackColor = true;
            this.buttonAJEXHelp.Click += new System.EventHandler(this.buttonAJEXHelp_Click);
            // 
            // buttonAJEXHome
            // 
            this.buttonAJEXHome.Image = ((System.Drawing.Image)(resources.GetObject("buttonAJEXHome.Image")));
            this.buttonAJEXHome.Location = new System.Drawing.Point(588, 4);
            this.buttonAJEXHome.Name = "buttonAJEXHome";
            this.buttonAJEXHome.Size = new System.Drawing.Size(75, 23);
            this.buttonAJEXHome.TabIndex = 12;
            this.buttonAJEXHome.UseVisualStyleBackColor = true;
            this.buttonAJEXHome.Click += new System.EventHandler(this.buttonAJEXHome_Click);
            // 
            // buttonShowFavorate
            // 
            this.buttonShowFavorate.Location = new System.Drawing.Point(118, 3);
            this.buttonShowFavorate.Name = "buttonShowFavorate";
            this.buttonShowFavorate.Size = new System.Drawing.Size(46, 23);
            this.buttonShowFavorate.TabIndex = 11;
            this.buttonShowFavorate.Text = "表示";
            this.buttonShowFavorate.UseVisualStyleBackColor = true;
            this.buttonShowFavorate.Click += new System.EventHandler(this.buttonShowFavorate_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(9, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "お気に入り";
            // 
            // buttonAddFavorate
            // 
            this.buttonAddFavorate.Location = new System.Drawing.Point(68, 3);
            this.buttonAddFavorate.Name = "buttonAddFavorate";
            this.buttonAddFavorate.Size = new System.Drawing.Size(47, 23);
            this.buttonAddFavorate.TabIndex = 9;
            this.buttonAddFavorate.Text = "追加";
            this.buttonAddFavorate.UseVisualStyleBackColor = true;
            this.buttonAddFavorate.Click += new System.EventHandler(this.buttonAddFavorate_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(419, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "リンク";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(171, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "aBr";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRefresh.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonRefresh.Location = new System.Drawing.Point(245, 4);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(45, 23);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "更新";
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonAmazon
            // 
            this.buttonAmazon.BackColor = System.Drawing.Color.Black;
            this.buttonAmazon.ForeColor = System.Drawing.Color.Black;
            this.buttonAmazon.Image = ((System.Drawing.Image)(resources.GetObject("buttonAmazon.Image")));
            this.buttonAmazon.Location = new System.Drawing.Point(454, 3);
            this.buttonAmazon.Name = "buttonAmazon";
            this.buttonAmazon.Size = new System.Drawing.Size(95, 23);
            this.buttonAmazon.TabIndex = 0;
            this.buttonAmazon.UseVisualStyleBackColor = false;
            this.buttonAmazon.Click += new System.EventHandler(this.buttonAmazon_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.SystemColors.Control;
            this.buttonStop.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonStop.Location = new System.Drawing.Point(197, 4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(45, 23);
            this.buttonStop.TabIndex = 3;
            this.buttonStop.Text = "中止";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonForward
            // 
            this.buttonForward.BackColor = System.Drawing.SystemColors.Control;
            this.buttonForward.Enabled = false;
            this.buttonForward.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonForward.Location = new System.Drawing.Point(354, 4);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(58, 23);
            this.buttonForward.TabIndex = 7;
            this.buttonForward.Text = "進む";
            this.buttonForward.UseVisualStyleBackColor = false;
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.SystemColors.Control;
            this.buttonBack.Enabled = false;
            this.buttonBack.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonBack.Location = new System.Drawing.Point(294, 4);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(56, 23);
            this.buttonBack.TabIndex = 6;
            this.buttonBack.Tag = "";
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.readOnlyComboBox1);
            this.panel2.Controls.Add(this.buttonAddSearchThisPageItem);
            this.panel2.Controls.Add(this.buttonAllAddSearchThisPageItem);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxAdress);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(968, 61);
            this.panel2.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxGoogle);
            this.groupBox1.Controls.Add(this.buttonYahooInAmazon);
            this.groupBox1.Controls.Add(this.buttonYahoo);
            this.groupBox1.Controls.Add(this.buttonGoogleInAmazon);
            this.groupBox1.Controls.Add(this.buttonGoogle);
            this.groupBox1.Controls.Add(this.buttonAmazonPage);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(588, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 42);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "検索";
            // 
            // textBoxGoogle
            // 
            this.textBoxGoogle.Location = new System.Drawing.Point(6, 18);
            this.textBoxGoogle.Name = "textBoxGoogle";
            this.textBoxGoogle.Size = new System.Drawing.Size(153, 19);
            this.textBoxGoogle.TabIndex = 17;
            this.textBoxGoogle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGoogle_KeyPress);
            // 
            // buttonYahooInAmazon
            // 
            this.buttonYahooInAmazon.ForeColor = System.Drawing.Color.Black;
            this.buttonYahooInAmazon.Image = ((System.Drawing.Image)(resources.GetObject("buttonYahooInAmazon.Image")));
            this.buttonYahooInAmazon.Location = new System.Drawing.Point(303, 16);
            this.buttonYahooInAmazon.Name = "buttonYahooInAmazon";
            this.buttonYahooInAmazon.Size = new System.Drawing.Size(55, 23);
            this.buttonYahooInAmazon.TabIndex = 22;
            this.toolTip1.SetToolTip(this.buttonYahooInAmazon, "ヤフーでキーワードをアマゾン内で検索します");
            this.buttonYahooInAmazon.UseVisualStyleBackColor = true;
            this.buttonYahooInAmazon.Click += new System.EventHandler(this.buttonYahooInAmazon_Click);
            // 
            // buttonYahoo
            // 
            this.buttonYahoo.ForeColor = System.Drawing.Color.Black;
            this.buttonYahoo.Image = ((System.Drawing.Image)(resources.GetObject("buttonYahoo.Image")));
            this.buttonYahoo.Location = new System.Drawing.Point(278, 16);
            this.buttonYahoo.Name = "buttonYahoo";
            this.buttonYahoo.Size = new System.Drawing.Size(25, 23);
            this.buttonYahoo.TabIndex = 21;
            this.toolTip1.SetToolTip(this.buttonYahoo, "ヤフーでキーワードを検索します");
            this.buttonYahoo.UseVisualStyleBackColor = true;
            this.buttonYahoo.Click += new System.EventHandler(this.buttonYahoo_Click);
            // 
            // buttonGoogleInAmazon
            // 
            this.buttonGoogleInAmazon.ForeColor = System.Drawing.Color.Black;
            this.buttonGoogleInAmazon.Image = ((System.Drawing.Image)(resources.GetObject("buttonGoogleInAmazon.Image")));
            this.buttonGoogleInAmazon.Location = new System.Drawing.Point(223, 16);
            this.buttonGoogleInAmazon.Name = "buttonGoogleInAmazon";
            this.buttonGoogleInAmazon.Size = new System.Drawing.Size(55, 23);
            this.buttonGoogleInAmazon.TabIndex = 20;
            this.toolTip1.SetToolTip(this.buttonGoogleInAmazon, "グーグルでキーワードをアマゾン内で検索します");
            this.buttonGoogleInAmazon.UseVisualStyleBackColor = true;
            this.buttonGoogleInAmazon.Click += new System.EventHandler(this.buttonGoogleInAmazon_Click);
            // 
            // buttonGoogle
            // 
            this.buttonGoogle.ForeColor = System.Drawing.Color.Black;
            this.buttonGoogle.Image = ((System.Drawing.Image)(resources.GetObject("buttonGoogle.Image")));
            this.buttonGoogle.Location = new System.Drawing.Point(194, 16);
            this.buttonGoogle.Name = "buttonGoogle";
            this.buttonGoogle.Size = new System.Drawing.Size(29, 23);
            this.buttonGoogle.TabIndex = 19;
            this.toolTip1.SetToolTip(this.buttonGoogle, "グーグルでキーワードを検索します");
            this.buttonGoogle.UseVisualStyleBackColor = true;
            this.buttonGoogle.Click += new System.EventHandler(this.buttonGoogle_Click);
            // 
            // buttonAmazonPage
            // 
            this.buttonAmazonPage.ForeColor = System.Drawing.Color.Black;
            this.buttonAmazonPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonAmazonPage.Image")));
            this.buttonAmazonPage.Location = new System.Drawing.Point(165, 16);
            this.buttonAmazonPage.Name = "buttonAmazonPage";
            this.buttonAmazonPage.Size = new System.Drawing.Size(29, 23);
            this.buttonAmazonPage.TabIndex = 18;
            this.toolTip1.SetToolTip(this.buttonAmazonPage, "検索キーワードでアマゾン内のアイテムを検索します");
            this.buttonAmazonPage.UseVisualStyleBackColor = true;
            this.buttonAmazonPage.Click += new System.EventHandler(this.buttonAmazonPage_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "タイトル";
            // 
            // readOnlyComboBox1
            // 
            this.readOnlyComboBox1.FormattingEnabled = true;
            this.readOnlyComboBox1.Location = new System.Drawing.Point(55, 6);
            this.readOnlyComboBox1.Name = "readOnlyComboBox1";
            this.readOnlyComboBox1.Size = new System.Drawing.Size(452, 20);
            this.readOnlyComboBox1.TabIndex = 10;
            this.readOnlyComboBox1.SelectedIndexChanged += new System.EventHandler(this.readOnlyComboBox1_SelectedIndexChanged_1);
            this.readOnlyComboBox1.DropDown += new System.EventHandler(this.readOnlyComboBox1_DropDown);
            // 
            // buttonAddSearchThisPageItem
            // 
            this.buttonAddSearchThisPageItem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAddSearchThisPageItem.Location = new System.Drawing.Point(513, 4);
            this.buttonAddSearchThisPageItem.Name = "buttonAddSearchThisPageItem";
            this.buttonAddSearchThisPageItem.Size = new System.Drawing.Size(69, 23);
            this.buttonAddSearchThisPageItem.TabIndex = 11;
            this.buttonAddSearchThisPageItem.Text = "S";
            this.toolTip1.SetToolTip(this.buttonAddSearchThisPageItem, "このページで紹介されているアイテムを検索に加えます。");
            this.buttonAddSearchThisPageItem.UseVisualStyleBackColor = false;
            this.buttonAddSearchThisPageItem.Click += new System.EventHandler(this.buttonAddSearchThisPageItem_Click);
            // 
            // buttonAllAddSearchThisPageItem
            // 
            this.buttonAllAddSearchThisPageItem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAllAddSearchThisPageItem.ForeColor = System.Drawing.Color.Brown;
            this.buttonAllAddSearchThisPageItem.Location = new System.Drawing.Point(513, 33);
            this.buttonAllAddSearchThisPageItem.Name = "buttonAllAddSearchThisPageItem";
            this.buttonAllAddSearchThisPageItem.Size = new System.Drawing.Size(69, 23);
            this.buttonAllAddSearchThisPageItem.TabIndex = 13;
            this.buttonAllAddSearchThisPageItem.Text = "Ｓ（All)";
            this.toolTip1.SetToolTip(this.buttonAllAddSearchThisPageItem, "このページで紹介されている検索可能なアイテムすべてを検索に加えます。");
            this.buttonAllAddSearchThisPageItem.UseVisualStyleBackColor = false;
            this.buttonAllAddSearchThisPageItem.Click += new System.EventHandler(this.buttonAllAddSearchThisPageItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(11, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "アドレス";
            // 
            // comboBoxAdress
            // 
            this.comboBoxAdress.FormattingEnabled = true;
            this.comboBoxAdress.Location = new System.Drawing.Point(55, 35);
            this.comboBoxAdress.Name = "comboBoxAdress";
            this.comboBoxAdress.Size = new System.Drawing.Size(452, 20);
            this.comboBoxAdress.TabIndex = 12;
            this.comboBoxAdress.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdress_SelectedIndexChanged);
            this.comboBoxAdress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxAdress_KeyPress);
            this.comboBoxAdress.DropDown += new System.EventHandler(this.comboBoxAdress_DropDown);
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 93);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 589);
            this.panelUnderLeft.TabIndex = 6;
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(964, 93);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 589);
            this.panelUnderRIght.TabIndex = 9;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Controls.Add(this.textBoxStatus);
            this.panelUnderUnder.Controls.Add(this.panelProgressBarContainer);
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 660);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(960, 22);
            this.panelUnderUnder.TabIndex = 10;
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.BackColor = System.Drawing.Color.Black;
            this.textBoxStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxStatus.ForeColor = System.Drawing.Color.White;
            this.textBoxStatus.Location = new System.Drawing.Point(14, 5);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new System.Drawing.Size(842, 12);
            this.textBoxStatus.TabIndex = 1;
            // 
            // panelProgressBarContainer
            // 
            this.panelProgressBarContainer.Controls.Add(this.progressBarLoadPage);
            this.panelProgressBarContainer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProgressBarContainer.Location = new System.Drawing.Point(760, 0);
            this.panelProgressBarContainer.Name = "panelProgressBarContainer";
            this.panelProgressBarContainer.Size = new System.Drawing.Size(200, 22);
            this.panelProgressBarContainer.TabIndex = 0;
            // 
            // progressBarLoadPage
            // 
            this.progressBarLoadPage.Location = new System.Drawing.Point(102, 4);
            this.progressBarLoadPage.Name = "progressBarLoadPage";
            this.progressBarLoadPage.Size = new System.Drawing.Size(92, 15);
            this.progressBarLoadPage.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarLoadPage.TabIndex = 0;
            this.progressBarLoadPage.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(960, 567);
            this.webBrowser1.TabIndex = 11;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.webBrowser1);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(4, 93);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(960, 567);
            this.panelBack.TabIndex = 12;
            this.panelBack.MouseEnter += new System.EventHandler(this.panelBack_MouseEnter);
            // 
            // SimpleBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panelUnderUnder);
            this.Controls.Add(this.panelUnderRIght);
            this.Controls.Add(this.panelUnderLeft);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTitle);
            this.Name = "SimpleBrowser";
            this.Size = new System.Drawing.Size(968, 682);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelUnderUnder.ResumeLayout(false);
            this.panelUnderUnder.PerformLayout();
            this.panelProgressBarContainer.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelUnderLeft;
        private System.Windows.Forms.Panel panelUnderRIght;
        private System.Windows.Forms.Panel panelUnderUnder;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button buttonAmazon;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonAddSearchThisPageItem;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Button buttonAllAddSearchThisPageItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private ReadOnlyComboBox.ReadOnlyComboBox readOnlyComboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxAdress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxGoogle;
        private System.Windows.Forms.Button buttonGoogle;
        private System.Windows.Forms.Button buttonYahoo;
        private System.Windows.Forms.Button buttonGoogleInAmazon;
        private System.Windows.Forms.Button buttonYahooInAmazon;
        private System.Windows.Forms.Button buttonAmazonPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonAddFavorate;
        private System.Windows.Forms.Button buttonShowFavorate;
        private System.Windows.Forms.Button buttonAJEXHowToUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonAJEXHelp;
        private System.Windows.Forms.Button buttonAJEXHome;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Panel panelProgressBarContainer;
        private System.Windows.Forms.ProgressBar progressBarLoadPage;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonPrint;
    }
}
