namespace AmazonSearch
{
    partial class FavorateURLForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavorateURLForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSearchUnderThisNode = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonAddFolder = new System.Windows.Forms.Button();
            this.buttonABR = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.textBoxFolderOrSearchName = new System.Windows.Forms.TextBox();
            this.labelFolderOrSearchName = new System.Windows.Forms.Label();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.panelUnderUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.buttonSearchUnderThisNode);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.buttonAddFolder);
            this.panel2.Controls.Add(this.buttonABR);
            this.panel2.Controls.Add(this.buttonDelete);
            this.panel2.Controls.Add(this.textBoxFolderOrSearchName);
            this.panel2.Controls.Add(this.labelFolderOrSearchName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 56);
            this.panel2.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonClose.Location = new System.Drawing.Point(215, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(64, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "閉じる";
            this.toolTip1.SetToolTip(this.buttonClose, "ウィンドウを閉じます");
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSearchUnderThisNode
            // 
            this.buttonSearchUnderThisNode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSearchUnderThisNode.Location = new System.Drawing.Point(214, 27);
            this.buttonSearchUnderThisNode.Name = "buttonSearchUnderThisNode";
            this.buttonSearchUnderThisNode.Size = new System.Drawing.Size(64, 23);
            this.buttonSearchUnderThisNode.TabIndex = 6;
            this.buttonSearchUnderThisNode.Text = "検索";
            this.toolTip1.SetToolTip(this.buttonSearchUnderThisNode, "選択中のページ（もしくはフォルダに含まれるページ）の検索可能なアイテムを検索に加えます");
            this.buttonSearchUnderThisNode.UseVisualStyleBackColor = false;
            this.buttonSearchUnderThisNode.Click += new System.EventHandler(this.buttonSearchUnderThisNode_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "C";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // buttonAddFolder
            // 
            this.buttonAddFolder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonAddFolder.Location = new System.Drawing.Point(51, 26);
            this.buttonAddFolder.Name = "buttonAddFolder";
            this.buttonAddFolder.Size = new System.Drawing.Size(104, 23);
            this.buttonAddFolder.TabIndex = 4;
            this.buttonAddFolder.Text = "新規フォルダ追加";
            this.toolTip1.SetToolTip(this.buttonAddFolder, "新規フォルダを追加します");
            this.buttonAddFolder.UseVisualStyleBackColor = false;
            this.buttonAddFolder.Click += new System.EventHandler(this.buttonAddFolder_Click);
            // 
            // buttonABR
            // 
            this.buttonABR.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonABR.ForeColor = System.Drawing.Color.Brown;
            this.buttonABR.Location = new System.Drawing.Point(158, 26);
            this.buttonABR.Name = "buttonABR";
            this.buttonABR.Size = new System.Drawing.Size(52, 23);
            this.buttonABR.TabIndex = 3;
            this.buttonABR.Text = "aBr";
            this.toolTip1.SetToolTip(this.buttonABR, "選択中のページを付属ブラウザで表示します");
            this.buttonABR.UseVisualStyleBackColor = false;
            this.buttonABR.Click += new System.EventHandler(this.buttonABR_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDelete.Location = new System.Drawing.Point(7, 26);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(38, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "消去";
            this.toolTip1.SetToolTip(this.buttonDelete, "選択中の項目（フォルダ）を削除します");
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // textBoxFolderOrSearchName
            // 
            this.textBoxFolderOrSearchName.Location = new System.Drawing.Point(46, 4);
            this.textBoxFolderOrSearchName.Name = "textBoxFolderOrSearchName";
            this.textBoxFolderOrSearchName.Size = new System.Drawing.Size(164, 19);
            this.textBoxFolderOrSearchName.TabIndex = 1;
            this.textBoxFolderOrSearchName.TabStop = false;
            // 
            // labelFolderOrSearchName
            // 
            this.labelFolderOrSearchName.AutoSize = true;
            this.labelFolderOrSearchName.BackColor = System.Drawing.Color.Transparent;
            this.labelFolderOrSearchName.ForeColor = System.Drawing.Color.White;
            this.labelFolderOrSearchName.Location = new System.Drawing.Point(5, 6);
            this.labelFolderOrSearchName.Name = "labelFolderOrSearchName";
            this.labelFolderOrSearchName.Size = new System.Drawing.Size(40, 12);
            this.labelFolderOrSearchName.TabIndex = 0;
            this.labelFolderOrSearchName.Text = "フォルダ";
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 56);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 320);
            this.panelUnderLeft.TabIndex = 6;
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(286, 56);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 320);
            this.panelUnderRIght.TabIndex = 9;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Controls.Add(this.checkBox1);
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 353);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(282, 23);
            this.panelUnderUnder.TabIndex = 10;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(6, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(81, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "手前に表示";
            this.toolTip1.SetToolTip(this.checkBox1, "常に手前に表示するかどうかを切り替えます");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(4, 56);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(282, 297);
            this.treeView1.TabIndex = 11;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseMove);
            this.treeView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyUp);
            this.treeView1.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OpenIcon01.ico");
            this.imageList1.Images.SetKeyName(1, "OpenIcon02.ico");
            this.imageList1.Images.SetKeyName(2, "ItemURLIco.ico");
            this.imageList1.Images.SetKeyName(3, "ItemURLIco.ico");
            // 
            // FavorateURLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 376);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panelUnderUnder);
            this.Controls.Add(this.panelUnderRIght);
            this.Controls.Add(this.panelUnderLeft);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FavorateURLForm";
            this.Text = "FavorateURLForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FavorateURLForm_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelUnderUnder.ResumeLayout(false);
            this.panelUnderUnder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonAddFolder;
        private System.Windows.Forms.Button buttonABR;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TextBox textBoxFolderOrSearchName;
        private System.Windows.Forms.Label labelFolderOrSearchName;
        private System.Windows.Forms.Panel panelUnderLeft;
        private System.Windows.Forms.Panel panelUnderRIght;
        private System.Windows.Forms.Panel panelUnderUnder;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button buttonSearchUnderThisNode;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
