/*
 * Shows saved search conditions as a folder tree, lets the user organise them, and stores the tree
 * in a db4o object file. Each TreeNode carries a GTreeNodeItem in its Tag. LoadCurrentFile turns
 * the stored item graph into nodes through MakeNodes, and SaveWithNaming turns the live nodes back
 * into a fresh cloned graph through MakeGtreeNodeItem, so the tree view is what gets saved.
 * Selection, rename, drag and drop, and delete handlers keep _currentSelectedNode and
 * _currentFolderNode in step and set Constant.isFileDirty. They also report to the MainControl
 * given through ResisterMainControl, which must be registered before any handler that calls it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;

using com.db4o;
using System.Xml.Serialization;





namespace AmazonSearch
{
    /// <summary>
    /// A user control that owns the saved-condition tree. Other code calls it to load, save,
    /// select, add or execute conditions, and it sends condition display and execution requests
    /// back to the registered MainControl.
    /// </summary>
    public class GsearchTreeView : UserControl, IResisterMainControlable
    {
        private System.ComponentModel.IContainer components;
      
        private Panel panelTitle;
        private Label label1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private Panel panelUnderTop;
        private Panel panelUnderLeft;
        private Panel panelUnderUnder;
        private TreeView treeView1;
        private Panel panelUnderRIght;
        private Button buttonAddFolder;
        private Button buttonSearchExecute;
        private Button buttonDelete;
        private System.Windows.Forms.TextBox textBoxFolderOrSearchName;
        private Label labelFolderOrSearchName;
        private ImageList imageList1;
        private Label label2;
        private TextBox textBoxFileName;
        private Button button1;
    


        /// <summary>
        /// Receives condition display, new-mode and execution requests; it is null until
        /// ResisterMainControl has been called.
        /// </summary>
        private MainControl _mainControl;
        private PictureBox pictureAida;
        private PictureBox pictureBoxIn;
        
        
        



        /// <summary>
        /// Top node of the view, built from the RootFolder item; SaveWithNaming and the recursive
        /// walks all start here.
        /// </summary>
        TreeNode _rootTreeNode;
        /// <summary>
        /// Node built from the NewFolder item by MakeNodes; delete, SetFocusOnNew and
        /// ShowNodewhichHasThisGSC fall back to it.
        /// </summary>
        TreeNode _newTreeNode;
        /// <summary>
        /// Item graph last read from or written to a file; SaveWithNaming replaces it with a fresh
        /// clone of the view.
        /// </summary>
        GTreeNodeItem _rootGTNI;

        /// <summary>
        /// _currentSelectedNode 検索実行　新規追加　などの対象になる
        /// </summary>
        TreeNode _currentSelectedNode;
        /// <summary>
        /// _currentFolderNode 新規フォルダ追加の・この下に新規フォルダを追加する・ボタンの対象になる
        /// </summary>
        TreeNode _currentFolderNode;

        /// <summary>
        /// True while DragOver programmatically selects a hover target, so the AfterSelect that
        /// this raises does not change the condition panel in MainControl.
        /// </summary>
        bool _IsDropping;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a title bar with the read-only file name box, a button strip, and the
        /// tree framed by four 4-pixel black panels; it also wires every tree event used below. The
        /// tree's default image indices 0 and 1 match those MakeNodes gives folder nodes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GsearchTreeView));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxIn = new System.Windows.Forms.PictureBox();
            this.pictureAida = new System.Windows.Forms.PictureBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderTop = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonAddFolder = new System.Windows.Forms.Button();
            this.buttonSearchExecute = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.textBoxFolderOrSearchName = new System.Windows.Forms.TextBox();
            this.labelFolderOrSearchName = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAida)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTitle.Controls.Add(this.label2);
            this.panelTitle.Controls.Add(this.textBoxFileName);
            this.panelTitle.Controls.Add(this.label1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(302, 26);
            this.panelTitle.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(89, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "ファイル名";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.textBoxFileName.Location = new System.Drawing.Point(139, 4);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.ReadOnly = true;
            this.textBoxFileName.Size = new System.Drawing.Size(139, 19);
            this.textBoxFileName.TabIndex = 1;
            this.textBoxFileName.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "検索条件一覧　";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 380);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBoxIn);
            this.panel3.Controls.Add(this.pictureAida);
            this.panel3.Controls.Add(this.treeView1);
            this.panel3.Controls.Add(this.panelUnderRIght);
            this.panel3.Controls.Add(this.panelUnderUnder);
            this.panel3.Controls.Add(this.panelUnderLeft);
            this.panel3.Controls.Add(this.panelUnderTop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(302, 330);
            this.panel3.TabIndex = 1;
            // 
            // pictureBoxIn
            // 
            this.pictureBoxIn.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxIn.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIn.Image")));
            this.pictureBoxIn.Location = new System.Drawing.Point(155, 57);
            this.pictureBoxIn.Name = "pictureBoxIn";
            this.pictureBoxIn.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxIn.TabIndex = 13;
            this.pictureBoxIn.TabStop = false;
            this.pictureBoxIn.Visible = false;
            // 
            // pictureAida
            // 
            this.pictureAida.BackColor = System.Drawing.Color.Transparent;
            this.pictureAida.Image = ((System.Drawing.Image)(resources.GetObject("pictureAida.Image")));
            this.pictureAida.Location = new System.Drawing.Point(159, 102);
            this.pictureAida.Name = "pictureAida";
            this.pictureAida.Size = new System.Drawing.Size(16, 16);
            this.pictureAida.TabIndex = 10;
            this.pictureAida.TabStop = false;
            this.pictureAida.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(294, 322);
            this.treeView1.TabIndex = 9;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseMove);
            this.treeView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyUp);
            this.treeView1.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
            this.treeView1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterExpand);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OpenIcon01.ico");
            this.imageList1.Images.SetKeyName(1, "OpenIcon02.ico");
            this.imageList1.Images.SetKeyName(2, "ItemLookUpIcon.ico");
            this.imageList1.Images.SetKeyName(3, "ItemSearchIcon.ico");
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(298, 4);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 322);
            this.panelUnderRIght.TabIndex = 8;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 326);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(298, 4);
            this.panelUnderUnder.TabIndex = 7;
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 4);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 326);
            this.panelUnderLeft.TabIndex = 5;
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = System.Drawing.Color.Black;
            this.panelUnderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnderTop.Location = new System.Drawing.Point(0, 0);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new System.Drawing.Size(302, 4);
            this.panelUnderTop.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.buttonAddFolder);
            this.panel2.Controls.Add(this.buttonSearchExecute);
            this.panel2.Controls.Add(this.buttonDelete);
            this.panel2.Controls.Add(this.textBoxFolderOrSearchName);
            this.panel2.Controls.Add(this.labelFolderOrSearchName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 50);
            this.panel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(7, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "C";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonAddFolder
            // 
            this.buttonAddFolder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonAddFolder.Location = new System.Drawing.Point(174, 27);
            this.buttonAddFolder.Name = "buttonAddFolder";
            this.buttonAddFolder.Size = new System.Drawing.Size(104, 23);
            this.buttonAddFolder.TabIndex = 4;
            this.buttonAddFolder.Text = "新規フォルダ追加";
            this.buttonAddFolder.UseVisualStyleBackColor = false;
            this.buttonAddFolder.Click += new System.EventHandler(this.buttonAddFolder_Click);
            // 
            // buttonSearchExecute
            // 
            this.buttonSearchExecute.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSearchExecute.Location = new System.Drawing.Point(91, 26);
            this.buttonSearchExecute.Name = "buttonSearchExecute";
            this.buttonSearchExecute.Size = new System.Drawing.Size(80, 23);
            this.buttonSearchExecute.TabIndex = 3;
            this.buttonSearchExecute.Text = "検索実行";
            this.buttonSearchExecute.UseVisualStyleBackColor = false;
            this.buttonSearchExecute.Click += new System.EventHandler(this.buttonSearchExecute_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDelete.Location = new System.Drawing.Point(7, 26);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(81, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "消去";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // textBoxFolderOrSearchName
            // 
            this.textBoxFolderOrSearchName.Location = new System.Drawing.Point(46, 4);
            this.textBoxFolderOrSearchName.Name = "textBoxFolderOrSearchName";
            this.textBoxFolderOrSearchName.Size = new System.Drawing.Size(232, 19);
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
            // GsearchTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTitle);
            this.Name = "GsearchTreeView";
            this.Size = new System.Drawing.Size(302, 406);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAida)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// The three action buttons start disabled and are only enabled by ButtonSetting once a
        /// node is selected.
        /// </summary>
        public GsearchTreeView()
        {
            InitializeComponent();
            buttonDelete.Enabled = false;
            buttonSearchExecute.Enabled = false;
            buttonAddFolder.Enabled = false;
            treeView1.LabelEdit = true;
            treeView1.AllowDrop = true;
        }

        public void CheckRootTree()
        {
        }

        /// <summary>
        /// Loads Constant.currentFileName into the view, or creates it with the default tree when
        /// it does not exist.
        /// </summary>
        public void LoadCurrentFile()
        {
            // The file is checked before db4o opens it, so an unusable file is never handed to the
            // database.
            OpenFileState ofs = Constant.EnsureFileRegularityBeforLoad(Constant.currentFileName);
            if (ofs == OpenFileState.FileNotExist)  //新規ファイル作成
            {
                // A missing file is first written with the default Root/favourites/New tree, and
                // then shown.
                ClearAndMakeNodeAndSaveAndLoadWithCurrentFilename();
                return;
            }
            else if (ofs == OpenFileState.FileNotDb4oType)
            {
                openFileDialog1.CheckFileExists = false;
                MessageBox.Show("ファイルの種類が違います,新規ファイル名を入力するか、別のファイルを指定してください");
                openFileDialog1.Filter = "(検索条件保存ファイル(*.ajex)|*.ajex";
                openFileDialog1.FileName = "New001";
                // The dialog allows names that do not exist yet; the chosen name is loaded by
                // calling this method again, which can create it. On Cancel nothing changes and
                // the current tree stays shown.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Constant.currentFileName = openFileDialog1.FileName;
                    LoadCurrentFile();
                }
                return;

            }
            else if (ofs == OpenFileState.FileIsBroken)
            {
                openFileDialog1.CheckFileExists = false;
                MessageBox.Show("ファイルが不正です。新規ファイル名を入力するか、別のファイルを指定してください");
                openFileDialog1.Filter = "(検索条件保存ファイル(*.ajex)|*.ajex";
                openFileDialog1.FileName = "New001";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Constant.currentFileName = openFileDialog1.FileName;
                    LoadCurrentFile();
                }
                return;
            }


            // These db4o settings are global and apply to containers opened afterwards, so they
            // must come before OpenFile. Cascading activation loads whole child lists and
            // conditions; cascading update stores them together with their parent.
            com.db4o.Db4o.Configure().MessageLevel(0);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnUpdate(true);
            com.db4o.ObjectContainer db = com.db4o.Db4o.OpenFile(Constant.currentFileName);

            try
            {

                // Only the root item is queried; every other item is reached through its child
                // lists because activation cascades.
                IList<GTreeNodeItem> findedContainer = db.Query<GTreeNodeItem>(gtreeNodeItem => gtreeNodeItem.TreeNodeType == Constant.TreeNodeType.RootFolder);

                // The first RootFolder item is used; SaveWithNaming writes into a file it has just
                // deleted so that the file holds a single root.
                _rootGTNI = findedContainer[0];
                _rootTreeNode = MakeNodes(_rootGTNI);
                // The old nodes are only cleared after the new tree has been built, so the view
                // does not go empty while MakeNodes runs.
                treeView1.Nodes.Clear();


                treeView1.Nodes.Add(_rootTreeNode);
                _rootTreeNode.Expand();

                // A freshly loaded file matches its contents, so it is not marked as changed.
                Constant.isFileDirty = false;

            }
            finally
            {
                // The container is closed even when building the nodes throws, so the file is
                // never left open.
                db.Close();
            }

            UpdateCurrentFileNameOfTextBox();



        }


        /// <summary>
        /// Writes the current view to fileName and returns true when the written file passes the
        /// same regularity check that LoadCurrentFile uses. On failure it puts back the previous
        /// file from the backup copy and returns false.
        /// </summary>
        public bool SaveWithNaming(string fileName)
        {
            bool checkWellDone = true;

            bool doBackupDone = false;
            // Selecting the root first raises AfterSelect, so the panel and buttons show the root
            // state while the file is rewritten.
            treeView1.SelectedNode = _rootTreeNode;
            _currentSelectedNode = _rootTreeNode;
            _currentFolderNode = _rootTreeNode;


            // An existing target is copied to the single backup path (any older backup is deleted
            // first) and then deleted. db4o then writes a new file holding only the graph built
            // below, rather than adding a second root to the old one.
            if (System.IO.File.Exists(fileName) == true)
            {
                if (File.Exists(Constant.BackUpFileNameWithPath) == true)
                {
                    File.Delete(Constant.BackUpFileNameWithPath);
                }
                File.Copy(fileName, Constant.BackUpFileNameWithPath);
                doBackupDone = true;

                System.IO.File.Delete(fileName);
            }



            // Rebuilds the whole item graph from the view. Node order, nesting and expanded state
            // on screen are what get stored.
            _rootGTNI = MakeGtreeNodeItem(_rootTreeNode);

            // A tree whose top item is not RootFolder could not be found again by LoadCurrentFile,
            // so it is refused and the backup is restored.
            if (_rootGTNI.TreeNodeType != Constant.TreeNodeType.RootFolder)
            {
                System.Windows.Forms.MessageBox.Show("Top Node が不正です。保存に失敗しました");
                if (doBackupDone == true)
                {
                    File.Copy(Constant.BackUpFileNameWithPath, fileName);
                }

                return false;

            }


            com.db4o.Db4o.Configure().MessageLevel(0);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            com.db4o.ObjectContainer db = com.db4o.Db4o.OpenFile(fileName);

 

            try
            {
                // One Set stores the whole graph because cascade-on-update is configured for items
                // and conditions.
                db.Set(_rootGTNI);
                Constant.isFileDirty = false;
            }
            catch
            {
                checkWellDone = false;
            }
            finally
            {
                db.Close();
            }


            // The written file is reopened through the load check; if this fails the save counts
            // as failed even though Set did not throw.
            if (Constant.EnsureFileRegularityBeforLoad(fileName) != OpenFileState.Sucess)
            {      
                checkWellDone = false;
            }


            if (checkWellDone == false)
            {
                System.Windows.Forms.MessageBox.Show("ファイルの保存に失敗しました。");
                if (doBackupDone == true)
                {
                    // The third argument overwrites the file that failed to be written with the
                    // backup.
                    System.IO.File.Copy(Constant.BackUpFileNameWithPath, fileName, true);
                }

                return false;
            }


            // The current file only changes after a successful save, so a failed Save As keeps the
            // old name.
            Constant.currentFileName = fileName;
            return true;
        }


        /// <summary>
        /// Recursively builds a TreeNode for an item and for its children that are not marked
        /// LetDelete, and puts the item into Tag. Folder kinds get images 0 and 1 (normal and
        /// selected), GserachIR gets 2, and every other kind gets 3.
        /// </summary>
        TreeNode MakeNodes(GTreeNodeItem gtni)
        {
            if (gtni == null)
            {
                System.Windows.Forms.MessageBox.Show("Errorが発生しました、ファイルを新規作成するか、別のファイルを指定してください");
                return null;
            }



            TreeNode tn = null;

            if (
                gtni.TreeNodeType == Constant.TreeNodeType.ExistFolder
                || gtni.TreeNodeType == Constant.TreeNodeType.Folder
                || gtni.TreeNodeType == Constant.TreeNodeType.NewFolder
                || gtni.TreeNodeType == Constant.TreeNodeType.RootFolder
               )
            {
                tn = new TreeNode(gtni.Name, 0, 1);
            }
            else if (gtni.TreeNodeType == Constant.TreeNodeType.GserachIR)
            {
                tn = new TreeNode(gtni.Name, 2, 2);
            }
            else
            {
                tn = new TreeNode(gtni.Name, 3, 3);
            }


            tn.Tag = gtni;
            if (gtni.Expanded == true)
            {
                tn.Expand();
            }
            // Loading a NewFolder item also makes its node the fallback target and the current
            // folder and selection.
            if (gtni.TreeNodeType == Constant.TreeNodeType.NewFolder)
            {
                _newTreeNode = tn;
                _currentSelectedNode = tn;
                _currentFolderNode = tn;


            }


            if (gtni.isAnyChildren())
            {

                foreach (GTreeNodeItem gtni2 in gtni.gTreeNodeItemList)
                {
                    // Children flagged LetDelete are left out of the view, and so they are also
                    // left out of the next save.
                    if (gtni2.LetDelete == false)
                    {
                        tn.Nodes.Add(MakeNodes(gtni2));
                    }
                }
            }




            return tn;

        }

        /// <summary>
        /// Builds the save graph from the view: each node's item is cloned, given the node's
        /// expanded state, and given a child list rebuilt from the node's children in screen order.
        /// For example, a folder with conditions A and B shown in that order saves with a list of A
        /// and B, whatever list the original item held.
        /// </summary>
        GTreeNodeItem MakeGtreeNodeItem(TreeNode tn)
        {

            object o = tn.Tag;

            GTreeNodeItem gtni = (GTreeNodeItem)o;


            GTreeNodeItem gtniNew = ((GTreeNodeItem)gtni.Clone());

            if (tn.IsExpanded == true)
            {
                gtniNew.Expanded = true;
            }
            else
            {
                gtniNew.Expanded = false;
            }


            // The clone's child list is emptied before refilling, so children removed or moved in
            // the view are not carried over.
            gtniNew.gTreeNodeItemList.Clear();
            if (tn.Nodes.Count == 0)
            {
                CheckRootTree();
                return gtniNew;
            }



            foreach (TreeNode tnc in tn.Nodes)
            {
                gtniNew.gTreeNodeItemList.Add(MakeGtreeNodeItem(tnc));


            }

            CheckRootTree();

            return gtniNew;


        }
        #region "インターフェース　IResisterMainControlable"

        /// <summary>
        ///  IResisterMainControlable
        /// </summary>
        /// <param name="mainControl"></param>
        public void ResisterMainControl(MainControl mainControl)
        {
            // Must be called before selecting, deleting, executing or renaming conditions, because
            // those handlers call _mainControl without a null check.
            _mainControl = mainControl;
        }
        #endregion

        public void Save()
        {
            // The return value is ignored here; on failure SaveWithNaming has already shown a
            // message and restored the backup.
            SaveWithNaming(Constant.currentFileName);
            UpdateCurrentFileNameOfTextBox();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Offers to save unsaved changes and then opens another file. If the user answers No, the
        /// changes are lost when the new file is loaded; if the dialog is cancelled, the current
        /// tree stays.
        /// </summary>
        public void EnsureSaveAndOpenFile()
        {

            if (Constant.isFileDirty == true)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("保存検索条件への変更を保存しますか？",
                   "保存の確認",
                   System.Windows.Forms.MessageBoxButtons.YesNo,
                   System.Windows.Forms.MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    Save();
                }
            }

            openFileDialog1.Filter = "(検索条件保存ファイル(*.ajex)|*.ajex";
            openFileDialog1.FileName = "new01";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                Constant.currentFileName = openFileDialog1.FileName;
                LoadCurrentFile();

            }

        }

        /// <summary>
        /// Shows the current folder's label in the name box, or "No Name" when the label is empty.
        /// _currentFolderNode must not be null here.
        /// </summary>
        private void SetFolderOrSearchName()
        {
            if (_currentFolderNode.Text.Length > 0)
            {
                textBoxFolderOrSearchName.Text = _currentFolderNode.Text;


            }
            else
            {
                textBoxFolderOrSearchName.Text = "No Name";
            }
        }


        /// <summary>
        /// Writes a default graph (Root holding a favourites ExistFolder and a New NewFolder) to
        /// the current file, or to the default path when no name is set, without changing the view.
        /// ClearAndMakeNodeAndSaveAndLoadWithCurrentFilename then builds nodes from _rootGTNI.
        /// </summary>
        public void MakeAndSaveBasicRootForCurrentFileNameWithDoingNothingToTreeView()
        {

            _rootGTNI = new GTreeNodeItem("Root", Constant.TreeNodeType.RootFolder);
            GTreeNodeItem gtiBook1 = new GTreeNodeItem("お気に入り", Constant.TreeNodeType.ExistFolder);
            GTreeNodeItem gtiBook2 = new GTreeNodeItem("New", Constant.TreeNodeType.NewFolder);
            _rootGTNI.Add(gtiBook1);
            _rootGTNI.Add(gtiBook2);



            // These take whatever _rootTreeNode holds at this point; MakeNodes sets the folder and
            // selection fields again afterwards through the New folder.
            treeView1.SelectedNode = _rootTreeNode;
            _currentSelectedNode = _rootTreeNode;
            _currentFolderNode = _rootTreeNode;

            com.db4o.Db4o.Configure().MessageLevel(0);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnUpdate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GTreeNodeItem)).CascadeOnActivate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnActivate(true);
            com.db4o.Db4o.Configure().ObjectClass(typeof(GSearchCondition)).CascadeOnUpdate(true);

            // An empty current name is replaced by the default file path before the file is
            // opened.
            if (Constant.currentFileName.Length == 0)
            {
                Constant.currentFileName = Constant.DefaultSearchFileNameWithPath;
            }
            com.db4o.ObjectContainer db = com.db4o.Db4o.OpenFile(Constant.currentFileName);

            try
            {
                db.Set(_rootGTNI);
            }
            finally
            {
                db.Close();
                

            }
            UpdateCurrentFileNameOfTextBox();
            CheckRootTree();

        }


        /// <summary>
        /// Starts a new file: clears the view, writes the default graph, and shows it. Building the
        /// nodes also sets _newTreeNode and the current folder from the New folder item.
        /// </summary>
        public void ClearAndMakeNodeAndSaveAndLoadWithCurrentFilename()
        {
            treeView1.Nodes.Clear();
            MakeAndSaveBasicRootForCurrentFileNameWithDoingNothingToTreeView();
            _rootTreeNode = MakeNodes(_rootGTNI);
            treeView1.Nodes.Add(_rootTreeNode);
            _rootTreeNode.Expand();
            Constant.isFileDirty = false;
            UpdateCurrentFileNameOfTextBox();
            CheckRootTree();

        }

        private void ReadFormFile()
        {
            throw new Exception("ReadFormFile() is not implemented.");
        }

        /// <summary>
        /// Saves under a name picked in the dialog, then records the current file name in the
        /// stored user Setting.
        /// </summary>
        public void SaveAs()
        {

            saveFileDialog1.Filter = "(検索条件保存ファイル(*.ajex)|*.ajex";
            // The dialog is prefilled with the current name; on Cancel only the file name box is
            // refreshed.
            saveFileDialog1.FileName = Constant.currentFileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                if (saveFileDialog1.FileName.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("ファイル名が不正です。");
                    return;
                }

                SaveWithNaming(saveFileDialog1.FileName);
                Constant.isFileDirty = false;

                //Setting 処理 
                com.db4o.ObjectContainer tdb1;
                tdb1 = com.db4o.Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
                try
                {
                    // A db4o query by example: a Setting whose CurrentFileName is null leaves that
                    // field out of the match, so it finds the stored Setting record whatever file
                    // name it holds.
                    Setting setting = new Setting();
                    setting.CurrentFileName = null;
                    ObjectSet findedSettingOs = tdb1.Get(setting);

                    Setting findedSetting = (Setting)findedSettingOs.Next();
                    findedSetting.CurrentFileName = Constant.currentFileName;
                    // Set on an object that was retrieved from this container updates the stored
                    // record instead of adding a new one.
                    tdb1.Set(findedSetting);

                }
                finally
                {
                    tdb1.Close();
                }

            }
            UpdateCurrentFileNameOfTextBox();

        }


        /// <summary>
        /// Keeps the selection and folder fields in step with the view and updates the buttons and
        /// the name box. Unless a drag is hovering, it also tells MainControl either to show the
        /// node's condition or, for folders, to switch to new-condition mode. It also runs when
        /// code assigns treeView1.SelectedNode.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            _currentSelectedNode = e.Node;
            GTreeNodeItem gtni = (GTreeNodeItem)(e.Node.Tag);

            ButtonSetting(gtni);

            // A node that can take children is itself the target folder; for a condition, its
            // parent is the folder new items go into.
            if (gtni.AppendChildable)
            {
                _currentFolderNode = _currentSelectedNode;
                
            }
            else
            {
                _currentFolderNode = e.Node.Parent;
            }

            SetFolderOrSearchName();


            if (_IsDropping == false)
            {
                if (gtni.TreeNodeType == Constant.TreeNodeType.GserachIS || gtni.TreeNodeType == Constant.TreeNodeType.GserachIR
                    || gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr )
                {
                    _mainControl.ShowCondigionOnPanelFromGsearchTreeView(gtni.GetGSearchCondition());
                }
                else
                {
                    _mainControl.SetNewModeToSearchConditionPanelFormGsearchTreeView();
                }


            }


            CheckRootTree();
        }

        /// <summary>
        /// Enables Delete when the item is Deletable, Search when it is neither the root nor the
        /// rubbish box, and Add Folder when it can take children.
        /// </summary>
        private void ButtonSetting(GTreeNodeItem gtni)
        {
            if (gtni.Deletable)
            {
                buttonDelete.Enabled = true;
            }
            else
            {
                buttonDelete.Enabled = false;
            }

            if (gtni.TreeNodeType != Constant.TreeNodeType.RootFolder && gtni.TreeNodeType != Constant.TreeNodeType.RubisshBox)
            {
                buttonSearchExecute.Enabled = true;
            }
            else
            {
                buttonSearchExecute.Enabled = false;
            }

            if (gtni.AppendChildable)
            {
                buttonAddFolder.Enabled = true;
            }
            else
            {
                buttonAddFolder.Enabled = false;
            }





        }


        /// <summary>
        /// Stores gsc as a new node under the current folder. An IS request is checked first, so a
        /// condition with both flags becomes GserachIS with image 3; IR only becomes GserachIR with
        /// image 2. A condition with neither flag throws before the tree is touched.
        /// </summary>
        internal void ReserveTHisGSC(GSearchCondition gsc)
        {
            TreeNode tnNew = null;
            GTreeNodeItem gtiNew;
            
            if (gsc.ISRequestSpecified)
            {
                gtiNew = new GTreeNodeItem(gsc.Name, Constant.TreeNodeType.GserachIS, gsc);
                tnNew = new TreeNode(gtiNew.Name, 3, 3);
            }
            else if (gsc.ILRequestSpecified)
            {
                gtiNew = new GTreeNodeItem(gsc.Name, Constant.TreeNodeType.GserachIR, gsc);
                tnNew = new TreeNode(gtiNew.Name, 2, 2);
            }
            else
            {
                throw new Exception("error");
            }
            
            tnNew.Tag = gtiNew;
            _currentFolderNode.Nodes.Add(tnNew);
            // Expands the path from the folder up, so the new node can be seen.
            ExpandFromThisToRoot(_currentFolderNode);
            Constant.isFileDirty = true;
            CheckRootTree();








        }



        /// <summary>
        /// ・検索条件の定義日から、今までの検索された日の間の"差分の日数"に、検索条件の"使用間隔日数K"を掛けたものを
        ///　元に、検索実行日が、定義日から、設定日数以上に経過している場合は、その検索条件を実行する。
        /// </summary>
        internal void ExecutePassedNoticeDayConditonsFormAmazonMain()
        {
            CheckRootTree();
            ExecutePassedNoticeDayCondeitions(_rootTreeNode);





        }
        /// <summary>
        /// Visits the tree depth first and queues only leaf condition nodes whose notice day has
        /// passed. A node with children is never queued itself, and a folder with no children does
        /// nothing.
        /// </summary>
        void ExecutePassedNoticeDayCondeitions(TreeNode tn)
        {



            GTreeNodeItem gtni = (GTreeNodeItem)tn.Tag;

            if (tn.Nodes.Count > 0)
            {


                //再帰的に呼び出し
                foreach (TreeNode tnc in tn.Nodes)
                {
                    ExecutePassedNoticeDayCondeitions(tnc);
                }
            }

            else
            {



                if ((gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIR) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIS))
                {
                    if (gtni.GSearchCondition.IsNoticeDayPassed())
                    {
                        _mainControl.AddThisGsearchConditionToExecutingList(gtni.GetGSearchCondition());
                    }
                    else
                    {
                        // Returns early, so the CheckRootTree call at the end only runs for nodes
                        // that have children or that were queued.
                        return;
                    }

                }
                else
                {
                    return;
                }
            }

            CheckRootTree();

        }


        /// <summary>
        ///  検索実行結果画面右下　上下書ボタンで表示される 画面から検索条件を編集して常時を上書き保存できる機能を実行する
        /// でOKを押したときのイベント。 
        /// </summary>
        /// <param name="gsc"></param>
        internal void overWriteThisGsearchFormSearchReviseMPC(GSearchCondition gsc)
        {
            // Rejects the overwrite when the selection is the root, the New folder, or the node
            // that is also the current folder (AfterSelect makes a selected folder the current
            // folder).
            if (_currentSelectedNode == _rootTreeNode || _currentSelectedNode == _newTreeNode || _currentSelectedNode == _currentFolderNode)
            {
                MessageBox.Show("フォルダは上書きできません");
                return;
            }

            GTreeNodeItem gtniOld = (GTreeNodeItem)_currentSelectedNode.Tag ;

            // A second check by item kind catches folders and the rubbish box that the node
            // comparisons above do not.
            if(gtniOld.TreeNodeType==Constant.TreeNodeType.ExistFolder ||  gtniOld.TreeNodeType==Constant.TreeNodeType.Folder ||  gtniOld.TreeNodeType==Constant.TreeNodeType.NewFolder ||  gtniOld.TreeNodeType==Constant.TreeNodeType.RootFolder || gtniOld.TreeNodeType == Constant.TreeNodeType.RubisshBox)
            {
                MessageBox.Show("フォルダは上書きできません");
                return;

            }


            // The replacement item is built from the edited condition, using the same IS-before-IR
            // rule as ReserveTHisGSC.
            GTreeNodeItem gtni;
            if (gsc.ISRequestSpecified)
            {
                gtni = new GTreeNodeItem(gsc.Name, Constant.TreeNodeType.GserachIS, gsc);

            }
            else if (gsc.ILRequestSpecified)
            {
                gtni = new GTreeNodeItem(gsc.Name, Constant.TreeNodeType.GserachIR, gsc);

            }
            else
            {
                throw new Exception("error");
            }

            try
            {
                _currentSelectedNode.Text = gtni.Name;
                // Only the node's label and Tag change, so the node stays in the same place; the
                // next save picks up the new item from the Tag.
                _currentSelectedNode.Tag = gtni;
                Constant.isFileDirty = true;
            }
            catch
            {
                MessageBox.Show("この条件は上書き保存できません");
            }


            CheckRootTree();



        }




        /// <summary>
        /// Depth-first, pre-order search that returns the first node whose condition has the same
        /// DefDate as gsc, or null. DefDate acts as the identity of a condition: if two conditions
        /// share a DefDate, the one reached first in screen order is returned.
        /// </summary>
        public TreeNode FindGSearchConditionInTree(TreeNode tn, GSearchCondition gsc)
        {
            GTreeNodeItem gtni = (GTreeNodeItem)tn.Tag;
           
            if (gtni.GetGSearchCondition() != null)
            {
                if (gtni.GetGSearchCondition().DefDate == gsc.DefDate)
                {
                    return tn;
                }
            }

            foreach (TreeNode tncie in tn.Nodes)
            {
                TreeNode tnFinded = FindGSearchConditionInTree(tncie, gsc);
                if (tnFinded != null)
                {
                    return tnFinded;
                }
            }

            return null;

        }


        /// <summary>
        /// True when some node under the root holds a condition with the same DefDate as gsc.
        /// </summary>
        public bool isThatGSCexistInTree(GSearchCondition gsc)
        {
            if (FindGSearchConditionInTree(_rootTreeNode, gsc) == null)
            {

                return false;
            }
            else
            {
                return true;
            }

        }


        /// <summary>
        ///  指定した検索条件がどのノードにあるかを調べて、該当するノードを選択する。見つからない場合は 新規ノードを フォーカスする
        /// </summary>
        /// <param name="gSearchCondition"></param>
        internal void ShowNodewhichHasThisGSC(GSearchCondition gSearchCondition)
        {
            // Assigning SelectedNode raises AfterSelect, which also updates the folder field and
            // the condition panel.
            TreeNode findedTn = FindGSearchConditionInTree(_rootTreeNode, gSearchCondition);

            
            if (findedTn != null)
            {
                _currentSelectedNode = findedTn;
                treeView1.SelectedNode = findedTn;
            }
            else
            {
                _currentSelectedNode = _newTreeNode;
                treeView1.SelectedNode = _newTreeNode;
            }

            SetFolderOrSearchName();

        }



        /// <summary>
        /// Makes the New folder the target for new conditions and selects it, which also raises
        /// AfterSelect.
        /// </summary>
        public void SetFocusOnNew()
        {
            _currentFolderNode = _newTreeNode;

            _currentSelectedNode = _newTreeNode;
            treeView1.SelectedNode = _newTreeNode;
        }



        /// <summary>
        /// Queues every leaf condition at or below tn in screen order. For example, a folder
        /// holding condition A and a subfolder with condition B queues A then B; a selected
        /// condition queues only itself.
        /// </summary>
        void ExecuteAllSearchConditonUnderThis(TreeNode tn)
        {

          

            GTreeNodeItem gtni = (GTreeNodeItem)tn.Tag;
            if (tn.Nodes.Count > 0)
            {


                //再帰的に呼び出し
                foreach (TreeNode tnc in tn.Nodes)
                {
                    ExecuteAllSearchConditonUnderThis(tnc);
                }
            }
            else if ((gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIR) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIS))
            {
                _mainControl.AddThisGsearchConditionToExecutingList(gtni.GetGSearchCondition());
            }


        }


        /// <summary>
        /// Applies a finished rename to the item and, for conditions, to the condition's Name, then
        /// shows that condition again. A null Label means the edit ended without a new text, and an
        /// empty Label is refused by cancelling the edit.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                if (e.Label.Length == 0)
                {
                    MessageBox.Show("名前が必要です。");
                    e.CancelEdit = true;
                    return;

                }

                // The selected node is used because every edit here is started on the selected
                // node, either by F2 or by AddFolder.
                GTreeNodeItem gtni = (GTreeNodeItem)treeView1.SelectedNode.Tag;
                gtni.Name = e.Label;


                if ((gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIR) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIS))
                {

                    gtni.GetGSearchCondition().Name = e.Label;
                    _mainControl.ShowCondigionOnPanelFromGsearchTreeView(gtni.GetGSearchCondition());

                }
                else if (gtni.TreeNodeType == Constant.TreeNodeType.Folder)
                {
                    _currentFolderNode = treeView1.SelectedNode;
                }

                // Name is the node's key; the shown Text is set by the control itself after this
                // handler, unless the edit is cancelled.
                treeView1.SelectedNode.Name = e.Label;


                textBoxFolderOrSearchName.Text = e.Label;




            }

            // The file is marked changed even when the edit ended with no new label.
            Constant.isFileDirty = true;

            CheckRootTree();



        }

        /// <summary>
        /// The fixed folders (existing, new, root and rubbish box) cannot be renamed, so their edit
        /// is cancelled before it starts.
        /// </summary>
        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {

            Constant.TreeNodeType tnt = ((GTreeNodeItem)treeView1.SelectedNode.Tag).TreeNodeType;
            if (tnt == Constant.TreeNodeType.ExistFolder ||
                tnt == Constant.TreeNodeType.NewFolder ||
                tnt == Constant.TreeNodeType.RootFolder ||
                tnt == Constant.TreeNodeType.RubisshBox)
            {
                e.CancelEdit = true;
            }


        }

        private void treeView1_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 starts a rename of the selected node, which BeforeLabelEdit may still cancel.
            if (e.KeyCode == Keys.F2)
            {
                if (treeView1.SelectedNode != null)
                {
                    treeView1.SelectedNode.BeginEdit();
                }
            }
        }

        private void buttonAddFolder_Click(object sender, EventArgs e)
        {
            AddFolder(sender, e);

        }

        /// <summary>
        /// Adds a Folder node named "新しいフォルダ" under the current folder with folder images, selects
        /// it, and starts a rename so the user can type a name at once. Shared by the button and
        /// the context menu.
        /// </summary>
        private void AddFolder(object sender, EventArgs e)
        {
            GTreeNodeItem gtni = new GTreeNodeItem("新しいフォルダ", Constant.TreeNodeType.Folder);


            TreeNode tncNew = new TreeNode("新しいフォルダ", 0, 1);
            tncNew.Tag = gtni;

            _currentFolderNode.Nodes.Add(tncNew);



            _currentFolderNode.Expand();




            // Selecting the new node raises AfterSelect before the edit begins, so the buttons and
            // name box already refer to it.
            treeView1.SelectedNode = tncNew;
            treeView1.SelectedNode.BeginEdit();

            ExpandFromThisToRoot(_currentFolderNode);
            Constant.isFileDirty = true;

            CheckRootTree();

        }

        /// <summary>
        /// Expands tn and each ancestor up to, but not including, the root; the root is expanded
        /// when a file is loaded. tn must be the root or lie under it.
        /// </summary>
        private void ExpandFromThisToRoot(TreeNode tn)
        {
            for (TreeNode TNc = tn; TNc != _rootTreeNode; TNc = TNc.Parent)
            {
                TNc.Expand();
            }

            Constant.isFileDirty = true;

        }





        /// <summary>
        ///  ツリーノードの削除(ClipBordを使ってペーストすることを考えると、アンドゥできることになっているから、本当はここで、本当にDBから抹殺してやったほうがいいのかもしれない。　それはバックアップファイルを
        /// つくることによって、対応することで良しとする。
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteNode(sender, e);
        }

        /// <summary>
        /// Removes the selected Folder or condition after a Yes answer, then moves the selection to
        /// the New folder and puts the condition panel into new mode. Deletable items of other
        /// kinds are not removed, but the selection still moves.
        /// </summary>
        private void DeleteNode(object sender, EventArgs e)
        {

            GTreeNodeItem gtni = (GTreeNodeItem)(_currentSelectedNode.Tag);
            if (gtni.Deletable == false)
            {
                return;
            }
            // The parent is taken before removal, because a removed node has no parent.
            TreeNode tn = _currentSelectedNode.Parent;


            if (gtni.TreeNodeType == Constant.TreeNodeType.Folder)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("フォルダとフォルダ内の全ての内容は削除されます。よろしいですか？",
                   "削除の確認",
                   System.Windows.Forms.MessageBoxButtons.YesNo,
                   System.Windows.Forms.MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    tn.Nodes.Remove(_currentSelectedNode);
                }

            }

            if (gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr || gtni.TreeNodeType == Constant.TreeNodeType.GserachIR || gtni.TreeNodeType == Constant.TreeNodeType.GserachIS)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("検索条件を削除します。よろしいですか？",
                "削除の確認",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    tn.Nodes.Remove(_currentSelectedNode);
                }

            }


            // The fields are also set directly because AfterSelect does not run when the New
            // folder is already the selected node.
            _currentSelectedNode = _newTreeNode;
            treeView1.SelectedNode = _newTreeNode;
            _currentFolderNode = _newTreeNode;
            textBoxFolderOrSearchName.Text = _newTreeNode.Text;

            Constant.isFileDirty = true;

            CheckRootTree();

            //　条件画面の新規モード要請
            _mainControl.SetNewModeToSearchConditionPanelFormGsearchTreeView();
         
            return;




        }

        /// <summary>
        /// Executes the whole subtree of the selection, so a folder runs all its conditions.
        /// </summary>
        private void buttonSearchExecute_Click(object sender, EventArgs e)
        {

            ExecuteAllSearchConditonUnderThis(_currentSelectedNode);

        }


        /// <summary>
        /// /以下D＆Dのメソッド。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {

            // Handles a drop of a tree node. A folder-like target that can take children gets a
            // copy of the node appended as its last child; any other target gets the copy inserted
            // just before it, under the same parent. Dropping a node on itself or on one of its
            // own descendants is refused.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                _IsDropping = false;
                TreeView tvw = (TreeView)sender;
                //ドロップしたデータを取得（ドラッグ中のノード(左ドラッグなら左ドラッグ中、右ドラッグなら右ドラッグ中)）
                TreeNode nodeDrag = (TreeNode)e.Data.GetData(typeof(TreeNode));
                //ドロップ先のノードを取得
                TreeNode nodeDrop = tvw.GetNodeAt(tvw.PointToClient(new Point(e.X, e.Y)));


                GTreeNodeItem gtniDrop = nodeDrop != null ? (GTreeNodeItem)nodeDrop.Tag : null;


                //同じノードではない場合

                if (
                    nodeDrop != null &&
                    nodeDrag != nodeDrop &&
                    !IsChildNode(nodeDrag, nodeDrop) &&
                    gtniDrop.AppendChildable == true)
                {
                    //ドラッグ中のノードをクローンする（はなして話すまで、ドラッグ中のやつで作業しないこと！）
                    TreeNode nodeClone = (TreeNode)nodeDrag.Clone();
                    // With Copy the clone gets its own items; with Move the clone keeps the
                    // original items, and ItemDrag removes the original node afterwards.
                    if (e.Effect == DragDropEffects.Copy)
                    {
                        GiveOwnItems(nodeClone);
                    }
                    //ドロップノードに追加
                    nodeDrop.Nodes.Add(nodeClone);
                    //ドロップ先ノードを開く
                    nodeDrop.Expand();
                    //クローンノードを選択状態にする
                    tvw.SelectedNode = nodeClone;
                }
                else if (
                    nodeDrop != null &&
                    nodeDrag != nodeDrop &&
                    !IsChildNode(nodeDrag, nodeDrop) &&
                    gtniDrop.AppendChildable == false)
                {
                    //ドラッグ中のノードをクローンする（はなして話すまで、ドラッグ中のやつで作業しないこと！）
                    TreeNode nodeClone = (TreeNode)nodeDrag.Clone();
                    if (e.Effect == DragDropEffects.Copy)
                    {
                        GiveOwnItems(nodeClone);
                    }
                    //ドロップノードの手前に挿入

                    TreeNode nodeDropParrent = nodeDrop.Parent;
                    // IndexOf gives the target's position, so Insert puts the copy right before
                    // it; for example, dropping on the third child puts the copy third and moves
                    // the target to fourth.
                    int i = nodeDropParrent.Nodes.IndexOf(nodeDrop);
                    nodeDropParrent.Nodes.Insert(i, nodeClone);

                }
                else
                {
                    //ドロップ効果を「なし」に設定
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                    //もとに戻す
                    tvw.SelectedNode = nodeDrag;
                }
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }




            // Every drag event marks the file changed, even when nothing was dropped.
            Constant.isFileDirty = true; //かならず上書き禁止の検索条件提供の前にやっとくこと

            CheckRootTree();


        }

        /// <summary>
        /// TreeNode.Clone shares each Tag with the original. A copy gets its own items and
        /// conditions here, so renaming or overwriting it leaves the original as it was.
        /// </summary>
        private void GiveOwnItems(TreeNode tn)
        {
            // The item is cloned node by node; the recursion below does the same for every
            // descendant.
            GTreeNodeItem gtni = (GTreeNodeItem)((GTreeNodeItem)tn.Tag).Clone();
            // A fresh list keeps the copy from sharing a child list with the original; the
            // children are read from the view's nodes at save time anyway.
            gtni.gTreeNodeItemList = new List<GTreeNodeItem>();
            if (gtni.GSearchCondition != null)
            {
                gtni.GSearchCondition = GSearchCondition.MakeDeepClone(gtni.GSearchCondition);
            }
            tn.Tag = gtni;
            foreach (TreeNode child in tn.Nodes)
            {
                GiveOwnItems(child);
            }
        }

        /// <summary>
        /// Starts a drag for a movable node and, when the drop ends as a Move, removes the original
        /// so only the clone that DragDrop added remains.
        /// </summary>
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //ドラッグ＆ドロップを行うTreeView
            TreeView tvw = (TreeView)sender;
            // Selecting the dragged node raises AfterSelect before the drag begins.
            tvw.SelectedNode = (TreeNode)e.Item;
            //ドラッグ中のノード
            TreeNode nodeDrag = (TreeNode)e.Item;
            // Allow DragDrop to take focus
            tvw.Focus();


            GTreeNodeItem gtniDrage = (GTreeNodeItem)nodeDrag.Tag;

            // Fixed items that are not Movable never start a drag.
            if (gtniDrage.Movable == false)
            {
                return;
            }



            //ドラッグ開始
            DragDropEffects ddeRet = tvw.DoDragDrop(e.Item, DragDropEffects.All);
            // DoDragDrop blocks until the drop ends, so the flag is cleared here whatever the
            // effect, and AfterSelect updates the condition panel again.
            _IsDropping = false;


            //Removeの処理をここで行うのは正しくない！(データを渡した側で行うのが原則)
            if ((ddeRet & DragDropEffects.Move) == DragDropEffects.Move)
            {
                //ドラッグしている項目を削除する
                tvw.Nodes.Remove((TreeNode)e.Item);

                // Cleared once more after the removal, because removing the selected node can
                // change the selection and raise AfterSelect again.
                _IsDropping = false;

            }




            Constant.isFileDirty = true; //かならず上書き禁止の検索条件提供の前にやっとくこと

            CheckRootTree();


        }

        /// <summary>
        ///  リソースへのドラッグ・オーバー
        /// </summary>
        private void treeView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Chooses the drag effect: Copy when Ctrl is held (bit 8 of KeyState) and Copy is
            // allowed, otherwise Move when allowed, otherwise None. It then refuses targets that
            // are the dragged node itself, one of its descendants, or empty space.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {

                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    //CTRLキーが押されていればCopy
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                }
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    //他同士のTreeViewはMove
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    _IsDropping = true;
                }
                else
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }

                _IsDropping = false;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }


            // The flags set above are all cleared here, so only the block below decides whether
            // _IsDropping is true.
            _IsDropping = false;


            if (e.Effect != DragDropEffects.None)
            {
                // Raised before the hover target is selected, so the AfterSelect this causes
                // leaves the condition panel alone; it is lowered again at the end of the block.
                _IsDropping = true ;
                TreeView tvw = (TreeView)sender;
                //ドロップ先のTreeNode(マウスのある位置から特定する)
                TreeNode nodeDrop = tvw.GetNodeAt(tvw.PointToClient(new Point(e.X, e.Y)));
                //ドラッグ中のノード(ドラッグデータから特定する)
                TreeNode nodeDrag = (TreeNode)e.Data.GetData(typeof(TreeNode));
                //ドロップ先のTreeNodeがあり、ドロップ先をドラッグ中、または、ドロップ先がドラッグ中のTreeNodeの親である場合は、ドロップ効果をNoneを設定
                if (
                    nodeDrop != null &&
                    nodeDrag != nodeDrop &&
                    !IsChildNode(nodeDrag, nodeDrop))
                {
                    //ドロップ先のTreeNodeが選択されていない場合改めて設定
                    if (!nodeDrop.IsSelected)
                    {
                        //SelectedNodeを上書き
                        tvw.SelectedNode = nodeDrop;
                    }


                }
                else
                {
                    //なしの設定
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                _IsDropping = false;
            }




            Constant.isFileDirty = true; //かならず上書き禁止の検索条件提供の前にやっとくこと

            CheckRootTree();


        }









        /// <summary>
        /// ChildがParentの子ならTrueを返す
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        static bool IsChildNode(TreeNode parent, TreeNode child)
        {
            // Walks the ancestors of child and returns true when parent is one of them at any
            // depth. For example, with Root > A > B, IsChildNode(A, B) and IsChildNode(Root, B)
            // are true, and IsChildNode(B, A) reaches Root's null parent and returns false.
            if (child.Parent == parent)
            {
                return true;
            }
            else if (child.Parent != null)
            {
                return IsChildNode(parent, child.Parent);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// /右クリックメニュー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the node under the cursor first, so the menu commands act on
            // that node through _currentSelectedNode. A click on empty space shows no menu.
            if (e.Button == MouseButtons.Right)
            {
                TreeView tv = (TreeView)sender;


                //マウス位置にあるノードを取得
                Point p = new Point(e.X, e.Y);
                TreeNode tn = tv.GetNodeAt(p);
                if (tn == null)
                {
                    return;
                }

                _currentSelectedNode = tn;

                treeView1.SelectedNode = tn;







                GTreeNodeItem gtni = (GTreeNodeItem)tn.Tag;






                ContextMenuStrip myContextMenu = GetContextMenuAccordingTo(gtni.TreeNodeType);

                myContextMenu.Show(tv, e.X, e.Y);

                Constant.isFileDirty = true; //かならず上書き禁止の検索条件提供の前にやっとくこと
                CheckRootTree();
            }

        }

        /// <summary>
        /// Builds a new menu each time, based on the node kind: rubbish box gets empty; root, new
        /// and existing folders get add folder and search; user folders also get delete; conditions
        /// get search and delete.
        /// </summary>
        private ContextMenuStrip GetContextMenuAccordingTo(Constant.TreeNodeType tnt)
        {
            ContextMenuStrip conMenu = new ContextMenuStrip();
            if (tnt == Constant.TreeNodeType.RubisshBox)
            {
                conMenu.Items.Add("空にする", null, EnptyRubbishBox);
            }
            else if (tnt == Constant.TreeNodeType.RootFolder || tnt == Constant.TreeNodeType.NewFolder ||
                     tnt == Constant.TreeNodeType.ExistFolder)
            {
                conMenu.Items.Add("新規フォルダ追加", null, AddFolder);
                conMenu.Items.Add("検索実行", null, buttonSearchExecute_Click);
            }
            else if (tnt == Constant.TreeNodeType.Folder)
            {
                conMenu.Items.Add("検索実行", null, buttonSearchExecute_Click);
                conMenu.Items.Add("新規フォルダ追加", null, AddFolder);
                conMenu.Items.Add("フォルダ削除", null, DeleteNode);
            }
            else
            {
                conMenu.Items.Add("検索実行", null, buttonSearchExecute_Click);
                conMenu.Items.Add("検索条件削除", null, DeleteNode);
            }
            return conMenu;

        }

        /// <summary>
        /// Removes every child of the selected node from the view; they are left out of the next
        /// save because saving reads the view.
        /// </summary>
        private void EnptyRubbishBox(object sender, EventArgs e)
        {
            _currentSelectedNode.Nodes.Clear();
            Constant.isFileDirty = true;
        }


        private void 和書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("kitakita");
        }

        private void 和書ToolStripMenuItem_Click2(object sender, EventArgs e)
        {

            MessageBox.Show("kitakita");
        }







        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {

        }



        /// <summary>
        /// Clears only the view; the node fields still refer to the removed nodes until a file is
        /// loaded again.
        /// </summary>
        internal void RemoveAllTreeFormMainControl()
        {
            treeView1.Nodes.Clear();
        }


        /// <summary>
        /// FileInfo.Name drops the directory, so a path ending in "\\Search1.ajex" shows as
        /// "Search1.ajex".
        /// </summary>
        public void UpdateCurrentFileNameOfTextBox()
        {
            FileInfo fi1 = new FileInfo(Constant.currentFileName);

            string fileNameOrg = fi1.Name;
            textBoxFileName.Text = fileNameOrg;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs the same reset as GsearchConditionInit over the whole tree, without marking the
            // file changed or showing a message.
            InitAllSearchConditonUnderThis(_rootTreeNode);


        }
        /// <summary>
        /// Resets every condition in the tree: the use count becomes 0 and the last-used date
        /// becomes the definition date. The file is then marked changed so the reset is saved.
        /// </summary>
        public void GsearchConditionInit()
        {
            InitAllSearchConditonUnderThis(_rootTreeNode);
            Constant.isFileDirty = true;
            System.Windows.Forms.MessageBox.Show("すべての検索条件の使用回数を０にして、最新使用日を定義日と同じにしました。");
        }
        /// <summary>
        /// Same depth-first leaf walk as ExecuteAllSearchConditonUnderThis, but it changes the
        /// condition objects in place instead of queueing them.
        /// </summary>
        void InitAllSearchConditonUnderThis(TreeNode tn)
        {



            GTreeNodeItem gtni = (GTreeNodeItem)tn.Tag;
            if (tn.Nodes.Count > 0)
            {


                //再帰的に呼び出し
                foreach (TreeNode tnc in tn.Nodes)
                {
                    InitAllSearchConditonUnderThis(tnc);
                }
            }
            else if ((gtni.TreeNodeType == Constant.TreeNodeType.GsearchBr) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIR) || (gtni.TreeNodeType == Constant.TreeNodeType.GserachIS))
            {
                gtni.GSearchCondition.UsedCount = 0;
                gtni.GSearchCondition.LatelyUsedDate = gtni.GSearchCondition.DefDate;
            }
        }

        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {


            TreeView tv = (TreeView)sender;
            TreeNode tn = tv.GetNodeAt(e.X, e.Y);

            
        }



    }
}
