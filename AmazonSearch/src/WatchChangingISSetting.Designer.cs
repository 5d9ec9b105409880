namespace AmazonSearch
{
    partial class WatchChangingISSetting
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
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.checkBoxNewItem = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Size = new System.Drawing.Size(354, 26);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Location = new System.Drawing.Point(40, 8);
            this.labelTitle.Text = "通知条件";
            this.labelTitle.Name = "labelTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 37);
            this.label1.Text = "検索条件名";
            this.label1.Name = "label1";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(80, 33);
            this.textBoxName.Size = new System.Drawing.Size(264, 19);
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.BackColor = System.Drawing.Color.White;
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TabIndex = 1;
            // 
            // checkBoxNewItem
            // 
            this.checkBoxNewItem.AutoSize = true;
            this.checkBoxNewItem.Checked = true;
            this.checkBoxNewItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNewItem.Location = new System.Drawing.Point(9, 62);
            this.checkBoxNewItem.Text = "新しいアイテムが見つかった時";
            this.checkBoxNewItem.UseVisualStyleBackColor = true;
            this.checkBoxNewItem.Name = "checkBoxNewItem";
            this.checkBoxNewItem.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 88);
            this.label2.Text = "これまでに見つかっているアイテム";
            this.label2.Name = "label2";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(9, 106);
            this.listView1.Size = new System.Drawing.Size(336, 440);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 3;
            // 
            // WatchChangingISSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxNewItem);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelTitle);
            this.Name = "WatchChangingISSetting";
            this.Size = new System.Drawing.Size(354, 558);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.CheckBox checkBoxNewItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listView1;
    }
}
