namespace AmazonSearch
{
    partial class ListManiaWindow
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxListId = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonCondition = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnTitle = new System.Windows.Forms.ColumnHeader();
            this.columnComment = new System.Windows.Forms.ColumnHeader();
            this.columnRating = new System.Windows.Forms.ColumnHeader();
            this.columnNew = new System.Windows.Forms.ColumnHeader();
            this.columnUsed = new System.Windows.Forms.ColumnHeader();
            this.columnCollectible = new System.Windows.Forms.ColumnHeader();
            this.panelMask = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.textBoxListId);
            this.panelTop.Controls.Add(this.buttonSearch);
            this.panelTop.Controls.Add(this.buttonCondition);
            this.panelTop.Controls.Add(this.buttonClose);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(760, 36);
            this.panelTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "リストマニアID";
            // 
            // textBoxListId
            // 
            this.textBoxListId.Location = new System.Drawing.Point(92, 8);
            this.textBoxListId.Name = "textBoxListId";
            this.textBoxListId.ReadOnly = true;
            this.textBoxListId.Size = new System.Drawing.Size(150, 19);
            this.textBoxListId.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(256, 6);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(220, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "選択されているアイテムを検索に加える";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonCondition
            // 
            this.buttonCondition.Location = new System.Drawing.Point(482, 6);
            this.buttonCondition.Name = "buttonCondition";
            this.buttonCondition.Size = new System.Drawing.Size(190, 23);
            this.buttonCondition.TabIndex = 3;
            this.buttonCondition.Text = "ASINを検索条件に設定する";
            this.buttonCondition.UseVisualStyleBackColor = true;
            this.buttonCondition.Click += new System.EventHandler(this.buttonCondition_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(684, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(62, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTitle,
            this.columnComment,
            this.columnRating,
            this.columnNew,
            this.columnUsed,
            this.columnCollectible});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 36);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(760, 390);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnTitle
            // 
            this.columnTitle.Text = "タイトル";
            this.columnTitle.Width = 220;
            // 
            // columnComment
            // 
            this.columnComment.Text = "コメント";
            this.columnComment.Width = 250;
            // 
            // columnRating
            // 
            this.columnRating.Text = "評価";
            this.columnRating.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnRating.Width = 40;
            // 
            // columnNew
            // 
            this.columnNew.Text = "新品最安";
            this.columnNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnNew.Width = 76;
            // 
            // columnUsed
            // 
            this.columnUsed.Text = "中古最安";
            this.columnUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnUsed.Width = 76;
            // 
            // columnCollectible
            // 
            this.columnCollectible.Text = "コレ最安";
            this.columnCollectible.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCollectible.Width = 76;
            // 
            // panelMask
            // 
            this.panelMask.BackColor = System.Drawing.Color.White;
            this.panelMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMask.Location = new System.Drawing.Point(0, 0);
            this.panelMask.Name = "panelMask";
            this.panelMask.Size = new System.Drawing.Size(760, 426);
            this.panelMask.TabIndex = 6;
            // 
            // ListManiaWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 426);
            this.Controls.Add(this.panelMask);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panelTop);
            this.Name = "ListManiaWindow";
            this.Text = "リストマニア";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxListId;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonCondition;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnTitle;
        private System.Windows.Forms.ColumnHeader columnComment;
        private System.Windows.Forms.ColumnHeader columnRating;
        private System.Windows.Forms.ColumnHeader columnNew;
        private System.Windows.Forms.ColumnHeader columnUsed;
        private System.Windows.Forms.ColumnHeader columnCollectible;
        private System.Windows.Forms.Panel panelMask;
    }
}
