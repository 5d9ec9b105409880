namespace AmazonSearch
{
    partial class ItemPanelSmall
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.buttonBig = new System.Windows.Forms.Button();
            this.buttonGSC = new System.Windows.Forms.Button();
            this.buttonAsin = new System.Windows.Forms.Button();
            this.buttonUrlSimpleOpen = new System.Windows.Forms.Button();
            this.numericUpDownCartNum = new System.Windows.Forms.NumericUpDown();
            this.buttonCart = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.textBoxTitle);
            this.panelTop.Controls.Add(this.buttonBig);
            this.panelTop.Controls.Add(this.buttonGSC);
            this.panelTop.Controls.Add(this.buttonAsin);
            this.panelTop.Controls.Add(this.buttonUrlSimpleOpen);
            this.panelTop.Controls.Add(this.numericUpDownCartNum);
            this.panelTop.Controls.Add(this.buttonCart);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(336, 48);
            this.panelTop.TabIndex = 0;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.Color.White;
            this.textBoxTitle.Location = new System.Drawing.Point(3, 2);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.ReadOnly = true;
            this.textBoxTitle.Size = new System.Drawing.Size(330, 19);
            this.textBoxTitle.TabIndex = 0;
            // 
            // buttonBig
            // 
            this.buttonBig.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonBig.Location = new System.Drawing.Point(3, 23);
            this.buttonBig.Name = "buttonBig";
            this.buttonBig.Size = new System.Drawing.Size(50, 22);
            this.buttonBig.TabIndex = 1;
            this.buttonBig.Text = "拡大";
            this.toolTip1.SetToolTip(this.buttonBig, "アイテムの詳細を大きく表示します");
            this.buttonBig.UseVisualStyleBackColor = false;
            this.buttonBig.Click += new System.EventHandler(this.buttonBig_Click);
            // 
            // buttonGSC
            // 
            this.buttonGSC.Location = new System.Drawing.Point(55, 23);
            this.buttonGSC.Name = "buttonGSC";
            this.buttonGSC.Size = new System.Drawing.Size(62, 22);
            this.buttonGSC.TabIndex = 2;
            this.buttonGSC.Text = "条件作成";
            this.toolTip1.SetToolTip(this.buttonGSC, "このアイテムを調べる検索条件を作ります");
            this.buttonGSC.UseVisualStyleBackColor = true;
            this.buttonGSC.Click += new System.EventHandler(this.buttonGSC_Click);
            // 
            // buttonAsin
            // 
            this.buttonAsin.Location = new System.Drawing.Point(119, 23);
            this.buttonAsin.Name = "buttonAsin";
            this.buttonAsin.Size = new System.Drawing.Size(42, 22);
            this.buttonAsin.TabIndex = 3;
            this.buttonAsin.Text = "ASIN";
            this.toolTip1.SetToolTip(this.buttonAsin, "ASINを検索条件の入力欄にコピーします");
            this.buttonAsin.UseVisualStyleBackColor = true;
            this.buttonAsin.Click += new System.EventHandler(this.buttonAsin_Click);
            // 
            // buttonUrlSimpleOpen
            // 
            this.buttonUrlSimpleOpen.Location = new System.Drawing.Point(163, 23);
            this.buttonUrlSimpleOpen.Name = "buttonUrlSimpleOpen";
            this.buttonUrlSimpleOpen.Size = new System.Drawing.Size(36, 22);
            this.buttonUrlSimpleOpen.TabIndex = 4;
            this.buttonUrlSimpleOpen.Text = "aBr";
            this.toolTip1.SetToolTip(this.buttonUrlSimpleOpen, "アイテムのページを内蔵ブラウザで開きます");
            this.buttonUrlSimpleOpen.UseVisualStyleBackColor = true;
            this.buttonUrlSimpleOpen.Click += new System.EventHandler(this.buttonUrlSimpleOpen_Click);
            // 
            // numericUpDownCartNum
            // 
            this.numericUpDownCartNum.Location = new System.Drawing.Point(203, 24);
            this.numericUpDownCartNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCartNum.Name = "numericUpDownCartNum";
            this.numericUpDownCartNum.Size = new System.Drawing.Size(46, 19);
            this.numericUpDownCartNum.TabIndex = 5;
            this.toolTip1.SetToolTip(this.numericUpDownCartNum, "数量");
            this.numericUpDownCartNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCartNum.ValueChanged += new System.EventHandler(this.numericUpDownCartNum_ValueChanged);
            // 
            // buttonCart
            // 
            this.buttonCart.Location = new System.Drawing.Point(253, 23);
            this.buttonCart.Name = "buttonCart";
            this.buttonCart.Size = new System.Drawing.Size(80, 22);
            this.buttonCart.TabIndex = 6;
            this.buttonCart.Text = "カートに入れる";
            this.buttonCart.UseVisualStyleBackColor = true;
            this.buttonCart.Click += new System.EventHandler(this.buttonCart_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(336, 119);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ItemPanelSmall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panelTop);
            this.Name = "ItemPanelSmall";
            this.Size = new System.Drawing.Size(336, 167);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Button buttonBig;
        private System.Windows.Forms.Button buttonGSC;
        private System.Windows.Forms.Button buttonAsin;
        private System.Windows.Forms.Button buttonUrlSimpleOpen;
        private System.Windows.Forms.NumericUpDown numericUpDownCartNum;
        private System.Windows.Forms.Button buttonCart;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
