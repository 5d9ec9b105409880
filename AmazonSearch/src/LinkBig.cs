/*
 * A user control that edits the shared link settings in Constant.associate, builds link HTML for a
 * list of items and lets the user preview or copy it. The constructor fills the controls from
 * Constant.associate and only then sets inited, so the change events raised while loading do not
 * write back. After that, every control change runs SettingChanged. It copies the control state
 * into Constant.associate, resets the preview and rebuilds the HTML from the list last given to
 * SetData. ResisterMainControl must be called before the close or ID-change buttons are used,
 * since both call into the registered MainControl.
 */
namespace AmazonSearch {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public class LinkBig : System.Windows.Forms.UserControl, IResisterMainControlable {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.buttonIDChange = new System.Windows.Forms.Button();
            this.textBoxAssociateID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radioButtonMovable = new System.Windows.Forms.RadioButton();
            this.radioButtonPC = new System.Windows.Forms.RadioButton();
            this.groupBoxMovable = new System.Windows.Forms.GroupBox();
            this.groupBoxMBImageType = new System.Windows.Forms.GroupBox();
            this.radioButtonMBGIF = new System.Windows.Forms.RadioButton();
            this.radioButtonMBJPG = new System.Windows.Forms.RadioButton();
            this.radioButtonMBImageBig = new System.Windows.Forms.RadioButton();
            this.radioButtonMBImageMediam = new System.Windows.Forms.RadioButton();
            this.radioButtonMBImageSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonMBText = new System.Windows.Forms.RadioButton();
            this.groupBoxPC = new System.Windows.Forms.GroupBox();
            this.groupBoxPCPic = new System.Windows.Forms.GroupBox();
            this.comboBoxPriseDisplay = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxPCBigImage = new System.Windows.Forms.CheckBox();
            this.checkBoxPCBorder = new System.Windows.Forms.CheckBox();
            this.checkBoxPCNewWindow = new System.Windows.Forms.CheckBox();
            this.radioButtonPCPic = new System.Windows.Forms.RadioButton();
            this.radioButtonPCText = new System.Windows.Forms.RadioButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.textBoxHTML = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonAllToCB = new System.Windows.Forms.Button();
            this.buttonSelectedToCB = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.webBrowserPreview = new System.Windows.Forms.WebBrowser();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.chooseWebColorLink = new AmazonSearch.ChooseWebColor();
            this.chooseWebColorText = new AmazonSearch.ChooseWebColor();
            this.chooseWebColorBG = new AmazonSearch.ChooseWebColor();
            this.panelTitle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxMovable.SuspendLayout();
            this.groupBoxMBImageType.SuspendLayout();
            this.groupBoxPC.SuspendLayout();
            this.groupBoxPCPic.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTitle.Controls.Add(this.buttonIDChange);
            this.panelTitle.Controls.Add(this.textBoxAssociateID);
            this.panelTitle.Controls.Add(this.label5);
            this.panelTitle.Controls.Add(this.panel2);
            this.panelTitle.Controls.Add(this.label2);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(636, 34);
            this.panelTitle.TabIndex = 2;
            // 
            // buttonIDChange
            // 
            this.buttonIDChange.Location = new System.Drawing.Point(463, 8);
            this.buttonIDChange.Name = "buttonIDChange";
            this.buttonIDChange.Size = new System.Drawing.Size(73, 20);
            this.buttonIDChange.TabIndex = 5;
            this.buttonIDChange.Text = "ID変更";
            this.buttonIDChange.UseVisualStyleBackColor = true;
            this.buttonIDChange.Click += new System.EventHandler(this.buttonIDChange_Click);
            // 
            // textBoxAssociateID
            // 
            this.textBoxAssociateID.BackColor = System.Drawing.Color.White;
            this.textBoxAssociateID.Location = new System.Drawing.Point(242, 8);
            this.textBoxAssociateID.Name = "textBoxAssociateID";
            this.textBoxAssociateID.ReadOnly = true;
            this.textBoxAssociateID.Size = new System.Drawing.Size(215, 19);
            this.textBoxAssociateID.TabIndex = 4;
            this.textBoxAssociateID.TextChanged += new System.EventHandler(this.textBoxAssociateID_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(167, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "アソシエイトID";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(546, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(90, 34);
            this.panel2.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.PowderBlue;
            this.button3.Location = new System.Drawing.Point(17, 5);
            this.button3.Name = "button3";
            this.button3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button3.Size = new System.Drawing.Size(65, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "閉じる";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "リンク詳細（複数選択可能）";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.radioButtonMovable);
            this.splitContainer1.Panel1.Controls.Add(this.radioButtonPC);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxMovable);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxPC);
            this.splitContainer1.Panel1.Controls.Add(this.panel16);
            this.splitContainer1.Panel1.Controls.Add(this.panel15);
            this.splitContainer1.Panel1.Controls.Add(this.panel14);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(636, 619);
            this.splitContainer1.SplitterDistance = 273;
            this.splitContainer1.TabIndex = 3;
            // 
            // radioButtonMovable
            // 
            this.radioButtonMovable.AutoSize = true;
            this.radioButtonMovable.Location = new System.Drawing.Point(10, 371);
            this.radioButtonMovable.Name = "radioButtonMovable";
            this.radioButtonMovable.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMovable.TabIndex = 19;
            this.radioButtonMovable.TabStop = true;
            this.radioButtonMovable.UseVisualStyleBackColor = true;
            // 
            // radioButtonPC
            // 
            this.radioButtonPC.AutoSize = true;
            this.radioButtonPC.Location = new System.Drawing.Point(12, 192);
            this.radioButtonPC.Name = "radioButtonPC";
            this.radioButtonPC.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPC.TabIndex = 18;
            this.radioButtonPC.TabStop = true;
            this.radioButtonPC.UseVisualStyleBackColor = true;
            this.radioButtonPC.CheckedChanged += new System.EventHandler(this.radioButtonPC_CheckedChanged);
            // 
            // groupBoxMovable
            // 
            this.groupBoxMovable.Controls.Add(this.groupBoxMBImageType);
            this.groupBoxMovable.Controls.Add(this.radioButtonMBImageBig);
            this.groupBoxMovable.Controls.Add(this.radioButtonMBImageMediam);
            this.groupBoxMovable.Controls.Add(this.radioButtonMBImageSmall);
            this.groupBoxMovable.Controls.Add(this.radioButtonMBText);
            this.groupBoxMovable.Location = new System.Drawing.Point(30, 353);
            this.groupBoxMovable.Name = "groupBoxMovable";
            this.groupBoxMovable.Size = new System.Drawing.Size(233, 44);
            this.groupBoxMovable.TabIndex = 17;
            this.groupBoxMovable.TabStop = false;
            this.groupBoxMovable.Text = "モバイル用";
            // 
            // groupBoxMBImageType
            // 
            this.groupBoxMBImageType.Controls.Add(this.radioButtonMBGIF);
            this.groupBoxMBImageType.Controls.Add(this.radioButtonMBJPG);
            this.groupBoxMBImageType.Location = new System.Drawing.Point(21, 128);
            this.groupBoxMBImageType.Name = "groupBoxMBImageType";
            this.groupBoxMBImageType.Size = new System.Drawing.Size(183, 57);
            this.groupBoxMBImageType.TabIndex = 4;
            this.groupBoxMBImageType.TabStop = false;
            this.groupBoxMBImageType.Text = "イメージのタイプ";
            // 
            // radioButtonMBGIF
            // 
            this.radioButtonMBGIF.AutoSize = true;
            this.radioButtonMBGIF.Location = new System.Drawing.Point(28, 37);
            this.radioButtonMBGIF.Name = "radioButtonMBGIF";
            this.radioButtonMBGIF.Size = new System.Drawing.Size(41, 16);
            this.radioButtonMBGIF.TabIndex = 1;
            this.radioButtonMBGIF.TabStop = true;
            this.radioButtonMBGIF.Text = "GIF";
            this.radioButtonMBGIF.UseVisualStyleBackColor = true;
            // 
            // radioButtonMBJPG
            // 
            this.radioButtonMBJPG.AutoSize = true;
            this.radioButtonMBJPG.Location = new System.Drawing.Point(28, 15);
            this.radioButtonMBJPG.Name = "radioButtonMBJPG";
            this.radioButtonMBJPG.Size = new System.Drawing.Size(45, 16);
            this.radioButtonMBJPG.TabIndex = 0;
            this.radioButtonMBJPG.TabStop = true;
            this.radioButtonMBJPG.Text = "JPG";
            this.radioButtonMBJPG.UseVisualStyleBackColor = true;
            this.radioButtonMBJPG.CheckedChanged += new System.EventHandler(this.radioButtonMBJPG_CheckedChanged);
            // 
            // radioButtonMBImageBig
            // 
            this.radioButtonMBImageBig.AutoSize = true;
            this.radioButtonMBImageBig.Location = new System.Drawing.Point(18, 104);
            this.radioButtonMBImageBig.Name = "radioButtonMBImageBig";
            this.radioButtonMBImageBig.Size = new System.Drawing.Size(104, 16);
            this.radioButtonMBImageBig.TabIndex = 3;
            this.radioButtonMBImageBig.TabStop = true;
            this.radioButtonMBImageBig.Text = "商品イメージ　大";
            this.radioButtonMBImageBig.UseVisualStyleBackColor = true;
            this.radioButtonMBImageBig.CheckedChanged += new System.EventHandler(this.radioButtonMBImageBig_CheckedChanged);
            // 
            // radioButtonMBImageMediam
            // 
            this.radioButtonMBImageMediam.AutoSize = true;
            this.radioButtonMBImageMediam.Location = new System.Drawing.Point(18, 74);
            this.radioButtonMBImageMediam.Name = "radioButtonMBImageMediam";
            this.radioButtonMBImageMediam.Size = new System.Drawing.Size(104, 16);
            this.radioButtonMBImageMediam.TabIndex = 2;
            this.radioButtonMBImageMediam.TabStop = true;
            this.radioButtonMBImageMediam.Text = "商品イメージ　中";
            this.radioButtonMBImageMediam.UseVisualStyleBackColor = true;
            this.radioButtonMBImageMediam.CheckedChanged += new System.EventHandler(this.radioButtonMBImageMediam_CheckedChanged);
            // 
            // radioButtonMBImageSmall
            // 
            this.radioButtonMBImageSmall.AutoSize = true;
            this.radioButtonMBImageSmall.Location = new System.Drawing.Point(18, 45);
            this.radioButtonMBImageSmall.Name = "radioButtonMBImageSmall";
            this.radioButtonMBImageSmall.Size = new System.Drawing.Size(104, 16);
            this.radioButtonMBImageSmall.TabIndex = 1;
            this.radioButtonMBImageSmall.TabStop = true;
            this.radioButtonMBImageSmall.Text = "商品イメージ　小";
            this.radioButtonMBImageSmall.UseVisualStyleBackColor = true;
            this.radioButtonMBImageSmall.CheckedChanged += new System.EventHandler(this.radioButtonMBImageSmall_CheckedChanged);
            // 
            // radioButtonMBText
            // 
            this.radioButtonMBText.AutoSize = true;
            this.radioButtonMBText.Location = new System.Drawing.Point(18, 17);
            this.radioButtonMBText.Name = "radioButtonMBText";
            this.radioButtonMBText.Size = new System.Drawing.Size(59, 16);
            this.radioButtonMBText.TabIndex = 0;
            this.radioButtonMBText.TabStop = true;
            this.radioButtonMBText.Text = "テキスト";
            this.radioButtonMBText.UseVisualStyleBackColor = true;
            this.radioButtonMBText.CheckedChanged += new System.EventHandler(this.radioButtonMBText_CheckedChanged);
            // 
            // groupBoxPC
            // 
            this.groupBoxPC.Controls.Add(this.groupBoxPCPic);
            this.groupBoxPC.Controls.Add(this.radioButtonPCPic);
            this.groupBoxPC.Controls.Add(this.radioButtonPCText);
            this.groupBoxPC.Location = new System.Drawing.Point(30, 37);
            this.groupBoxPC.Name = "groupBoxPC";
            this.groupBoxPC.Size = new System.Drawing.Size(233, 306);
            this.groupBoxPC.TabIndex = 16;
            this.groupBoxPC.TabStop = false;
            this.groupBoxPC.Text = "PC用";
            // 
            // groupBoxPCPic
            // 
            this.groupBoxPCPic.Controls.Add(this.chooseWebColorLink);
            this.groupBoxPCPic.Controls.Add(this.chooseWebColorText);
            this.groupBoxPCPic.Controls.Add(this.chooseWebColorBG);
            this.groupBoxPCPic.Controls.Add(this.comboBoxPriseDisplay);
            this.groupBoxPCPic.Controls.Add(this.label4);
            this.groupBoxPCPic.Controls.Add(this.checkBoxPCBigImage);
            this.groupBoxPCPic.Controls.Add(this.checkBoxPCBorder);
            this.groupBoxPCPic.Controls.Add(this.checkBoxPCNewWindow);
            this.groupBoxPCPic.Location = new System.Drawing.Point(38, 35);
            this.groupBoxPCPic.Name = "groupBoxPCPic";
            this.groupBoxPCPic.Size = new System.Drawing.Size(183, 262);
            this.groupBoxPCPic.TabIndex = 2;
            this.groupBoxPCPic.TabStop = false;
            this.groupBoxPCPic.Text = "テキストとイメージ";
            // 
            // comboBoxPriseDisplay
            // 
            this.comboBoxPriseDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriseDisplay.FormattingEnabled = true;
            this.comboBoxPriseDisplay.Items.AddRange(new object[] {
            "すべての価格を表示する",
            "新品の価格のみを表示する",
            "価格を非表示にする"});
            this.comboBoxPriseDisplay.Location = new System.Drawing.Point(16, 101);
            this.comboBoxPriseDisplay.Name = "comboBoxPriseDisplay";
            this.comboBoxPriseDisplay.Size = new System.Drawing.Size(150, 20);
            this.comboBoxPriseDisplay.TabIndex = 4;
            this.comboBoxPriseDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBoxPriseDisplay_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "価格表示オプション";
            // 
            // checkBoxPCBigImage
            // 
            this.checkBoxPCBigImage.AutoSize = true;
            this.checkBoxPCBigImage.Location = new System.Drawing.Point(16, 63);
            this.checkBoxPCBigImage.Name = "checkBoxPCBigImage";
            this.checkBoxPCBigImage.Size = new System.Drawing.Size(144, 16);
            this.checkBoxPCBigImage.TabIndex = 2;
            this.checkBoxPCBigImage.Text = "大きいイメージを利用する";
            this.checkBoxPCBigImage.UseVisualStyleBackColor = true;
            this.checkBoxPCBigImage.CheckedChanged += new System.EventHandler(this.checkBoxPCBigImage_CheckedChanged);
            // 
            // checkBoxPCBorder
            // 
            this.checkBoxPCBorder.AutoSize = true;
            this.checkBoxPCBorder.Location = new System.Drawing.Point(16, 41);
            this.checkBoxPCBorder.Name = "checkBoxPCBorder";
            this.checkBoxPCBorder.Size = new System.Drawing.Size(115, 16);
            this.checkBoxPCBorder.TabIndex = 1;
            this.checkBoxPCBorder.Text = "ボーダーを表示する";
            this.checkBoxPCBorder.UseVisualStyleBackColor = true;
            this.checkBoxPCBorder.CheckedChanged += new System.EventHandler(this.checkBoxPCBorder_CheckedChanged);
            // 
            // checkBoxPCNewWindow
            // 
            this.checkBoxPCNewWindow.AutoSize = true;
            this.checkBoxPCNewWindow.Location = new System.Drawing.Point(16, 19);
            this.checkBoxPCNewWindow.Name = "checkBoxPCNewWindow";
            this.checkBoxPCNewWindow.Size = new System.Drawing.Size(126, 16);
            this.checkBoxPCNewWindow.TabIndex = 0;
            this.checkBoxPCNewWindow.Text = "新しいウィンドウで開く";
            this.checkBoxPCNewWindow.UseVisualStyleBackColor = true;
            this.checkBoxPCNewWindow.CheckedChanged += new System.EventHandler(this.checkBoxPCNewWindow_CheckedChanged);
            // 
            // radioButtonPCPic
            // 
            this.radioButtonPCPic.AutoSize = true;
            this.radioButtonPCPic.Location = new System.Drawing.Point(15, 180);
            this.radioButtonPCPic.Name = "radioButtonPCPic";
            this.radioButtonPCPic.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPCPic.TabIndex = 1;
            this.radioButtonPCPic.TabStop = true;
            this.radioButtonPCPic.UseVisualStyleBackColor = true;
            // 
            // radioButtonPCText
            // 
            this.radioButtonPCText.AutoSize = true;
            this.radioButtonPCText.Location = new System.Drawing.Point(12, 13);
            this.radioButtonPCText.Name = "radioButtonPCText";
            this.radioButtonPCText.Size = new System.Drawing.Size(80, 16);
            this.radioButtonPCText.TabIndex = 0;
            this.radioButtonPCText.TabStop = true;
            this.radioButtonPCText.Text = "テキストのみ";
            this.radioButtonPCText.UseVisualStyleBackColor = true;
            this.radioButtonPCText.CheckedChanged += new System.EventHandler(this.radioButtonPCText_CheckedChanged);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(269, 31);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(4, 584);
            this.panel16.TabIndex = 15;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Black;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(0, 31);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(4, 584);
            this.panel15.TabIndex = 14;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 27);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(273, 4);
            this.panel14.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 27);
            this.panel1.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "リンクタイプと詳細設定";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 615);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(273, 4);
            this.panel3.TabIndex = 11;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.textBoxHTML);
            this.splitContainer2.Panel1.Controls.Add(this.panel12);
            this.splitContainer2.Panel1.Controls.Add(this.panel11);
            this.splitContainer2.Panel1.Controls.Add(this.panel9);
            this.splitContainer2.Panel1.Controls.Add(this.panel6);
            this.splitContainer2.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.webBrowserPreview);
            this.splitContainer2.Panel2.Controls.Add(this.panel13);
            this.splitContainer2.Panel2.Controls.Add(this.panel10);
            this.splitContainer2.Panel2.Controls.Add(this.panel8);
            this.splitContainer2.Panel2.Controls.Add(this.panel7);
            this.splitContainer2.Panel2.Controls.Add(this.panel5);
            this.splitContainer2.Size = new System.Drawing.Size(359, 619);
            this.splitContainer2.SplitterDistance = 295;
            this.splitContainer2.TabIndex = 0;
            // 
            // textBoxHTML
            // 
            this.textBoxHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHTML.Location = new System.Drawing.Point(4, 31);
            this.textBoxHTML.Multiline = true;
            this.textBoxHTML.Name = "textBoxHTML";
            this.textBoxHTML.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHTML.Size = new System.Drawing.Size(351, 260);
            this.textBoxHTML.TabIndex = 15;
            this.textBoxHTML.TextChanged += new System.EventHandler(this.textBoxHTML_TextChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(4, 291);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(351, 4);
            this.panel12.TabIndex = 14;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(355, 31);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(4, 264);
            this.panel11.TabIndex = 13;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(4, 264);
            this.panel9.TabIndex = 12;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(359, 4);
            this.panel6.TabIndex = 11;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.buttonAllToCB);
            this.panel4.Controls.Add(this.buttonSelectedToCB);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(359, 27);
            this.panel4.TabIndex = 0;
            // 
            // buttonAllToCB
            // 
            this.buttonAllToCB.Location = new System.Drawing.Point(222, 3);
            this.buttonAllToCB.Name = "buttonAllToCB";
            this.buttonAllToCB.Size = new System.Drawing.Size(129, 23);
            this.buttonAllToCB.TabIndex = 2;
            this.buttonAllToCB.Text = "すべて⇒クリップボード";
            this.buttonAllToCB.UseVisualStyleBackColor = true;
            this.buttonAllToCB.Click += new System.EventHandler(this.buttonAllToCB_Click);
            // 
            // buttonSelectedToCB
            // 
            this.buttonSelectedToCB.Location = new System.Drawing.Point(83, 3);
            this.buttonSelectedToCB.Name = "buttonSelectedToCB";
            this.buttonSelectedToCB.Size = new System.Drawing.Size(137, 23);
            this.buttonSelectedToCB.TabIndex = 1;
            this.buttonSelectedToCB.Text = "選択部分⇒クリップボード";
            this.buttonSelectedToCB.UseVisualStyleBackColor = true;
            this.buttonSelectedToCB.Click += new System.EventHandler(this.buttonSelectedToCB_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "HTML(編集可)";
            // 
            // webBrowserPreview
            // 
            this.webBrowserPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserPreview.Location = new System.Drawing.Point(4, 35);
            this.webBrowserPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserPreview.Name = "webBrowserPreview";
            this.webBrowserPreview.Size = new System.Drawing.Size(351, 281);
            this.webBrowserPreview.TabIndex = 15;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Black;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(4, 316);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(351, 4);
            this.panel13.TabIndex = 14;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(355, 35);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(4, 285);
            this.panel10.TabIndex = 13;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 35);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(4, 285);
            this.panel8.TabIndex = 12;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 31);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(359, 4);
            this.panel7.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Controls.Add(this.buttonPreview);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(359, 31);
            this.panel5.TabIndex = 1;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(37, 4);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(266, 23);
            this.buttonPreview.TabIndex = 0;
            this.buttonPreview.Text = "↓プレビュー↓";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // chooseWebColorLink
            // 
            this.chooseWebColorLink.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chooseWebColorLink.Location = new System.Drawing.Point(9, 210);
            this.chooseWebColorLink.Name = "chooseWebColorLink";
            this.chooseWebColorLink.Size = new System.Drawing.Size(166, 44);
            this.chooseWebColorLink.TabIndex = 7;
            // 
            // chooseWebColorText
            // 
            this.chooseWebColorText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chooseWebColorText.Location = new System.Drawing.Point(10, 167);
            this.chooseWebColorText.Name = "chooseWebColorText";
            this.chooseWebColorText.Size = new System.Drawing.Size(166, 44);
            this.chooseWebColorText.TabIndex = 6;
            // 
            // chooseWebColorBG
            // 
            this.chooseWebColorBG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chooseWebColorBG.Location = new System.Drawing.Point(9, 124);
            this.chooseWebColorBG.Name = "chooseWebColorBG";
            this.chooseWebColorBG.Size = new System.Drawing.Size(166, 48);
            this.chooseWebColorBG.TabIndex = 5;
            this.chooseWebColorBG.Load += new System.EventHandler(this.chooseWebColorBG_Load);
            // 
            // LinkBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTitle);
            this.Name = "LinkBig";
            this.Size = new System.Drawing.Size(636, 653);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxMovable.ResumeLayout(false);
            this.groupBoxMovable.PerformLayout();
            this.groupBoxMBImageType.ResumeLayout(false);
            this.groupBoxMBImageType.PerformLayout();
            this.groupBoxPC.ResumeLayout(false);
            this.groupBoxPC.PerformLayout();
            this.groupBoxPCPic.ResumeLayout(false);
            this.groupBoxPCPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBoxHTML;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBrowserPreview;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.RadioButton radioButtonMovable;
        private System.Windows.Forms.RadioButton radioButtonPC;
        private System.Windows.Forms.GroupBox groupBoxMovable;
        private System.Windows.Forms.GroupBox groupBoxPC;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonSelectedToCB;
        private System.Windows.Forms.Button buttonAllToCB;
        private System.Windows.Forms.RadioButton radioButtonPCPic;
        private System.Windows.Forms.RadioButton radioButtonPCText;
        private System.Windows.Forms.GroupBox groupBoxPCPic;
        private System.Windows.Forms.CheckBox checkBoxPCBigImage;
        private System.Windows.Forms.CheckBox checkBoxPCBorder;
        private System.Windows.Forms.CheckBox checkBoxPCNewWindow;
        private System.Windows.Forms.ComboBox comboBoxPriseDisplay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonMBText;
        private System.Windows.Forms.GroupBox groupBoxMBImageType;
        private System.Windows.Forms.RadioButton radioButtonMBGIF;
        private System.Windows.Forms.RadioButton radioButtonMBJPG;
        private System.Windows.Forms.RadioButton radioButtonMBImageBig;
        private System.Windows.Forms.RadioButton radioButtonMBImageMediam;
        private System.Windows.Forms.RadioButton radioButtonMBImageSmall;
        private AmazonSearch.ChooseWebColor chooseWebColorText;
        private AmazonSearch.ChooseWebColor chooseWebColorLink;
        private AmazonSearch.ChooseWebColor chooseWebColorBG;
        private System.Windows.Forms.Button buttonIDChange;
        private System.Windows.Forms.TextBox textBoxAssociateID;
        private System.Windows.Forms.Label label5;
        #endregion
        
        /// <summary>
        /// False until the constructor has loaded the saved settings into the controls. While it is
        /// false, ReflectSettingToConstantAssociate writes nothing. Loading checks radioButtonPC
        /// before the PC checkboxes are set, so an unguarded write at that point would store
        /// unchecked boxes over the saved values.
        /// </summary>
        private bool inited;
        
        public LinkBig() {
            InitializeComponent();
            // This must run before inited is set to true, so that the change events it raises
            // cannot copy a half-loaded form back into Constant.associate.
            SetAssociateSetting();
            this.inited = true;
            
            //Labelにnameを設定します。Labelに色を設定する場合は画面上帰属性で設定できない為
            //イベントを始もたせる為に、LinkBigを登録します。
            chooseWebColorBG.SetLabelNameAndLinkBig("背景の色", this);
            chooseWebColorText.SetLabelNameAndLinkBig("テキストの色", this);
            chooseWebColorLink.SetLabelNameAndLinkBig("リンクの色", this);
        }
        
        private MainControl _mainControl;
        
        /// <summary>
        /// Puts the generated HTML in the editable box. For PC links the preview is left blank
        /// until the preview button is pressed. For mobile links a fixed message is shown instead,
        /// because those links are not previewed.
        /// </summary>
        public void ShowHTML() {
            this.textBoxHTML.Text = Constant.associate.MakeHTML(_current_gariList);
            if (Constant.associate.IsForPC) {
                this.webBrowserPreview.DocumentText = "";
            }
            else {
                this.webBrowserPreview.DocumentText = "<P>Amazonモバイル専用のリンクタイプのためプレビューできません</P>";
            }
        }
        
        /// <summary>
        /// Holds the item list last passed to SetData. It is null until then, including during
        /// construction, when loading the settings already triggers ShowHTML through the change
        /// handlers.
        /// </summary>
        private System.Collections.Generic.List<GscAndResponsItem> _current_gariList;
        
        /// <summary>
        /// Keeps the list so later setting changes can regenerate HTML for the same items, then
        /// builds the HTML at once.
        /// </summary>
        internal void SetData(System.Collections.Generic.List<GscAndResponsItem> gariList) {
            _current_gariList = gariList;
            this.ShowHTML();
        }
        
        public void ResisterMainControl(MainControl mainControl) {
            _mainControl = mainControl;
        }
        
        /// <summary>
        /// Not wrapped in try/catch, so it needs ResisterMainControl to have been called first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            //LinkBigは消えて
            _mainControl.RemoveLinkBig();
        }       
        
        internal void SetAssociateSetting() {
            SetAssocateData();
        }
        
        /// <summary>
        /// Copies the control state into the shared Constant.associate. MakeHTML in ShowHTML reads
        /// that object, so this must run before ShowHTML for a change to appear in the output.
        /// </summary>
        private void ReflectSettingToConstantAssociate() {
            if (!(this.inited)) {
                return;
            }
            
            Constant.associate.IsForPC = this.radioButtonPC.Checked;
            
            Constant.associate.IsForPCandOnlyText = this.radioButtonPCText.Checked;
            Constant.associate.IsForPCandShowNewWindow = this.checkBoxPCNewWindow.Checked;
            Constant.associate.IsForPCandShowBorder = this.checkBoxPCBorder.Checked;
            Constant.associate.IsForPCandUseBigImage = this.checkBoxPCBigImage.Checked;
            // The stored value is the combo index, in item order: 0 shows all prices, 1 shows only
            // the new price and 2 hides prices.
            Constant.associate.PriceDisplayOption = this.comboBoxPriseDisplay.SelectedIndex;
            Constant.associate.BGColor = this.chooseWebColorBG.GetColorWithSharp();
            Constant.associate.TextColor = this.chooseWebColorText.GetColorWithSharp();
            Constant.associate.LinkColor = this.chooseWebColorLink.GetColorWithSharp();
            
            Constant.associate.IsForMovalbeText = this.radioButtonMBText.Checked;

            // Mobile image size is encoded as 0 small, 1 medium and 2 for anything else. While
            // text mode is checked, none of the size buttons is checked, so the value becomes 2.
            // For example, a saved text=true with size 0 is stored back as size 2.
            if (this.radioButtonMBImageSmall.Checked) {
                Constant.associate.MovableImageSize = 0;
            }
            else if (this.radioButtonMBImageMediam.Checked) {
                Constant.associate.MovableImageSize = 1;
            }
            else {
                Constant.associate.MovableImageSize = 2;
            }
            
            // 0 means JPG. Any other state, including neither button checked, is stored as 1
            // (GIF).
            if (this.radioButtonMBJPG.Checked) {
                Constant.associate.MovableImageType = 0;
            }
            else {
                Constant.associate.MovableImageType = 1;
            }
        }
        
        /// <summary>
        /// Loads Constant.associate into the controls, the inverse of
        /// ReflectSettingToConstantAssociate. Radio buttons that share a container form one group,
        /// so checking one unchecks its siblings. Each check can raise a handler that calls
        /// SettingChanged.
        /// </summary>
        private void SetAssocateData() {
            Associate assocate = Constant.associate;
            this.textBoxAssociateID.Text = assocate.AssociateID;
            // radioButtonPC and radioButtonMovable both sit directly in splitContainer1.Panel1, so
            // setting one clears the other.
            if (assocate.IsForPC) {
                this.radioButtonPC.Checked = true;
            }
            else {
                this.radioButtonMovable.Checked = true;
            }
            
            if (assocate.IsForPCandOnlyText) {
                this.radioButtonPCText.Checked = true;
            }
            else {
                this.radioButtonPCPic.Checked = true;
            }
            this.checkBoxPCNewWindow.Checked = assocate.IsForPCandShowNewWindow;
            this.checkBoxPCBorder.Checked = assocate.IsForPCandShowBorder;
            this.checkBoxPCBigImage.Checked = assocate.IsForPCandUseBigImage;
            // SelectedIndex accepts only -1 to 2 for this three-item combo, so a stored option
            // outside that range throws here.
            this.comboBoxPriseDisplay.SelectedIndex = assocate.PriceDisplayOption;
            this.chooseWebColorBG.SetColor(assocate.BGColor);
            this.chooseWebColorText.SetColor(assocate.TextColor);
            this.chooseWebColorLink.SetColor(assocate.LinkColor);
            
            // Text mode takes precedence, so the size buttons are left unchecked. Any size other
            // than 0 or 1 selects the large image.
            if (assocate.IsForMovalbeText) {
                this.radioButtonMBText.Checked = true;
            }
            else if (assocate.MovableImageSize == 0) {
                this.radioButtonMBImageSmall.Checked = true;
            }
            else if (assocate.MovableImageSize == 1) {
                this.radioButtonMBImageMediam.Checked = true;
            }
            else {
                this.radioButtonMBImageBig.Checked = true;
            }
            
            // Any type other than 0 selects GIF.
            if (assocate.MovableImageType == 0) {
                this.radioButtonMBJPG.Checked = true;
            }
            else {
                this.radioButtonMBGIF.Checked = true;
            }
        }
        
        /// <summary>
        /// Public so the colour pickers can trigger it; the constructor hands them this control
        /// through SetLabelNameAndLinkBig. The preview button is enabled only for PC links, because
        /// mobile HTML is not previewed. ShowHTML then sets the same preview text again and
        /// replaces the HTML box, which discards any manual edits.
        /// </summary>
        public void SettingChanged() {
            ReflectSettingToConstantAssociate();
            this.webBrowserPreview.DocumentText = "";
            if (Constant.associate.IsForPC) {
                this.buttonPreview.Enabled = true;
                this.webBrowserPreview.DocumentText = "";
            }
            else {
                this.buttonPreview.Enabled = false;
                this.webBrowserPreview.DocumentText = "<P>Amazonモバイル専用のリンクタイプのためプレビューできません</P>";
            }
            this.ShowHTML();
        }
        
        /// <summary>
        /// Renders whatever is in the HTML box, including hand edits, not a freshly generated copy.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e) {
            this.webBrowserPreview.DocumentText = this.textBoxHTML.Text;
        }
        
        /// <summary>
        /// radioButtonMovable has no handler of its own. Switching to mobile unchecks
        /// radioButtonPC, which raises this event, so both directions are handled here.
        /// </summary>
        private void radioButtonPC_CheckedChanged(object sender, EventArgs e) {
            this.groupBoxPC.Enabled = this.radioButtonPC.Checked;
            this.groupBoxMovable.Enabled = !(this.radioButtonPC.Checked);

            // Any exception from updating the settings or generating HTML is swallowed, which
            // leaves the previous HTML in place.
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        /// <summary>
        /// The picture options apply only when text-only is off. radioButtonPCPic has no handler,
        /// so its changes arrive through this event when radioButtonPCText unchecks.
        /// </summary>
        private void radioButtonPCText_CheckedChanged(object sender, EventArgs e) {
            this.groupBoxPCPic.Enabled = !(this.radioButtonPCText.Checked);
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        private void checkBoxPCNewWindow_CheckedChanged(object sender, EventArgs e) {
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        private void checkBoxPCBorder_CheckedChanged(object sender, EventArgs e) {
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        private void checkBoxPCBigImage_CheckedChanged(object sender, EventArgs e) {
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        private void comboBoxPriseDisplay_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                SettingChanged();
            }
            catch {
                return;
            }
        }
        
        /// <summary>
        /// This event fires both when the button is checked and when it is unchecked. On uncheck it
        /// only re-enables the image-type group, because the newly checked size button's handler
        /// regenerates the HTML.
        /// </summary>
        private void radioButtonMBText_CheckedChanged(object sender, EventArgs e) {
            if (this.radioButtonMBText.Checked) {
                groupBoxMBImageType.Enabled = false; 
                try {
                    SettingChanged();
                }
                catch {
                    return;
                }
            }
            else {
                groupBoxMBImageType.Enabled = true;
            }
        }
        
        /// <summary>
        /// The check guard keeps the HTML from being regenerated twice, once for the button being
        /// cleared and once for the button being set.
        /// </summary>
        private void radioButtonMBImageSmall_CheckedChanged(object sender, EventArgs e) {
            if (this.radioButtonMBImageSmall.Checked) {
                try {
                    SettingChanged();
                }
                catch {
                    return;
                }
            }
        }
        
        private void radioButtonMBImageMediam_CheckedChanged(object sender, EventArgs e) {
            if (this.radioButtonMBImageMediam.Checked) {
                try {
                    SettingChanged();
                }
                catch {
                    return;
                }
            }
        }
        
        private void radioButtonMBImageBig_CheckedChanged(object sender, EventArgs e) {
            if (this.radioButtonMBImageBig.Checked) {
                try {
                    this.SettingChanged();
                }
                catch {
                    return;
                }
            }
        }
        
        /// <summary>
        /// This fires on both check and uncheck. Since radioButtonMBGIF has no handler, a switch to
        /// GIF is picked up here.
        /// </summary>
        private void radioButtonMBJPG_CheckedChanged(object sender, EventArgs e) {
            try {
                this.SettingChanged();
            }
            catch {
                return;
            }
        }
        
        /// <summary>
        /// Clears a PC preview that no longer matches the edited text. The mobile message is left
        /// alone.
        /// </summary>
        private void textBoxHTML_TextChanged(object sender, EventArgs e) {
            if (Constant.associate.IsForPC) {
                this.webBrowserPreview.DocumentText = "";
            }
        }
        
        private void buttonAllToCB_Click(object sender, EventArgs e) {
            Clipboard.SetDataObject(this.textBoxHTML.Text);
        }
        
        private void buttonSelectedToCB_Click(object sender, EventArgs e) {
            // SelectedText is empty when nothing is selected.
            Clipboard.SetDataObject(this.textBoxHTML.SelectedText);
        }
        
        /// <summary>
        /// The dialog is modal. Afterwards the ID is read back from Constant.associate whatever the
        /// dialog result. Changing the text raises textBoxAssociateID_TextChanged, which
        /// regenerates the HTML, but only if the ID actually changed.
        /// </summary>
        private void buttonIDChange_Click(object sender, EventArgs e) {
            AssociateIDForm associateIDForm = new AssociateIDForm();
            associateIDForm.ShowDialog();

            //AssociateIDFormから保存されたassociateIDを取得
            this.textBoxAssociateID.Text = Constant.associate.AssociateID;
            _mainControl.SetResultILHeight();
        }
        
        private void chooseWebColorBG_Load(object sender, EventArgs e) {

        }
        
        /// <summary>
        /// This also fires from SetAssocateData during construction. Every exception is swallowed,
        /// matching the other handlers.
        /// </summary>
        private void textBoxAssociateID_TextChanged(object sender, EventArgs e) {
            try {
                SettingChanged();
            }
            catch {
            }
        }
    }
}
