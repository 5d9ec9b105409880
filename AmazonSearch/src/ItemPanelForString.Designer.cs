namespace AmazonSearch
{
    partial class ItemPanelForString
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxTitle3 = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textBoxContents2 = new System.Windows.Forms.TextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.textBoxContents = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBoxTitle3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(93, 19);
			this.panel1.TabIndex = 0;
			// 
			// textBoxTitle3
			// 
			this.textBoxTitle3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTitle3.Location = new System.Drawing.Point(0, 0);
			this.textBoxTitle3.Name = "textBoxTitle3";
			this.textBoxTitle3.Size = new System.Drawing.Size(93, 19);
			this.textBoxTitle3.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(93, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(8, 19);
			this.panel2.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.textBoxContents2);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(101, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(218, 19);
			this.panel3.TabIndex = 2;
			// 
			// textBoxContents2
			// 
			this.textBoxContents2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxContents2.Location = new System.Drawing.Point(0, 0);
			this.textBoxContents2.Name = "textBoxContents2";
			this.textBoxContents2.Size = new System.Drawing.Size(218, 19);
			this.textBoxContents2.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.Controls.Add(this.textBoxTitle);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(93, 19);
			this.panel4.TabIndex = 2;
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTitle.Location = new System.Drawing.Point(0, 0);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(93, 19);
			this.textBoxTitle.TabIndex = 0;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(93, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(8, 19);
			this.panel5.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Dock = System.Windows.Forms.DockStyle.Right;
			this.button1.Location = new System.Drawing.Point(273, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(15, 19);
			this.button1.TabIndex = 5;
			this.button1.Text = "c";
			this.toolTip1.SetToolTip(this.button1, "左のテキストをクリップボードにコピーします");
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBoxContents
			// 
			this.textBoxContents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxContents.Location = new System.Drawing.Point(101, 0);
			this.textBoxContents.Multiline = true;
			this.textBoxContents.Name = "textBoxContents";
			this.textBoxContents.Size = new System.Drawing.Size(172, 19);
			this.textBoxContents.TabIndex = 6;
			this.textBoxContents.MouseLeave += new System.EventHandler(this.textBoxContents_MouseLeave);
			this.textBoxContents.MouseEnter += new System.EventHandler(this.textBoxContents_MouseEnter);
			// 
			// ItemPanelForString
			// 
			this.Controls.Add(this.textBoxContents);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Name = "ItemPanelForString";
			this.Size = new System.Drawing.Size(288, 19);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxTitle3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBoxContents2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxContents;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip tt;
	}
}
