namespace AmazonSearch
{
    partial class ResultItemsList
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.panelLink = new System.Windows.Forms.Panel();
            this.buttonLink = new System.Windows.Forms.Button();
            this.panelLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(336, 389);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // panelLink
            // 
            this.panelLink.BackColor = System.Drawing.Color.Black;
            this.panelLink.Controls.Add(this.buttonLink);
            this.panelLink.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLink.Location = new System.Drawing.Point(0, 389);
            this.panelLink.Name = "panelLink";
            this.panelLink.Size = new System.Drawing.Size(336, 28);
            this.panelLink.TabIndex = 1;
            // 
            // buttonLink
            // 
            this.buttonLink.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonLink.Location = new System.Drawing.Point(4, 3);
            this.buttonLink.Name = "buttonLink";
            this.buttonLink.Size = new System.Drawing.Size(200, 23);
            this.buttonLink.TabIndex = 0;
            this.buttonLink.Text = "選択アイテムのアソシエイトリンク";
            this.buttonLink.UseVisualStyleBackColor = false;
            this.buttonLink.Click += new System.EventHandler(this.buttonLink_Click);
            // 
            // ResultItemsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panelLink);
            this.Name = "ResultItemsList";
            this.Size = new System.Drawing.Size(336, 417);
            this.panelLink.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panelLink;
        private System.Windows.Forms.Button buttonLink;
    }
}
