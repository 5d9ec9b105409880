namespace AmazonSearch
{
    partial class BookConditionPanel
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
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPublisher = new TextBoxWithBlankPasteButton();
            this.textBoxAuthor = new TextBoxWithBlankPasteButton();
            this.bookSortComboBox1 = new MSComboBox.BookSortCB();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "ソート順";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(42, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "著者";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(31, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "出版社";
            // 
            // textBoxPublisher
            // 
            this.textBoxPublisher.BackColor = System.Drawing.Color.Transparent;
            this.textBoxPublisher.Location = new System.Drawing.Point(73, 55);
            this.textBoxPublisher.Name = "textBoxPublisher";
            this.textBoxPublisher.Size = new System.Drawing.Size(243, 20);
            this.textBoxPublisher.TabIndex = 10;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.BackColor = System.Drawing.Color.Transparent;
            this.textBoxAuthor.Location = new System.Drawing.Point(73, 30);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(243, 20);
            this.textBoxAuthor.TabIndex = 9;
            // 
            // bookSortComboBox1
            // 
            this.bookSortComboBox1.FormattingEnabled = true;
            this.bookSortComboBox1.IsUpward = false;
            this.bookSortComboBox1.Location = new System.Drawing.Point(73, 5);
            this.bookSortComboBox1.Name = "bookSortComboBox1";
            this.bookSortComboBox1.Size = new System.Drawing.Size(159, 20);
            this.bookSortComboBox1.TabIndex = 11;
            // 
            // BookConditionPanel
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
            this.Name = "BookConditionPanel";
            this.Size = new System.Drawing.Size(361, 93);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TextBoxWithBlankPasteButton textBoxAuthor;
        private TextBoxWithBlankPasteButton textBoxPublisher;
        private MSComboBox.BookSortCB bookSortComboBox1;
    }
}
