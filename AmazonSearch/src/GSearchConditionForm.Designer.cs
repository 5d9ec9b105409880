namespace AmazonSearch
{
    partial class GSearchConditionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSearchConditionForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAllExecute = new System.Windows.Forms.Button();
            this.buttonSelectedExecute = new System.Windows.Forms.Button();
            this.buttonSelectedDelete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonToDo = new System.Windows.Forms.RadioButton();
            this.jSearchIndesxesComboBox = new System.Windows.Forms.ComboBox();
            this.radioButtonGenre = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.searchReviseMainPanel1 = new SearchReviseMainPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderTop = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.buttonAllExecute);
            this.panel1.Controls.Add(this.buttonSelectedExecute);
            this.panel1.Controls.Add(this.buttonSelectedDelete);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1002, 114);
            this.panel1.TabIndex = 0;
            // 
            // buttonAllExecute
            // 
            this.buttonAllExecute.Location = new System.Drawing.Point(316, 43);
            this.buttonAllExecute.Name = "buttonAllExecute";
            this.buttonAllExecute.Size = new System.Drawing.Size(124, 24);
            this.buttonAllExecute.TabIndex = 30;
            this.buttonAllExecute.Text = "全て実行";
            this.buttonAllExecute.UseVisualStyleBackColor = true;
            this.buttonAllExecute.Click += new System.EventHandler(this.buttonAllExecute_Click);
            // 
            // buttonSelectedExecute
            // 
            this.buttonSelectedExecute.Location = new System.Drawing.Point(316, 15);
            this.buttonSelectedExecute.Name = "buttonSelectedExecute";
            this.buttonSelectedExecute.Size = new System.Drawing.Size(124, 24);
            this.buttonSelectedExecute.TabIndex = 29;
            this.buttonSelectedExecute.Text = "選択実行";
            this.buttonSelectedExecute.UseVisualStyleBackColor = true;
            this.buttonSelectedExecute.Click += new System.EventHandler(this.buttonSelectedExecute_Click);
            // 
            // buttonSelectedDelete
            // 
            this.buttonSelectedDelete.Location = new System.Drawing.Point(493, 15);
            this.buttonSelectedDelete.Name = "buttonSelectedDelete";
            this.buttonSelectedDelete.Size = new System.Drawing.Size(82, 52);
            this.buttonSelectedDelete.TabIndex = 28;
            this.buttonSelectedDelete.Text = "選択消去";
            this.buttonSelectedDelete.UseVisualStyleBackColor = true;
            this.buttonSelectedDelete.Click += new System.EventHandler(this.buttonSelectedDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(414, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "（注）ジャンル別で読み込む時は、商品コード指定形式の検索条件は読み込まれません";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonToDo);
            this.groupBox1.Controls.Add(this.jSearchIndesxesComboBox);
            this.groupBox1.Controls.Add(this.radioButtonGenre);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 75);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表示対象";
            // 
            // radioButtonToDo
            // 
            this.radioButtonToDo.AutoSize = true;
            this.radioButtonToDo.Location = new System.Drawing.Point(21, 53);
            this.radioButtonToDo.Name = "radioButtonToDo";
            this.radioButtonToDo.Size = new System.Drawing.Size(134, 16);
            this.radioButtonToDo.TabIndex = 5;
            this.radioButtonToDo.TabStop = true;
            this.radioButtonToDo.Text = "お知らせ日を過ぎたもの";
            this.radioButtonToDo.UseVisualStyleBackColor = true;
            this.radioButtonToDo.CheckedChanged += new System.EventHandler(this.radioButtonToDo_CheckedChanged);
            // 
            // jSearchIndesxesComboBox
            // 
            this.jSearchIndesxesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jSearchIndesxesComboBox.FormattingEnabled = true;
            this.jSearchIndesxesComboBox.ItemHeight = 12;
            this.jSearchIndesxesComboBox.Location = new System.Drawing.Point(99, 27);
            this.jSearchIndesxesComboBox.MaxDropDownItems = 14;
            this.jSearchIndesxesComboBox.Name = "jSearchIndesxesComboBox";
            this.jSearchIndesxesComboBox.Size = new System.Drawing.Size(167, 20);
            this.jSearchIndesxesComboBox.TabIndex = 4;
            this.jSearchIndesxesComboBox.TabStop = false;
            this.jSearchIndesxesComboBox.SelectedIndexChanged += new System.EventHandler(this.jSearchIndesxesComboBox_SelectedIndexChanged);
            // 
            // radioButtonGenre
            // 
            this.radioButtonGenre.AutoSize = true;
            this.radioButtonGenre.Location = new System.Drawing.Point(21, 31);
            this.radioButtonGenre.Name = "radioButtonGenre";
            this.radioButtonGenre.Size = new System.Drawing.Size(72, 16);
            this.radioButtonGenre.TabIndex = 1;
            this.radioButtonGenre.TabStop = true;
            this.radioButtonGenre.Text = "ジャンル別";
            this.radioButtonGenre.UseVisualStyleBackColor = true;
            this.radioButtonGenre.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(21, 11);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(44, 16);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全て";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonClose);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(914, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(88, 114);
            this.panel5.TabIndex = 24;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(14, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(62, 23);
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.searchReviseMainPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(668, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(334, 474);
            this.panel2.TabIndex = 1;
            // 
            // searchReviseMainPanel1
            // 
            this.searchReviseMainPanel1.BackColor = System.Drawing.Color.Black;
            this.searchReviseMainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchReviseMainPanel1.Location = new System.Drawing.Point(0, 0);
            this.searchReviseMainPanel1.Name = "searchReviseMainPanel1";
            this.searchReviseMainPanel1.Size = new System.Drawing.Size(334, 474);
            this.searchReviseMainPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listView1);
            this.panel3.Controls.Add(this.panelUnderRIght);
            this.panel3.Controls.Add(this.panelUnderUnder);
            this.panel3.Controls.Add(this.panelUnderLeft);
            this.panel3.Controls.Add(this.panelUnderTop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 114);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(668, 474);
            this.panel3.TabIndex = 2;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(4, 4);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(660, 466);
            this.listView1.TabIndex = 10;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(664, 4);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 466);
            this.panelUnderRIght.TabIndex = 9;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 470);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(664, 4);
            this.panelUnderUnder.TabIndex = 8;
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 4);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 470);
            this.panelUnderLeft.TabIndex = 6;
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = System.Drawing.Color.Black;
            this.panelUnderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnderTop.Location = new System.Drawing.Point(0, 0);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new System.Drawing.Size(668, 4);
            this.panelUnderTop.TabIndex = 5;
            // 
            // GSearchConditionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 588);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GSearchConditionForm";
            this.Text = "選択条件一覧";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GSearchConditionForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelUnderTop;
        private System.Windows.Forms.Panel panelUnderLeft;
        private System.Windows.Forms.Panel panelUnderUnder;
        private System.Windows.Forms.Panel panelUnderRIght;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.RadioButton radioButtonGenre;
        private System.Windows.Forms.ComboBox jSearchIndesxesComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSelectedDelete;
        private System.Windows.Forms.Button buttonAllExecute;
        private System.Windows.Forms.Button buttonSelectedExecute;
        private System.Windows.Forms.RadioButton radioButtonToDo;
        private SearchReviseMainPanel searchReviseMainPanel1;
    }
}
