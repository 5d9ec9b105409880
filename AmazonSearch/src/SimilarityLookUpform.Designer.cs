namespace AmazonSearch
{
    partial class SimilarityLookUpform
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimilarityLookUpform));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNotFound = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFound = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderTop = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.labelNotFound);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelFound);
            this.panel1.Controls.Add(this.buttonSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 69);
            this.panel1.TabIndex = 3;
            // 
            // labelNotFound
            // 
            this.labelNotFound.AutoSize = true;
            this.labelNotFound.Location = new System.Drawing.Point(27, 17);
            this.labelNotFound.Name = "labelNotFound";
            this.labelNotFound.Size = new System.Drawing.Size(298, 12);
            this.labelNotFound.TabIndex = 24;
            this.labelNotFound.Text = "選択したアイテム群に類似したアイテムが見つかりませんでした。";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(352, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 69);
            this.panel3.TabIndex = 23;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(14, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "複数選択可";
            // 
            // labelFound
            // 
            this.labelFound.AutoSize = true;
            this.labelFound.Location = new System.Drawing.Point(3, 17);
            this.labelFound.Name = "labelFound";
            this.labelFound.Size = new System.Drawing.Size(319, 12);
            this.labelFound.TabIndex = 21;
            this.labelFound.Text = "選択したアイテムを買った人は次のようなアイテムをよく買っています。";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(19, 40);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(199, 23);
            this.buttonSearch.TabIndex = 18;
            this.buttonSearch.Text = "選択されているアイテムを検索する";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Controls.Add(this.panelUnderRIght);
            this.panel2.Controls.Add(this.panelUnderUnder);
            this.panel2.Controls.Add(this.panelUnderLeft);
            this.panel2.Controls.Add(this.panelUnderTop);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(440, 197);
            this.panel2.TabIndex = 4;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(4, 4);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(432, 189);
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(436, 4);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 189);
            this.panelUnderRIght.TabIndex = 8;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 193);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(436, 4);
            this.panelUnderUnder.TabIndex = 7;
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 4);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 193);
            this.panelUnderLeft.TabIndex = 5;
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = System.Drawing.Color.Black;
            this.panelUnderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnderTop.Location = new System.Drawing.Point(0, 0);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new System.Drawing.Size(440, 4);
            this.panelUnderTop.TabIndex = 4;
            // 
            // SimilarityLookUpform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 266);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimilarityLookUpform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimilarityLookUpForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panelUnderRIght;
        private System.Windows.Forms.Panel panelUnderUnder;
        private System.Windows.Forms.Panel panelUnderLeft;
        private System.Windows.Forms.Panel panelUnderTop;
        private System.Windows.Forms.Label labelFound;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelNotFound;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
