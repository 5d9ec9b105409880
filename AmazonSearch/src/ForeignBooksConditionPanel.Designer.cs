namespace AmazonSearch
{
    partial class ForeignBooksConditionPanel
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
            this.textBoxPublisher = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.textBoxAuthor = new AmazonSearch.TextBoxWithBlankPasteButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bookSortComboBox1 = new MSComboBox.ForeignBooksSortCB();
            this.SuspendLayout();
            // 
            // textBoxPublisher
            // 
            this.textBoxPublisher.BackColor = System.Drawing.Color.Transparent;
            this.textBoxPublisher.Location = new System.Drawing.Point(73, 55);
            this.textBoxPublisher.Name = "textBoxPublisher";
            this.textBoxPublisher.Size = new System.Drawing.Size(243, 20);
            this.textBoxPublisher.TabIndex = 16;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.BackColor = System.Drawing.Color.Transparent;
            this.textBoxAuthor.Location = new System.Drawing.Point(73, 30);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(243, 20);
            this.textBoxAuthor.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(31, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "出版社";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(42, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "著者";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "ソート順";
            // 
            // bookSortComboBox1
            // 
            this.bookSortComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bookSortComboBox1.FormattingEnabled = true;
            this.bookSortComboBox1.IsUpward = false;
            this.bookSortComboBox1.Location = new System.Drawing.Point(73, 5);
            this.bookSortComboBox1.Name = "bookSortComboBox1";
            this.bookSortComboBox1.Size = new System.Drawing.Size(159, 20);
            this.bookSortComboBox1.TabIndex = 17;
            // 
            // ForeignBooksConditionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.bookSortComboBox1);
            this.Controls.Add(this.textBoxPublisher);
            this.Controls.Add(this.textBoxAuthor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "ForeignBooksConditionPanel";
            this.Size = new System.Drawing.Size(361, 93);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBoxWithBlankPasteButton textBoxPublisher;
        private TextBoxWithBlankPasteButton textBoxAuthor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private MSComboBox.ForeignBooksSortCB bookSortComboBox1;
    }
}
