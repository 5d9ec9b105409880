/*
 * Keeps a tree of bookmark folders and URLs in a TreeView, where each TreeNode carries a
 * URLTreeNodeItem in its Tag, and stores that tree in a db4o file. LoadFile reads the single
 * RootFolder item from the file, or builds a default Root holding "お気に入り" and "New" folders, and
 * MakeNodes turns it into TreeNodes. From then on all adding, renaming, dragging and deleting act
 * on the TreeNodes. Save wipes every stored item and writes a fresh clone graph built from the
 * TreeView by MakeURLtreeNodeItem. The fields _currentSelectedNode and _currentFolderNode, kept in
 * step by the selection handlers, decide where new entries go and what the buttons and menus act
 * on; closing only hides the form, so the tree lives as long as the instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Data;
using com.db4o;



namespace AmazonSearch
{
    public partial class FavorateURLForm : Form, IResisterMainControlable
    {
        /// <summary>
        /// Set by ResisterMainControl; aBr and the search commands call into it, so registration
        /// must happen before those are used.
        /// </summary>
        MainControl _mainControl;
        /// <summary>
        /// Top TreeNode built by LoadFile; FindURLStringInTree searches from it, Save rebuilds the
        /// file from it, and ExpandFromThisToRoot stops on reaching it.
        /// </summary>
        TreeNode _rootTreeNode = null; //ROOTIcon等とユーザーデータをロード、生成
        /// <summary>
        /// Node of the NewFolder item, set by MakeNodes; selection falls back to it after a delete
        /// or when a URL is not found. It stays null until a NewFolder item has been built.
        /// </summary>
        TreeNode _newTreeNode = null; //ROOTIcon等とユーザーデータをロード、生成
        /// <summary>
        /// Root item from the last load, replaced on each Save by the cloned graph that was
        /// written.
        /// </summary>
        URLTreeNodeItem _rootURNI;
        /// <summary>
        /// Node the delete, aBr and search commands act on; the selection handlers, right click and
        /// helper methods keep it in step with treeView1.SelectedNode.
        /// </summary>
        TreeNode _currentSelectedNode;
        /// <summary>
        /// Folder that receives new URLs and folders: the selected node when its item accepts
        /// children, otherwise that node's parent.
        /// </summary>
        TreeNode _currentFolderNode;

        /// <summary>
        /// 
        /// </summary>
        public FavorateURLForm()
        {
            InitializeComponent();
            // Starts on top, matching checkBox1, which the designer sets checked; the checkbox
            // later toggles this.
            this.TopMost = true;
            // These stay disabled until a selection runs ButtonSetting, since no node is selected
            // yet.
            buttonDelete.Enabled = false;
            buttonABR.Enabled = false;
            buttonAddFolder.Enabled = false;
            // Label editing lets F2 and new folders be renamed in place; BeforeLabelEdit limits
            // which types may be renamed.
            treeView1.LabelEdit = true;
            treeView1.AllowDrop = true;
        }

        /// <summary>
        /// 再起呼び出しに注意
        /// </summary>
        /// <param name="utni"></param>
        /// <returns></returns>
        // RootからクライアントのURL Itemを作成して、
        // treeViewのItemをMakeする。
        private TreeNode MakeNodes(URLTreeNodeItem utni)
        {

            // A null item reports an error to the user and yields null instead of a node.
            if (utni == null)
            {
                System.Windows.Forms.MessageBox.Show("Errorが発生しました、ファイルを新規作成するか、別のファイルを指定してください");
                return null;
            }

            TreeNode oneNode;
            // All four folder types share image 0, switching to image 1 while selected; URL items
            // use image 2, and any other type uses image 3 for both states.
            if (utni.URLTreeNodeType == Constant.URLTreeNodeType.ExistFolder || 
                utni.URLTreeNodeType == Constant.URLTreeNodeType.Folder ||
                utni.URLTreeNodeType == Constant.URLTreeNodeType.NewFolder ||
                utni.URLTreeNodeType == Constant.URLTreeNodeType.RootFolder
                )
            {
                oneNode = new TreeNode(utni.Name, 0, 1);
            }
            else if ((utni.URLTreeNodeType == Constant.URLTreeNodeType.URL))
            {
                oneNode = new TreeNode(utni.Name, 2, 2);
            }
            else
            {
                oneNode = new TreeNode(utni.Name, 3, 3);
            }

            // The item itself goes into Tag, so later edits to the Tag, such as renames, change
            // the loaded item.
            oneNode.Tag = utni;
            // Replays the expanded state that MakeURLtreeNodeItem recorded at the last Save.
            if (utni.Expanded)
            {
                oneNode.Expand();
            }

            // 新しいフォルダの初期ポジションを決める。
            if (utni.URLTreeNodeType == Constant.URLTreeNodeType.NewFolder)
            {
                // The NewFolder node also becomes the initial selection and folder; if several
                // NewFolder items exist, the last one built in depth-first order wins.
                _newTreeNode = oneNode;
                _currentSelectedNode = oneNode;
                _currentFolderNode = oneNode;
            }

            // Leaf items end the recursion here.
            if (!utni.isAnyChildren())
            {
                return oneNode;
            }

            //子を持っているときは、子供を生成する。
            foreach (URLTreeNodeItem aURNI in utni.URLTreeNodeItemList)
            {
                //LetDeleteがfalseのものだけTreeNode化する。
                if (!aURNI.LetDelete)
                {
                    // Children are built depth-first in list order, so sibling order in the view
                    // matches the stored list; an item flagged LetDelete is left out together with
                    // its whole subtree.
                    oneNode.Nodes.Add (MakeNodes(aURNI));
                }
            }

            return oneNode;
        }


        /// <summary>
        /// 
        /// </summary>
        private URLTreeNodeItem MakeURLtreeNodeItem(TreeNode tn)
        {
            // A null node yields null, which Save checks before storing.
            if (tn == null)
            {
                return null;
            }

            object obj = tn.Tag;
            URLTreeNodeItem aURNI = (URLTreeNodeItem)obj;
            // The cast assumes the node's Tag is a URLTreeNodeItem, as MakeNodes, ReserveTHisURL
            // and AddFolder set it.
            URLTreeNodeItem newURNI = (URLTreeNodeItem)aURNI.Clone();

            // Records whether the node is open now, so the next MakeNodes reopens it.
            if ( tn.IsExpanded )
            {
                newURNI.Expanded = true;
            }
            else
            {
                newURNI.Expanded = false;
            }
            //Load時の再コールの対策
            newURNI.URLTreeNodeItemList.Clear();

            //URLTreeNodeItemの子供を空にする。
            //これは、コピーだから。そうしないと、重複のマンマになるので
            //空にしないと、ダメっぽい？（他の個所はほとんど同じみたい、もっと
            //効率がよい方法デは、余計な参照がおきないか？）
            

            if (tn.Nodes.Count == 0)
            {
                return newURNI;
            }


            // Each child clone is appended in the view's order. Example: Root with "お気に入り" and
            // "New", and one URL added to New, gives a Root clone holding two folder clones, the
            // New clone holding one URL clone.
            foreach (TreeNode oneTN in tn.Nodes)
            {
                newURNI.URLTreeNodeItemList.Add(MakeURLtreeNodeItem(oneTN));
             }

            return newURNI;
        }


        
        #region IResisterMainControlable メンバ
        /// <summary>
        /// 
        /// </summary>
        /// <param name="mainControl"></param>
        public void ResisterMainControl(MainControl mainControl)
        {
            // A later registration replaces the earlier one.
            _mainControl = mainControl;
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        private void SetFolderOrSearchName ()
        {
            // Same rule as SetFolderName: an empty folder label shows "No Name". Requires
            // _currentFolderNode to be set.
            if ( _currentFolderNode.Text.Length > 0 )
            {
                textBoxFolderOrSearchName.Text = _currentFolderNode.Text;
            }
            else
            {
                textBoxFolderOrSearchName.Text = "No Name";
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FavorateURLForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is turned into a hide, so the form and its unsaved tree can be
            // shown again.
            e.Cancel = true;
            this.Hide();
         }


        #region IFavorateURLForm members
        //Save時： rootNodeでなくrootURNIで保存するのはLoad時にサクッとノードを作れるから。
        //問題はnewItemで新規に作ったままだと、addしたのにダメ、追加し直してもうまくないかも。
        // たぶん、rootをオブジェクトとして保存するのがよい。または、ROOtから作り直すのではなく
        // 正規に配置せず、保存することを考えたほうがよい
        // とりあえずrootを保存（treeView.Topをrootに）しているがNEwに設定した際にroot線くうとなるので
        // だめ。保存時のみにrootを作るとかやらないとRootが残る
        //
        /// <summary>
        /// 
        /// </summary>
        internal void LoadFile()
        {

            // db4o configuration is global and must be set before OpenFile; cascading on update
            // and activate makes storing or reading the root carry its whole child graph. The same
            // three calls are repeated before each open in Save.
            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnActivate(true);

            ///指定したパスのファイルにアクセス
            ObjectContainer db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
            // The finally block closes the file even when the duplicate-root exception is thrown.
            try
            {
                //Rootフォルダのオブジェクトを取得・リストに格納
                IList<URLTreeNodeItem> list =
                   db.Query<URLTreeNodeItem>(delegate(URLTreeNodeItem urltreeNodeItem) { return (urltreeNodeItem.URLTreeNodeType == Constant.URLTreeNodeType.RootFolder); });


                // The query returns only RootFolder items, whose children arrive through cascading
                // activation. No Root means first use or an emptied file: the default tree is
                // built in memory only and reaches the file at the next Save.
                if (list.Count == 0)
                {
                    //初めての場合
                    _rootURNI = new URLTreeNodeItem("Root", Constant.URLTreeNodeType.RootFolder);
                    // ExistFolder and NewFolder types refuse renaming in BeforeLabelEdit, and
                    // MakeNodes makes the NewFolder node _newTreeNode.
                    URLTreeNodeItem oneURNI = new URLTreeNodeItem("お気に入り", Constant.URLTreeNodeType.ExistFolder);
                    URLTreeNodeItem newURNI = new URLTreeNodeItem("New", Constant.URLTreeNodeType.NewFolder);

                    _rootURNI.Add(oneURNI);
                    _rootURNI.Add(newURNI);

                    // Rebuilds the nodes, replaces whatever the view showed, and opens the root
                    // one level; the other branch does the same.
                    _rootTreeNode = MakeNodes(_rootURNI);
                    treeView1.Nodes.Clear();
                    treeView1.Nodes.Add(_rootTreeNode);
                    _rootTreeNode.Expand();
                }
                else
                {
                    //初めてでない場合
                    if (list.Count > 1)
                    {
                        // Two or more roots abort loading; the view keeps its previous contents
                        // and the file is still closed.
                        throw new Exception("Root　が　二つ以上保存されています");
                    }
                    _rootURNI = list[0];
                    // If the stored root holds no NewFolder item, this build does not set
                    // _newTreeNode.
                    _rootTreeNode = MakeNodes(_rootURNI);
                    treeView1.Nodes.Clear();
                    treeView1.Nodes.Add(_rootTreeNode);
                    _rootTreeNode.Expand();
                }
            }
            finally
            {
                //ファイルを閉じる
                db.Close();
            }
        }


        /// <summary>
        /// 
        /// </summary>
        internal void Save()
        {
            //Load時のLocalhostが登録でき始まっていないので強制終了
            if (!Constant.FavorateFormShown)
            {
                // Nothing is written until the form has been shown, so the file keeps its earlier
                // contents.
                return;
            }

            //変な影響を取り除くために、一回全部削除してから。

            treeView1.SelectedNode = _rootTreeNode;
            // Selection moves to the root before the file is touched, resetting the current nodes
            // along with it.
            _currentSelectedNode = _rootTreeNode;
            _currentFolderNode = _rootTreeNode;

            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnActivate(true);

            ///指定したパスのファイルにアクセス
            ObjectContainer db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);

            // The first session removes every URLTreeNodeItem in the file and closes, so the file
            // is empty before the new graph is written in a second session.
            try
            {

                //すべてのURLTreeNodeItemオブジェクトを取得・リストに格納
                IList<URLTreeNodeItem> list =
                   db.Query<URLTreeNodeItem>(delegate(URLTreeNodeItem urltreeNodeItem) { return true; });
                
                foreach ( URLTreeNodeItem oneItem in list )
                {
                    // Deletion goes item by item over a query that matches every item, roots and
                    // children alike.
                    db.Delete (oneItem);
                }
            }
            finally
            {
                //ファイルを閉じる
                db.Close();
            }

            
            //二回目であるのでもう一度設定する
            treeView1.SelectedNode = _rootTreeNode;
            // Reset again, with the same values as before the delete.
            _currentSelectedNode = _rootTreeNode;
            _currentFolderNode = _rootTreeNode;


            Db4o.Configure().MessageLevel(0);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnUpdate(true);
            Db4o.Configure().ObjectClass(typeof(URLTreeNodeItem)).CascadeOnActivate(true);

            ///指定したパスのファイルにアクセス
            db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);

            // The whole tree is rebuilt from the TreeView, starting at the root node, into fresh clones.
            // So renames, drags and deletions made only on TreeNodes reach the file, while the Tag
            // objects held in the view are left as they are.
            _rootURNI = MakeURLtreeNodeItem(_rootTreeNode);
            try
            {

                if (_rootURNI != null)
                {
                    // db4o stores the clone graph from the root down, following the child lists.
                    // Only a non-null root is written, so a null root node leaves the file with no
                    // Root, and the next load starts from the default tree.
                    db.Set(_rootURNI);
                }
            }
            finally
            {
                //ファイルを閉じる
                db.Close();
            }
        }
        #endregion

        #region TreeViewレイアウトイベント
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs both for clicks and for code that sets treeView1.SelectedNode, so programmatic
            // selection also updates the buttons, folder and textbox.
            _currentSelectedNode = e.Node ;
            URLTreeNodeItem utni = (URLTreeNodeItem)e.Node.Tag;
            ButtonSetting(utni);

            // Example: with a URL item that does not accept children selected inside "New", the
            // current folder becomes "New"; an item that accepts children is its own folder.
            if (utni.AppendChildable)
            {
                _currentFolderNode = _currentSelectedNode;
            }
            else
            {
                _currentFolderNode = e.Node.Parent;
            }

            SetFolderName();
        }

        /// <summary>
        /// 
        /// </summary>
        private void SetFolderName()
        {
            // An empty label shows "No Name", so the box is never blank for an unnamed folder.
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
        /// 
        /// </summary>
        private void ButtonSetting(URLTreeNodeItem utni)
        {
            // Each button follows one property of the item: Delete by Deletable, aBr only for the
            // URL type, add-folder by AppendChildable.
            if (utni.Deletable)
            {
                buttonDelete.Enabled = true;
            }
            else
            {
                buttonDelete.Enabled = false;
            }

            if (utni.URLTreeNodeType == Constant.URLTreeNodeType.URL)
            {
                buttonABR.Enabled = true;
            }
            else
            {
                buttonABR.Enabled = false;
            }

           if ( utni.AppendChildable )
           {
               buttonAddFolder.Enabled = true;
           }
           else
           {
               buttonAddFolder.Enabled = false;
           }
        }
        #endregion

        #region Add機能
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tau"></param>
        internal void ReserveTHisURL(TitleAndUrl tau)
        {
            // _currentFolderNodeをDefault Folderにする。
            // Favorate Folderの現在のフォルダにURLを追加
            TreeNode thisTreeNode = null;
            URLTreeNodeItem aURNI = null;
            // An empty URL adds nothing and leaves the form as it was.
            if ( tau.Url.Length == 0 )
            {
                return;
            }

            // Without a title the URL doubles as the item name and the node label.
            if (tau.Title.Length == 0)
            {
                aURNI = new URLTreeNodeItem (tau.Url, Constant.URLTreeNodeType.URL,tau.Url);
                thisTreeNode   = new TreeNode(tau.Url, 2, 2);
            }
            else
            {
                aURNI = new URLTreeNodeItem(tau.Title, Constant.URLTreeNodeType.URL,tau.Url);
                thisTreeNode = new TreeNode(tau.Title, 2, 2);
            }
            thisTreeNode.Tag = aURNI;
            // Appended as the last child of the current folder with the URL image; the file
            // changes only at the next Save.
            _currentFolderNode.Nodes.Add(thisTreeNode);
            // Opens the folder and its ancestors so the new entry is visible.
            ExpandFromThisToRoot(_currentFolderNode);

        }


        /// <summary>
        /// _currentFolderを出発点とするTreeNodeが、
        /// カレントのTreeNodeにいるようにノードをすべて開く
        /// </summary>
        /// <param name="pointCurrentFolderTreeNode"></param>
        // このメソッドが呼ばれるたびに、展開されるのは、_rootを出発点としていないから。
        // ここで呼ばれているexpandは、親から順に展開されているのではなく「自分の子供を展開している。
        // よって、すべての親を展開していない。1,2,3,...,n
        // 2,3,...,nで開くのではなく。　1,1.1,1.2,1.3,...,n と開く
        private void ExpandFromThisToRoot(TreeNode tn)
        {
            // Expands tn and each ancestor up to but not including _rootTreeNode. Example: for
            // folder A inside New inside Root, A is expanded, then New, and the loop stops at
            // Root. Requires tn to lie under _rootTreeNode.
            while ( tn != _rootTreeNode)
            {
                tn.Expand();
                tn = tn.Parent;
            }
        }
        #endregion
      
        /// <summary>
        /// リストが出来ている条件で
        /// </summary>
        /// <param name="tn"></param>
        /// <returns></returns>
        public TreeNode FindURLStringInTree (TreeNode tn,string url)
        {
            // Depth-first preorder: the node itself is checked before its children, and the first
            // match in display order is returned; string == compares ordinally, so a case
            // difference does not match. Null means no node in the subtree carries url.
            URLTreeNodeItem oneUNNI = (URLTreeNodeItem)tn.Tag;
            if (oneUNNI.URL == url)
            {
                return tn;
            }
            else
            {
                foreach (TreeNode oneNode in tn.Nodes)
                {
                    TreeNode wantedNode = FindURLStringInTree(oneNode,url);
                    if (wantedNode != null)
                    {
                        return wantedNode;
                    }
                }
                return null;
            }

        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public bool isThatURLEexistInTree ( string url )
        {
            // True only if some node from the root down holds exactly this URL.
            TreeNode targetNode = FindURLStringInTree (_rootTreeNode,url) ;
            
            if ( targetNode == null )
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tau"></param>
        internal void ShowNodewhichHasURL(string url)
        {
            TreeNode wantedTN = FindURLStringInTree
                  (_rootTreeNode, url);
            // A missing URL selects the New folder instead; setting SelectedNode runs AfterSelect,
            // which updates the current folder before the textbox is refreshed below.
            if ( wantedTN != null )
            {
                _currentSelectedNode = wantedTN;
                treeView1.SelectedNode = wantedTN;
            }
            else
            {
                _currentSelectedNode = _newTreeNode;
                treeView1.SelectedNode = _newTreeNode;
            }

            SetFolderOrSearchName();
        }

        /// <summary>
        /// ブラウザの開閉と関連。
        /// </summary>
        public void SetFocusOnNew()
        {
            // Sets the fields as well as the selection, so later adds land in New even when
            // AfterSelect does not run because New was already selected.
            _currentFolderNode = _newTreeNode;
            _currentSelectedNode = _newTreeNode;
            treeView1.SelectedNode = _newTreeNode;
        }

        /// <summary>
        /// この画面を表示して、新しい検索URLを追加しますか、と聞く。
        /// </summary>
        /// <param name="tau"></param>
        internal void AddURL(TitleAndUrl tau)
        {
            //Add位置は現在位置でよい。
            ReserveTHisURL(tau);
        }
        #region 削除機能
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Same routine the context menu binds for its delete entries.
            DeleteNode (sender,e);
        }

        /// <summary>
        /// 
        /// </summary>
        private void DeleteNode (object sender,EventArgs e)
        {
            // どのNodeを削除するのか
            // 親Nodeが必要。
            URLTreeNodeItem tag = (URLTreeNodeItem)_currentSelectedNode.Tag;
            // A non-deletable item returns at once, without a prompt and without moving the
            // selection.
            if (!tag.Deletable)
            {
                return;
            }
            TreeNode parentNode = _currentSelectedNode.Parent;
            // Only Folder and URL items are removed, each after a Yes/No confirmation, and a
            // folder goes with its whole subtree; other deletable types are not removed.
            if (tag.URLTreeNodeType == Constant.URLTreeNodeType.Folder)
            {
                if (System.Windows.Forms.MessageBox.Show("フォルダとフォルダ内の全ての内容は削除されます。よろしいですか？", "削除の確認", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    parentNode.Nodes.Remove(_currentSelectedNode);
                }
            }

            if (tag.URLTreeNodeType == Constant.URLTreeNodeType.URL)
            {
                if (System.Windows.Forms.MessageBox.Show("URLを削除します。よろしいですか？", "削除の確認", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    parentNode.Nodes.Remove(_currentSelectedNode);
                }
            }


            //New フォルダを次のカレントフォルダにする。
            _currentSelectedNode = _newTreeNode;
            treeView1.SelectedNode = _newTreeNode;
            _currentFolderNode = _newTreeNode;
            
            textBoxFolderOrSearchName.Text = _newTreeNode.Text;
        }
        #endregion

        #region ABr　Page Open機能
        private void buttonABR_Click(object sender, EventArgs e)
        {
            ShowPageOnUrl (_currentSelectedNode);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="_currentSelectedNode"></param>
        private void ShowPageOnUrl(TreeNode _currentSelectedNode)
        {
            // The parameter hides the field of the same name; the URL of the given node's item
            // goes to the main control's browser, so _mainControl must have been registered.
            string url = ((URLTreeNodeItem)_currentSelectedNode.Tag).URL;
            _mainControl.ShowBrowseAndUrlPage(url);

        }
        #endregion

        #region 新規フォルダ機能
        private void buttonAddFolder_Click(object sender, EventArgs e)
        {
            AddFolder(sender,e);   
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddFolder(object sender, EventArgs e)
        {
            // New folders are plain Folder items, a type BeforeLabelEdit lets the user rename.
            URLTreeNodeItem thisUNTI = new URLTreeNodeItem("新しいフォルダ", Constant.URLTreeNodeType.Folder);
            TreeNode newNode = new TreeNode("新しいフォルダ", 0, 1);
            newNode.Tag = thisUNTI;

            // Tree内の操作
            _currentFolderNode.Nodes.Add(newNode);
            _currentFolderNode.Expand();
            treeView1.SelectedNode = newNode;
            treeView1.SelectedNode.BeginEdit();

            // Opens the chain of ancestors so the edited node is visible.
            ExpandFromThisToRoot(_currentFolderNode);
        }
        #endregion
        /// <summary>
        /// このメソッドは親(POint）からみて、子供(Child)を含むかどうかを判定する。
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        static bool IsChildNode(TreeNode parent, TreeNode child)
        {
  #region 再起による判別
            // Walks up from child: true when parent is any ancestor of child, false at the top;
            // the node itself does not count. Example: for Root > New > A, (New, A) and (Root, A)
            // give true, (A, New) gives false. Drag handlers use it to keep a node from landing
            // inside its own subtree.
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
  # endregion 
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSearchUnderThisNode_Click(object sender, EventArgs e)
        {
            ExecuteAllSearchConditonUnderThis(_currentSelectedNode);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tn"></param>
        private void ExecuteAllSearchConditonUnderThis(TreeNode tn)
        {
            // A node with children only recurses, and a leaf adds search text only if it is a URL
            // item. Example: a folder holding two URL entries and an empty subfolder adds two
            // texts, in display order.
            URLTreeNodeItem tag = (URLTreeNodeItem)tn.Tag;
            //まずフォルダであるかURLであるかを判別
            //フォルダであるなら
            string firstText;
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode oneNode in tn.Nodes)
                {
                    ExecuteAllSearchConditonUnderThis(oneNode);
                }
            }
            //URLであるなら
            else
            {
                if (tag.URLTreeNodeType == Constant.URLTreeNodeType.URL)
                {
                    // The search text is derived from the URL by Constant.GetTextFromURL and
                    // passed to the main control.
                    firstText = Constant.GetTextFromURL(tag.URL);
                    _mainControl.AddSearchInThisText(firstText);
                }
            }
        }
        #region ７．CLoseボタン機能
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Hides, like a close request, so the tree stays in memory.
            this.Hide();
        }

        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = checkBox1.Checked;
        } 

        #region ラベル編集　機能
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit was cancelled, so nothing changes.
            if (e.Label != null)
            {
                // An empty name is refused and the node keeps its old text.
                if (e.Label.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("名前が必要です。");
                    e.CancelEdit = true;
                    return;
                }
                // The rename goes to the selected node's item; changing the Tag directly is what
                // lets Save carry the new name.
                URLTreeNodeItem tag = (URLTreeNodeItem)treeView1.SelectedNode.Tag;
                tag.Name = e.Label;
                if (tag.URLTreeNodeType == Constant.URLTreeNodeType.URL)
                {
                    tag.Name = e.Label;
                }
                else if (tag.URLTreeNodeType == Constant.URLTreeNodeType.Folder)
                {
                    // A renamed Folder becomes the current folder, so following adds land in it.
                    _currentFolderNode = treeView1.SelectedNode;
                }
                // Also sets the node's Name key, which is separate from the displayed Text that
                // the edit itself changes.
                treeView1.SelectedNode.Name = e.Label;
                this.textBoxFolderOrSearchName.Text = e.Label;
                this._currentSelectedNode = e.Node;
            }
        }



        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Fixed folder types (ExistFolder, NewFolder, RootFolder, RubisshBox) refuse renaming;
            // Folder, URL and any other type are allowed. The type is read from the selected node,
            // which is the node both F2 and AddFolder edit.
            Constant.URLTreeNodeType oneUTNT = ((URLTreeNodeItem)( treeView1.SelectedNode.Tag)).URLTreeNodeType;
            switch ( oneUTNT )
            {
                case Constant.URLTreeNodeType.ExistFolder :
                case Constant.URLTreeNodeType.NewFolder :
                case Constant.URLTreeNodeType.RootFolder :
                case Constant.URLTreeNodeType.RubisshBox :
                    e.CancelEdit = true;
                    break;
                case Constant.URLTreeNodeType.Folder :
                case Constant.URLTreeNodeType.URL :
                default : 
                    break;
            }
            //Folderタイプはもともと新規フォルダのみ修正可能な上に、このルーチンが呼ばれている
            //時点では　NEW FOLDERとして改名ができているため、このコードでは対応できない、・・
        }


        #endregion

        #region ドラッグドロップ　機能
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Only TreeNode data is handled; anything else is refused.
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
                TreeView tv = (TreeView)sender;
                TreeNode dragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                // Drop coordinates arrive in screen space and are converted to the view's client
                // space before the hit test.
                TreeNode targetNode = (TreeNode)tv.GetNodeAt(tv.PointToClient(new Point(e.X, e.Y)));

                // The item is read only when a target exists; both branches test targetNode first,
                // so a drop on empty space falls through to the end.
                URLTreeNodeItem utni = targetNode != null ? (URLTreeNodeItem)(targetNode.Tag) : null;
                // Onto a node that accepts children: a clone of the dragged node, with its
                // subtree, becomes the target's last child and is selected.
                if (targetNode != null && targetNode != dragNode
                    && !IsChildNode(dragNode, targetNode) && utni.AppendChildable)
                {
                    TreeNode newNode = (TreeNode)dragNode.Clone();
                    
                    targetNode.Nodes.Add(newNode);
                    targetNode.Expand();
                    tv.SelectedNode = newNode;

                    return;
                }
                else if (targetNode != null && targetNode != dragNode
                    && !IsChildNode(dragNode, targetNode) && !utni.AppendChildable)
                {
                    // Onto a node that does not accept children: the clone is inserted just before
                    // the target among its siblings. Example: dropping on the second URL of a
                    // folder puts the clone at index 1, pushing that URL to index 2.
                    TreeNode newNode = (TreeNode)dragNode.Clone();
                    TreeNode parent = targetNode.Parent;
                    int i = parent.Nodes.IndexOf(targetNode);
                    parent.Nodes.Insert(i, newNode);
                    return;
                }

                // Invalid drops (empty space, onto itself or into its own subtree) report no
                // effect and reselect the dragged node.
                e.Effect = DragDropEffects.None;
                tv.SelectedNode = dragNode;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
                // Key state bit 8 is the Ctrl key: Ctrl with Copy allowed gives Copy, otherwise
                // Move when allowed, else None. ItemDrag offers all effects.
                if (((int)e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

            if (e.Effect != DragDropEffects.None)
            {
                TreeView tv = (TreeView)sender;
                TreeNode targetNode = tv.GetNodeAt(tv.PointToClient(new Point(e.X, e.Y)));

                TreeNode dragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                // Hovering over a valid target selects it, which runs AfterSelect and so moves the
                // current folder and buttons with the pointer; the dragged node and anything
                // inside it are refused.
                if (targetNode != null && targetNode != dragNode
                    && !FavorateURLForm.IsChildNode(dragNode, targetNode))
                {
                    if (!targetNode.IsSelected)
                    {
                        tv.SelectedNode = targetNode;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Selecting the dragged node first makes it the node DragDrop reselects on an invalid
            // drop.
            TreeView tv = (TreeView)sender;
            tv.SelectedNode = (TreeNode)e.Item;

            TreeNode dragNode = (TreeNode)e.Item;
            tv.Focus();
            URLTreeNodeItem utni = (URLTreeNodeItem)dragNode.Tag;
            // Items not marked Movable never start a drag.
            if (!utni.Movable)
            {
                return;
            }

            // DoDragDrop blocks until the drop ends and returns the effect the target reported;
            // DragOver sets that effect, and DragDrop places the clone.
            DragDropEffects dropEffect = tv.DoDragDrop(e.Item, DragDropEffects.All);

            if ((dropEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                // On a Move result tv.Nodes.Remove is called with the dragged node; a Copy or None
                // result leaves it in place.
                tv.Nodes.Remove((TreeNode)e.Item);
            }
        }
        #endregion

        #region TreeViewの上でのキー入力（F2）
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 starts renaming the selected node; BeforeLabelEdit may still refuse it.
            if (e.KeyCode == Keys.F2 && treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.BeginEdit();
            }
        }

        #endregion

        
        #region マウスメニュー
        /// <summary>
        /// 右クリックを押した段階で選択しているフォルダをカレントにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDownのときに、選択位置を再設定しないと
            // 右クリックをした位置にある　ブラウザが開く。
            // また、このメソッドは左クリックしても呼び出される、・・
            if (e.Button == MouseButtons.Right)
            {
                // Only right clicks act here, and a click on empty space does nothing. The node
                // under the pointer becomes selected so the menu commands, which read
                // _currentSelectedNode and _currentFolderNode, act on it.
                TreeView tv = (TreeView)sender;
                Point target = new Point(e.X, e.Y);
                TreeNode node = tv.GetNodeAt(target);
                if (node == null)
                {
                    return;
                }
                _currentSelectedNode = node;
                treeView1.SelectedNode = node;
                URLTreeNodeItem utni = ( URLTreeNodeItem)node.Tag;
                // A new menu is built for every right click and shown at the pointer.
                ContextMenuStrip menu = GetContextMenuAccordingTo(utni.URLTreeNodeType);
                menu.Show(tv, e.X, e.Y);
            }
        }


        /// <summary>
        /// カレント位置で選択できる項目を変更する
        /// </summary>
        /// <param name="tnt"></param>
        /// <returns></returns>
        private ContextMenuStrip GetContextMenuAccordingTo( Constant.URLTreeNodeType tnt)
        {
            // Root, New and Exist folders offer add-folder and search; Folder adds delete; any
            // other type, such as URL, offers aBr, search and delete. Each entry calls the same
            // handler as the matching button, which works on the current nodes rather than on the
            // sender.
            ContextMenuStrip cms = new ContextMenuStrip();
            if (tnt == Constant.URLTreeNodeType.RootFolder || tnt == Constant.URLTreeNodeType.NewFolder || tnt == Constant.URLTreeNodeType.ExistFolder)
            {
                cms.Items.Add("新規フォルダ追加", null, new EventHandler(AddFolder));
                cms.Items.Add("検索実行", null, new EventHandler(buttonSearchUnderThisNode_Click));
            }
            else if (tnt == Constant.URLTreeNodeType.Folder)
            {
                cms.Items.Add("検索実行", null, new EventHandler(buttonSearchUnderThisNode_Click));
                cms.Items.Add("新規フォルダ追加", null, new EventHandler(AddFolder));
                cms.Items.Add("フォルダ削除", null, new EventHandler(DeleteNode));
            }
            else
            {
                cms.Items.Add("aBr", null, new EventHandler(buttonABR_Click));
                cms.Items.Add("検索実行", null, new EventHandler(buttonSearchUnderThisNode_Click));
                cms.Items.Add("URL削除", null, new EventHandler(DeleteNode));
            }
            return cms;
        }
        #endregion

        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            TreeNode node = tv.GetNodeAt(e.X, e.Y);
        }

    }
}
