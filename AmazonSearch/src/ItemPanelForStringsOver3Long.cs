/*
 * Shows an attribute name beside a list of its values: the title sits in a fixed left panel, an
 * 8-pixel spacer follows, and a ListView in List mode fills the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    public class ItemPanelForStringsOver3Long : UserControl
    {
        private IContainer components = null;
        private Panel panel1;
        private TextBox textBoxTitle;
        private Panel panel2;
        private ListView listView1;

        /// <summary>
        /// Adds each string of contents as a list item, in order, and puts atribute in the title
        /// box; contents must not be null.
        /// </summary>
        public ItemPanelForStringsOver3Long(String atribute,String [] contents)
        {
            InitializeComponent();
            this.listView1.GridLines = true;
            this.listView1.View = View.List;
            foreach (String content in contents)
            {
                this.listView1.Items.Add(content);
            }
            this.textBoxTitle.Text = atribute;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added list first and title panel last, and WinForms docks the last-added
        /// control first, so the title panel lands at the left edge, the spacer next to it, and the
        /// list fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.textBoxTitle = new TextBox();
            this.panel2 = new Panel();
            this.listView1 = new ListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.textBoxTitle);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(93, 56);
            this.panel1.TabIndex = 4;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new Point(0, 17);
            this.textBoxTitle.Multiline = true;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(93, 23);
            this.textBoxTitle.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(93, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(8, 56);
            this.panel2.TabIndex = 5;
            // 
            // listView1
            // 
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(101, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(239, 56);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // ItemPanelForStringsOver3Long
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ItemPanelForStringsOver3Long";
            this.Size = new Size(340, 56);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
