/*
 * Shows the browse-node ancestry of one product as a tree, lets the user pick a node, and turns
 * that pick into a browse-node item search handed to the main control. SetItemBrowseView builds
 * the tree from the item's BrowseNodes, choosing a recognised category root through
 * GetTopBroseNode and IsTopNode. Selecting a node then fixes _searchIndex, _junru and the sort
 * combo, and buttonSearch_Click reads those fields. Right-clicking fetches and shows a node's
 * children, and expanding or collapsing a node records its state on a cached entry from Constant.
 * ResisterMainControl must be called before a search, since buttonSearch_Click sends its condition
 * through _mainControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class ItemBrowseView : UserControl,IResisterMainControlable 
    {

        /// <summary>
        /// The item being shown together with the search condition that produced it; AfterSelect
        /// reads that condition's request to pick a search index.
        /// </summary>
        private GscAndResponsItem _gari;
        private MainControl _mainControl;
        /// <summary>
        /// Search index chosen by the latest node selection and sent by buttonSearch_Click.
        /// </summary>
        string _searchIndex = "";
        /// <summary>
        /// Display name of the selected node, taken from its Tag and used in the title of the
        /// search condition.
        /// </summary>
        string _junru = "";
        /// <summary>
        /// Sort-order combo built for the current search index; it is swapped in and out of
        /// panelComboContainer on each selection.
        /// </summary>
        ComboBox _junruCombo;
        AmazonProductAdvtApi.BrowseNode _rootBrowseNode;
        /// <summary>
        /// Marker compared only by reference in SetItemBrowseView to flag a second tree whose top
        /// is absent from the first; it is never added to the tree.
        /// </summary>
        AmazonProductAdvtApi.BrowseNode _rootCanNotFindBrowseNode;
        /// <summary>
        /// Node under the last right-click, handed from treeView1_MouseDown to ExpandNode.
        /// </summary>
        TreeNode _tryExpandNode;
        
        public ItemBrowseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides emptying the tree and id box, it disables searching so no stale selection can be
        /// searched.
        /// </summary>
        internal void Clear()
        {
            treeView1.Nodes.Clear();
            textBox1.Text = "";
            SetButtonAndComboBoxState(false);
        }

        /// <summary>
        /// Returns false, with the view left cleared, when the item has no browse nodes or none of
        /// them leads to a recognised category root; returns true once the tree is built and fully
        /// expanded.
        /// </summary>
        internal bool SetItemBrowseView(GscAndResponsItem gari)
        {
            _gari = gari;
            Clear();
            _rootCanNotFindBrowseNode = new AmazonProductAdvtApi.BrowseNode();
            _rootCanNotFindBrowseNode.Name = "RootCanNotFind";
            List<AmazonProductAdvtApi.BrowseNode> twistNode = new List<AmazonProductAdvtApi.BrowseNode>();
            int topNodeIndex = 0;
            AmazonProductAdvtApi.BrowseNode bn;
            _rootBrowseNode = null;
            if (gari.ITEM.BrowseNodes == null || gari.ITEM.BrowseNodes.BrowseNode == null)
            {
                Clear();
                return false;
            }
            //最寄りの先祖のルートを選ぶ。ルートが２つあったら、tree上は１つにまとめる
            for (int i = 0; i < gari.ITEM.BrowseNodes.BrowseNode.Length; i++)
            {
                // Each browse node is walked to its topmost ancestor; when several reach a
                // recognised root the last one wins, so topNodeIndex points at it.
                bn = GetTopBroseNode(gari.ITEM.BrowseNodes.BrowseNode[i]);
                if (IsTopNode(bn.Name))
                {
                    topNodeIndex = i;
                    _rootBrowseNode = bn;
                }
            }
            if (_rootBrowseNode == null)
            {
                return false;
            }
            // The chain is collected leaf first by climbing Ancestors[0]; the loop stops once the
            // current node has no ancestors, so the root itself is not collected here but is added
            // below as the tree's top node.
            bn = gari.ITEM.BrowseNodes.BrowseNode[topNodeIndex];
            while (bn != null)
            {
                twistNode.Add(bn);
                if (bn.Ancestors != null)
                {
                    bn = bn.Ancestors[0];
                }
                if (bn.Ancestors == null)
                {
                    bn = null;
                }
            }
            TreeNode tn = treeView1.Nodes.Add(_rootBrowseNode.BrowseNodeId,_rootBrowseNode.Name);
            tn.Tag = _rootBrowseNode.Name;
            // Reversing gives top-down order, so each node becomes the child of the one before,
            // giving a single path from root to the item's node. Keys are browse node ids and Tags
            // are names, which Find and AfterSelect rely on.
            twistNode.Reverse();
            foreach (AmazonProductAdvtApi.BrowseNode nd in twistNode)
            {
                tn = tn.Nodes.Add(nd.BrowseNodeId, nd.Name);
                tn.Tag = nd.Name;
            }

            //二つ目以降の木を調べる
            for (int i = 0; i < gari.ITEM.BrowseNodes.BrowseNode.Length; i++)
            {
                // Every other browse node is climbed only until a node already in the tree is met,
                // so shared ancestors are not duplicated. Example: if B's parent P is already
                // placed, the chain is just [B] and B is hung under P.
                if (i != topNodeIndex)
                {
                    twistNode.Clear();
                    bn = gari.ITEM.BrowseNodes.BrowseNode[i];
                    TreeNode[] findNodes = null;
                    while (treeView1.Nodes.Find(bn.BrowseNodeId, true).Length == 0)
                    {
                        twistNode.Add(bn);
                        if (bn.Ancestors != null)
                        {
                            bn = bn.Ancestors[0];
                        }
                        // At a top that is not in the tree either, this second tree shares no node
                        // with the first. The RootCanNotFind marker tells the code below to build
                        // a separate branch.
                        if (bn.Ancestors == null && treeView1.Nodes.Find(bn.BrowseNodeId, true).Length == 0)
                        {
                            bn = _rootCanNotFindBrowseNode;
                            break;
                        }
                    }
                    if (bn != _rootCanNotFindBrowseNode)
                    {
                        findNodes = treeView1.Nodes.Find(bn.BrowseNodeId, true);
                    }
                    if (bn != _rootCanNotFindBrowseNode)
                    {
                        // Find searches all levels; the first match is the attach point, and the
                        // missing chain is appended below it in top-down order.
                        tn = findNodes[0];
                        tn.Tag = bn.Name;
                        twistNode.Reverse();
                        foreach (AmazonProductAdvtApi.BrowseNode nd in twistNode)
                        {
                            tn = tn.Nodes.Add(nd.BrowseNodeId, nd.Name);
                            tn.Tag = nd.Name;
                        }
                    }
                    else
                    {
                        // With no shared ancestor the chain goes under a text-less holder node
                        // added as a further root, so it shows apart from the main path.
                        TreeNode holder = new TreeNode();
                        TreeNode trn = holder;
                        foreach (AmazonProductAdvtApi.BrowseNode nd in twistNode)
                        {
                            trn = trn.Nodes.Add(nd.BrowseNodeId, nd.Name);
                            trn.Tag = nd.Name;
                        }
                        treeView1.Nodes.Add(holder);
                    }
                }
            }
            treeView1.ExpandAll();
            return true;
        }
        /// <summary>
        /// Climbs Ancestors[0] until it reaches a node with no ancestors and returns that node; a
        /// node that already has none is returned as is, and null comes back only for null input.
        /// </summary>
        private AmazonProductAdvtApi.BrowseNode GetTopBroseNode(AmazonProductAdvtApi.BrowseNode bn)
        {
            while (bn != null)
            {
                if (bn.Ancestors != null)
                {
                    bn = bn.Ancestors[0];
                }
                if (bn.Ancestors == null)
                {
                    return bn;
                }
            }
            return null;
        }


        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The previous sort combo is removed first so only one combo sits in
            // panelComboContainer.
            if (_junruCombo != null)
            {
                panelComboContainer.Controls.Remove(_junruCombo);
            }
            // The node's Name holds its browse node id, set as the key when the node was added,
            // and its Tag holds its display name.
            textBox1.Text = e.Node.Name;
            _junru = (string)e.Node.Tag;
            // The search index is picked in three tiers: the original request's index unless it is
            // Blended or MusicTracks; then the index mapped from the tree root's name; otherwise a
            // live BrowseNodeLookup for the selected node.
            if (_gari.GSC.ISRequestSpecified && _gari.GSC.ISRequest.SearchIndex != "Blended" && _gari.GSC.ISRequest.SearchIndex != "MusicTracks") 
            {
                SetButtonAndComboBoxState(true);
                _searchIndex = _gari.GSC.ISRequest.SearchIndex;
                _junruCombo = Constant.GetComboFromSearchIndex(_gari.GSC.ISRequest.SearchIndex, true);
                panelComboContainer.Controls.Add(_junruCombo);
                return;
            }
            else if (BackSearchIndex(_rootBrowseNode.Name) != null)
            {
                SetButtonAndComboBoxState(true);
                _searchIndex = BackSearchIndex(_rootBrowseNode.Name);
                _junruCombo = Constant.GetComboFromSearchIndex(_searchIndex, true);
                panelComboContainer.Controls.Add(_junruCombo);
                return;
            }
            AmazonProductAdvtApi.BrowseNodeLookup _bnl = new AmazonProductAdvtApi.BrowseNodeLookup();
            _bnl.SubscriptionId = Constant.SubscriptionId;
            _bnl.AssociateTag = Constant.AssociateTag;
            AmazonProductAdvtApi.BrowseNodeLookupRequest _bnlRequest = new AmazonProductAdvtApi.BrowseNodeLookupRequest();
            _bnlRequest.BrowseNodeId = new string[] { e.Node.Name };
            _bnl.Request = new AmazonProductAdvtApi.BrowseNodeLookupRequest[]{_bnlRequest};
            // Constant.AjustWaitingTime runs before the request, and any exception from setup or
            // the call is reported as a failed connection with nothing else changed.
            Constant.AjustWaitingTime();
            AmazonProductAdvtApi.BrowseNodeLookupResponse _result;
            //アクセスできそうかどうかを確かめる
            try
            {
                Constant.SetDestinationAndPolicy();
                _result = Constant.api.BrowseNodeLookup(_bnl);
            }
            catch 
            {
                System.Windows.Forms.MessageBox.Show("接続が確立できません");
                return ;
            }
            // A null response or missing BrowseNodes each show a message and return, leaving the
            // search button and combo as they were.
            if (_result == null)
            {
                System.Windows.Forms.MessageBox.Show("サーバーからのレスポンスがないのでデータを表示できません。");
                return;
            }
            if (_result.BrowseNodes == null)
            {
                System.Windows.Forms.MessageBox.Show("ブラウズノードが不正です。");
                return;
            }
            // Only the first returned node is used; its chain is climbed as in SetItemBrowseView
            // to find its top, whose name either yields a search index or, if unmapped, disables
            // searching.
            AmazonProductAdvtApi.BrowseNode bn = _result.BrowseNodes[0].BrowseNode[0];
            AmazonProductAdvtApi.BrowseNode topNode = null;
            List<AmazonProductAdvtApi.BrowseNode> twistNode = new List<AmazonProductAdvtApi.BrowseNode>();
            while (bn != null)
            {
                twistNode.Add(bn);
                if (bn.Ancestors != null)
                {
                    bn = bn.Ancestors[0];
                }
                if (bn.Ancestors == null)
                {
                    topNode = bn;
                    bn = null;
                }
            }
            if (BackSearchIndex(topNode.Name) != null)
            {
                SetButtonAndComboBoxState(true);
                _searchIndex = BackSearchIndex(topNode.Name);
                _junruCombo = Constant.GetComboFromSearchIndex(_searchIndex, true);
                panelComboContainer.Controls.Add(_junruCombo);
            }
            else
            {
                SetButtonAndComboBoxState(false);
            }
        }

        /// <summary>
        /// Fetches the right-clicked node's children through Constant.GetBrowseNodeWECWithAWS4 and
        /// replaces the node's current children with them; a null result does nothing, and a node
        /// with no children only shows a message.
        /// </summary>
        private void ExpandNode()
        {
            BroseNodeWithExpandCondition bnwec = Constant.GetBrowseNodeWECWithAWS4(_tryExpandNode.Name);
            if (bnwec != null)
            {
                if (bnwec.BrowseNode.Children == null)
                {
                    MessageBox.Show("最下層のノードです。展開できません。");
                    return;
                }
                _tryExpandNode.Nodes.Clear();
                TreeNode tn;
                foreach (AmazonProductAdvtApi.BrowseNode bn in bnwec.BrowseNode.Children)
                {
                    // Name gets the id and Tag the name, the same convention SetItemBrowseView
                    // uses, so selecting and searching work on these nodes too.
                    tn = new TreeNode(bn.Name);
                    tn.Name = bn.BrowseNodeId;
                    tn.Tag = bn.Name;
                    _tryExpandNode.Nodes.Add(tn);
                }
                _tryExpandNode.Expand();
            }
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button expands; the target is the node under the pointer, which need
            // not be the selected one.
            if (e.Button == MouseButtons.Right)
            {
                TreeView t = (TreeView)sender;
                System.Drawing.Point thisP = new System.Drawing.Point(e.X, e.Y);
                _tryExpandNode = t.GetNodeAt(thisP);
                if (_tryExpandNode != null)
                {
                    ExpandNode();
                }
            }
        }


        /// <summary>
        /// Names accepted as category roots, both internal ids and Japanese labels, with full-width
        /// and half-width ampersand variants. They mirror the names BackSearchIndex maps, so the
        /// root chosen in SetItemBrowseView yields a search index in AfterSelect; keep the two
        /// lists in step.
        /// </summary>
        private bool IsTopNode(string s)
        {
            if (s == "jp-music" || s == "jp-dvd" || s == "jp-books" || s == "jp-books-gurupa-us-subtier"
                || s == "jp-toys" || s == "jp-videogames" || s == "jp-software" || s == "jp-ce"
                || s == "jp-kitchen" || s == "jp-health" || s == "jp-watches" || s == "jp-baby"
                || s == "jp-apparel" || s == "jp-sports"
                || s == "本" || s == "洋書" || s == "DVD" || s == "音楽" || s == "エレクトロニクス"
                || s == "おもちゃ&ホビー" || s == "おもちゃ＆ホビー" || s == "ゲーム" || s == "ソフトウェア"
                || s == "ホーム&キッチン" || s == "ホーム＆キッチン" || s == "スポーツ&アウトドア" || s == "スポーツ＆アウトドア" || s == "ヘルス & ビューティー" 
                || s == "ヘルス＆ビューティー" || s == "ヘルス＆ビューティー" || s == "ウォッチ" || s == "時計"
                || s == "ベビー&マタニティ" || s == "ベビー＆マタニティ"
                || s == "アパレル＆シューズ" || s == "アパレル&シューズ" || s == "シューズ＆アパレル" || s == "シューズ&アパレル")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps a root name to its search index string, for example "jp-toys" or either ampersand
        /// form of the toys label to "Toys"; unknown names give null, which callers treat as having
        /// no search index.
        /// </summary>
        private string BackSearchIndex(string s)
        {
            if (s == "jp-music" || s == "音楽")
            {
                return "Music";
            }
            else if (s == "jp-dvd" || s == "DVD")
            {
                return "DVD";
            }
            else if (s == "jp-books" || s == "本")
            {
                return "Books";
            }
            else if (s == "jp-books-gurupa-us-subtier" || s == "洋書")
            {
                return "ForeignBooks";
            }
            else if (s == "jp-toys" || s == "おもちゃ&ホビー" || s == "おもちゃ＆ホビー")
            {
                return "Toys";
            }
            else if (s == "jp-videogames" || s == "ゲーム")
            {
                return "VideoGames";
            }
            else if (s == "jp-software" || s == "ソフトウェア")
            {
                return "Software";
            }
            else if (s == "jp-ce" || s == "エレクトロニクス")
            {
                return "Electronics";
            }
            else if (s == "jp-kitchen" || s == "ホーム&キッチン" || s == "ホーム＆キッチン")
            {
                return "Kitchen";
            }
            else if (s == "jp-health" || s == "ヘルス & ビューティー" || s == "ヘルス＆ビューティー"
                || s == "ヘルス＆ビューティー")
            {
                return "HealthPersonalCare";
            }
            else if (s == "jp-sports" || s == "スポーツ&アウトドア" || s == "スポーツ＆アウトドア")
            {
                return "SportingGoods";
            }
            else if (s == "jp-watches" || s == "ウォッチ" || s == "時計")
            {
                return "Watches";
            }
            else if (s == "jp-baby" || s == "ベビー&マタニティ" || s == "ベビー＆マタニティ")
            {
                return "Baby";
            }
            else if (s == "jp-apparel" || s == "アパレル＆シューズ" || s == "アパレル&シューズ"
                || s == "シューズ＆アパレル" || s == "シューズ&アパレル" )
            {
                return "Apparel";
            }
            return null;
        }
        /// <summary>
        /// The search button and the sort combo panel are always enabled or disabled together.
        /// </summary>
        private void SetButtonAndComboBoxState(bool canUse)
        {
            if (canUse == true)
            {
                buttonSearch.Enabled = true;
                panelComboContainer.Visible = true;
            }
            else
            {
                buttonSearch.Enabled = false;
                panelComboContainer.Visible = false;
            }
        }
        //検索
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // The id box is filled only by a node selection, so an empty box means there is
            // nothing to search.
            if (textBox1.Text.Length == 0)
            {
                MessageBox.Show("ブラウズノードが選択されていません");
                return;
            }
            AmazonProductAdvtApi.ItemSearchRequest isReq = new AmazonProductAdvtApi.ItemSearchRequest();
            isReq.BrowseNode = textBox1.Text;
            isReq.SearchIndex = _searchIndex;
            isReq.ResponseGroup = new string[] { "Large", "OfferFull", "Variations"};
            isReq.ConditionSpecified = true;
            // With a specific condition the search covers all merchants; with Any it falls back to
            // new items from Constant.AmazonMerchantID. The condition is cast between the two API
            // enum types by underlying value.
            if ((AmazonProductAdvtApi3.Condition)conditionUpComboBox1.Condition != AmazonProductAdvtApi3.Condition.Any)
            {
                isReq.Condition = (AmazonProductAdvtApi.Condition)conditionUpComboBox1.Condition;
                isReq.MerchantId = "All";
            }
            else
            {
                isReq.Condition = AmazonProductAdvtApi.Condition.New;
                isReq.MerchantId = Constant.AmazonMerchantID;
            }

            if (_junruCombo != null)
            {
                // Sort order comes from the combo built for the current search index.
                isReq.Sort = Constant.GetSortParameter(_searchIndex, _junruCombo);
            }

            // The title is the node name after a "BR: " prefix; start and end request numbers are
            // both 1, and the condition is queued through the registered main control.
            GSearchCondition gsc = new GSearchCondition("BR: " + _junru, isReq, 1, 10);
            gsc.ISRequestSpecified = true;
            gsc.SearchOrLookUpConditionFilFulled = true;
            gsc.IsDirectPostedToSearch = true;
            gsc.PageSpecified = true;
            gsc.RequestStartNumber = 1;
            gsc.RequestEndNumber = 1;
            _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
        }
        #region IResisterMainControlable メンバー

        /// <summary>
        /// Must be called before any search, since buttonSearch_Click passes its condition to this
        /// control.
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Length > 0)
            {
                // The length check matters because Clipboard.SetText throws on an empty string.
                Clipboard.SetText(textBox1.Text);
            }
        }

        private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Collapse and expand record the new state on the cached entry from
            // Constant.GetBrowseNodeWECWithoutAWS4; nodes with no cached entry are ignored.
            BroseNodeWithExpandCondition bnwec = Constant.GetBrowseNodeWECWithoutAWS4(e.Node.Name);
            if (bnwec != null)
            {
                bnwec.ExpandConditon = false;
            }
        }

        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            BroseNodeWithExpandCondition bnwec = Constant.GetBrowseNodeWECWithoutAWS4(e.Node.Name);
            if (bnwec != null)
            {
                bnwec.ExpandConditon = true;
            }
        }
    }
}
