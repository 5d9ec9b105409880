/*
 * Models one node of a tree of folders and links. Each node holds a name, a node type, an optional
 * URL, a list of child nodes, and flags for delete, add-child, move and expanded state, plus a
 * separate LetDelete flag. The two constructors derive the delete, add-child and move flags from
 * the type: the three-argument one accepts only URL nodes, the other accepts every other known
 * type, and any mismatch throws. Clone makes a shallow copy, so a clone shares its child list with
 * the original.
 */
using System;
using System.Collections.Generic;

namespace AmazonSearch
{
    class URLTreeNodeItem : ICloneable
    {
        //名前
        string _name = "";
        //ノードのデータ型
        Constant.URLTreeNodeType _urlTreeNodeType;
        //ノードを下に持っているか。親になれるか。
        private List<URLTreeNodeItem> _urlTreeNodeItemList = new List<URLTreeNodeItem>();
        //このノードのURL
        string _url;

        //削除できるか否か。
        bool _isDeleteable;
        //子ノードを生成できるか否か。
        bool _isAppendChildable;
        //移動できるか否か。
        bool _isMovable;
        //現時点で展開されているか。
        bool _isExpanded;

        /// <summary>
        /// Neither constructor sets this, so it starts false until the LetDelete property is
        /// assigned; it is independent of _isDeleteable.
        /// </summary>
        bool _letDelete;
        
        //コンストラクタ　データ型がURLTreeNodeType.URLの場合を除く。
        public URLTreeNodeItem(string name, Constant.URLTreeNodeType utnt)
        {
            this._name = name;
            this._urlTreeNodeType = utnt;
            // Non-URL nodes carry no address, so URL stays null unless it is set later through the
            // property.
            this._url = null;

            // Only a plain Folder is deletable and movable; every other non-URL type may take
            // children but cannot be deleted or moved.
            if (this._urlTreeNodeType == Constant.URLTreeNodeType.Folder)
            {
                this._isDeleteable = true;
                this._isAppendChildable = true;
                this._isMovable = true;
            }
            else if (this._urlTreeNodeType == Constant.URLTreeNodeType.NewFolder)
            {
                this._isDeleteable = false;
                this._isAppendChildable = true;
                this._isMovable = false;
            }
            else if (this._urlTreeNodeType == Constant.URLTreeNodeType.ExistFolder)
            {
                this._isDeleteable = false;
                this._isAppendChildable = true;
                this._isMovable = false;
            }
            else if (this._urlTreeNodeType == Constant.URLTreeNodeType.URL)
            {
                //URLはurlプロパティが必要。ここを通ることはない。
                throw new Exception("Error");
            }
            else if (this._urlTreeNodeType == Constant.URLTreeNodeType.RootFolder)
            {
                this._isDeleteable = false;
                this._isAppendChildable = true;
                this._isMovable = false;
            }
            else if (this._urlTreeNodeType == Constant.URLTreeNodeType.RubisshBox)
            {
                this._isDeleteable = false;
                this._isAppendChildable = true;
                this._isMovable = false;
            }
            else
            {
                // An unknown enum value is rejected, so a new node type needs its own branch here
                // or this constructor throws.
                throw new Exception("Error");
            }
        }

        //コンストラクタ　データ型がURLTreeNodeType.URLの場合。
        public URLTreeNodeItem(string name, Constant.URLTreeNodeType utnt, string url)
        {
            this._name = name;
            this._urlTreeNodeType = utnt;
            // URL nodes are leaves: they can be deleted and moved but never take children, and
            // they start collapsed like every node.
            if (this._urlTreeNodeType != Constant.URLTreeNodeType.URL)
            {
                throw new Exception("Error");
            }
            this._isAppendChildable = false;
            this._isDeleteable = true;
            this._isMovable = true;
            this._url = url;
        }

        /// <summary>
        /// Returns this node rather than the child, so calls chain: root.Add(a).Add(b) puts both a
        /// and b under root. AppendChildable is not checked here, so callers decide whether a child
        /// may be attached.
        /// </summary>
        public URLTreeNodeItem Add(URLTreeNodeItem utni)
        {
            this._urlTreeNodeItemList.Add(utni);
            return this;
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                this._name = value;
            }
        }

        public List<URLTreeNodeItem> URLTreeNodeItemList
        {
            get
            {
                return this._urlTreeNodeItemList;
            }
            // The getter hands out the live list, so changes made through it alter this node's
            // children directly; the setter replaces the whole list.
            set
            {
                this._urlTreeNodeItemList = value;
            }
        }
        
        public bool isAnyChildren()
        {
            if (this._urlTreeNodeItemList.Count == 0)
            {
                return false;
            }
            return true;
        }

        public Constant.URLTreeNodeType URLTreeNodeType
        {
            get
            {
                return this._urlTreeNodeType;
            }
            // Changing the type afterwards does not recompute the flags or the URL set by the
            // constructor.
            set
            {
                this._urlTreeNodeType = value;
            }
        }

        public bool AppendChildable
        {
            get
            {
                return this._isAppendChildable;
            }
            set
            {
                this._isAppendChildable = value;
            }
        }

        public bool Deletable
        {
            get
            {
                return this._isDeleteable;
            }
            set
            {
                this._isDeleteable = value;
            }
        }

        public bool Movable
        {
            get
            {
                return this._isMovable;
            }
            set
            {
                this._isMovable = value;
            }

        }

        public bool Expanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this._isExpanded = value;
            }
        }

        public bool LetDelete
        {
            get
            {
                return this._letDelete;
            }
            set
            {
                this._letDelete = value;
            }
        }

        public string URL
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the clone shares the same child list
        /// object, and a child added to one node also appears under the other.
        /// </summary>
        public Object Clone() 
        {
            //同じ名前でよい。
            return MemberwiseClone();
        }

    }
}
