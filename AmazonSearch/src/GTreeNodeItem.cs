using System;
using System.Collections.Generic;

namespace AmazonSearch
{
    /// <summary>
    /// A node of the saved-search tree in an .ajex file. Folder types may hold child nodes, while
    /// search nodes carry a GSearchCondition and are never given children.
    /// </summary>
    public class GTreeNodeItem : ICloneable
    {
        //名前
        string _name = "";
        //ノードのデータ型
        Constant.TreeNodeType _treeNodeType;
        //子ノード
        public List<GTreeNodeItem> gTreeNodeItemList = new List<GTreeNodeItem>();
        //このノードの検索条件
        GSearchCondition _gSearchCondition;

        //削除できるか否か。
        bool _isDeleteable;
        //子ノードを生成できるか否か。
        bool _isAppendChildable;
        //移動できるか否か。
        bool _isMovable;
        //現時点で展開されているか。
        bool _isExpanded;
        //削除予定か。
        bool _letDelete;

        //コンストラクタ　フォルダ型の場合。
        public GTreeNodeItem(string name, Constant.TreeNodeType tnt)
        {
            this._name = name;
            this._treeNodeType = tnt;
            this._gSearchCondition = null;

            // Every folder type accepts children, but only plain Folder nodes may be deleted or
            // moved. A search type has no condition here and throws.
            if (this._treeNodeType == Constant.TreeNodeType.Folder)
            {
                this._isDeleteable = true;
                this._isAppendChildable = true;
                this._isMovable = true;
            }
            else if (this._treeNodeType == Constant.TreeNodeType.NewFolder
                || this._treeNodeType == Constant.TreeNodeType.ExistFolder
                || this._treeNodeType == Constant.TreeNodeType.RootFolder
                || this._treeNodeType == Constant.TreeNodeType.RubisshBox)
            {
                this._isDeleteable = false;
                this._isAppendChildable = true;
                this._isMovable = false;
            }
            else
            {
                //検索条件型はGSearchConditionが必要。
                throw new Exception("Error");
            }
        }

        //コンストラクタ　検索条件型の場合。
        public GTreeNodeItem(string name, Constant.TreeNodeType tnt, GSearchCondition gsc)
        {
            this._name = name;
            this._treeNodeType = tnt;
            // Only the search types are accepted. Such nodes can be deleted and moved, but they
            // never take children.
            if (this._treeNodeType != Constant.TreeNodeType.GserachIR
                && this._treeNodeType != Constant.TreeNodeType.GserachIS
                && this._treeNodeType != Constant.TreeNodeType.GsearchBr)
            {
                throw new Exception("Error");
            }
            this._isAppendChildable = false;
            this._isDeleteable = true;
            this._isMovable = true;
            this._gSearchCondition = gsc;
        }

        /// <summary>
        /// Returns this node so calls can be chained. Neither AppendChildable nor duplicates are
        /// checked.
        /// </summary>
        public GTreeNodeItem Add(GTreeNodeItem gtni)
        {
            this.gTreeNodeItemList.Add(gtni);
            return this;
        }

        public bool isAnyChildren()
        {
            return this.gTreeNodeItemList.Count != 0;
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Constant.TreeNodeType TreeNodeType
        {
            get { return this._treeNodeType; }
            set { this._treeNodeType = value; }
        }

        public GSearchCondition GSearchCondition
        {
            get { return this._gSearchCondition; }
            set { this._gSearchCondition = value; }
        }

        public GSearchCondition GetGSearchCondition()
        {
            return this._gSearchCondition;
        }

        public bool AppendChildable
        {
            get { return this._isAppendChildable; }
            set { this._isAppendChildable = value; }
        }

        public bool Deletable
        {
            get { return this._isDeleteable; }
            set { this._isDeleteable = value; }
        }

        public bool Movable
        {
            get { return this._isMovable; }
            set { this._isMovable = value; }
        }

        public bool Expanded
        {
            get { return this._isExpanded; }
            set { this._isExpanded = value; }
        }

        public bool LetDelete
        {
            get { return this._letDelete; }
            set { this._letDelete = value; }
        }

        /// <summary>
        /// The copy is shallow, as URLTreeNodeItem's: the clone shares the child list and the
        /// condition with the original.
        /// </summary>
        public Object Clone()
        {
            return MemberwiseClone();
        }
    }
}
