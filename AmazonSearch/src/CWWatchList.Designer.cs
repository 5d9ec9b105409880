namespace AmazonSearch
{
    partial class CWWatchList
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAlter = new System.Windows.Forms.Button();
            this.buttonSelectedDelete = new System.Windows.Forms.Button();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderTop = new System.Windows.Forms.Panel();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel1.Controls.Add(this.buttonAlter);
            this.panel1.Controls.Add(this.buttonSelectedDelete);
            this.panel1.Controls.Add(this.buttonExecute);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 29);
            this.panel1.TabIndex = 1;
            // 
            // buttonAlter
            // 
            this.buttonAlter.Location = new System.Drawing.Point(315, 3);
            this.buttonAlter.Name = "buttonAlter";
            this.buttonAlter.Size = new System.Drawing.Size(75, 23);
            this.buttonAlter.TabIndex = 7;
            this.buttonAlter.Text = "条件更新";
            this.buttonAlter.UseVisualStyleBackColor = true;
            this.buttonAlter.Click += new System.EventHandler(this.buttonAlter_Click);
            // 
            // buttonSelectedDelete
            // 
            this.buttonSelectedDelete.Location = new System.Drawing.Point(154, 3);
            this.buttonSelectedDelete.Name = "buttonSelectedDelete";
            this.buttonSelectedDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectedDelete.TabIndex = 6;
            this.buttonSelectedDelete.Text = "選択削除";
            this.buttonSelectedDelete.UseVisualStyleBackColor = true;
            this.buttonSelectedDelete.Click += new System.EventHandler(this.buttonSelectedDelete_Click);
            // 
            // buttonExecute
            // 
            this.buttonExecute.Location = new System.Drawing.Point(235, 3);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(75, 23);
            this.buttonExecute.TabIndex = 3;
            this.buttonExecute.Text = "選択再実行";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 29);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 268);
            this.panelUnderLeft.TabIndex = 5;
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = System.Drawing.Color.Black;
            this.panelUnderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnderTop.Location = new System.Drawing.Point(4, 29);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new System.Drawing.Size(438, 4);
            this.panelUnderTop.TabIndex = 6;
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(438, 33);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 264);
            this.panelUnderRIght.TabIndex = 7;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(4, 33);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(434, 264);
            this.listView1.TabIndex = 12;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 297);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 4);
            this.panel2.TabIndex = 2;
            // 
            // CWWatchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panelUnderRIght);
            this.Controls.Add(this.panelUnderTop);
            this.Controls.Add(this.panelUnderLeft);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "CWWatchList";
            this.Size = new System.Drawing.Size(442, 301);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelUnderLeft;
        private System.Windows.Forms.Panel panelUnderTop;
        private System.Windows.Forms.Panel panelUnderRIght;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonExecute;
        private System.Windows.Forms.Button buttonSelectedDelete;
        private System.Windows.Forms.Button buttonAlter;
    }
}
