namespace AmazonSearch
{
    partial class AmazonSearchMainPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmazonSearchMainPanel));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルＦToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.アプリケーションの終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規検索条件入力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべてToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.和書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ｄＶＤToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.音楽ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クラッシックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.曲名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.エレクトロニクスToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.おもちゃToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ビデオゲームToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフトウェアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スポーツToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルスビューティーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.全てamazonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索条件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索条件の初期化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.検索画面SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ブラウザ画面BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索結果変化観察画面CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.お気に入りに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.お気に入りウィンドウを表示SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.アマゾンホームページAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amazonJExplorerホームページHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.ジャンル別トップJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.和書BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.洋書FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ｄＶＤDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.音楽MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.エレクトロニクスEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.おもちゃTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ビデオゲームVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフトウェアSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.キッチンKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supotuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルスビューティーHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.時計WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ベビーマタニティYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ジャンル別トップセラーTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.和書BToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.洋書FToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dVDDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ミューシックMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.エレクトロニクスEToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.おもちゃホビーTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ゲームVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフトウェアSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ホームキッチンKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スポーツGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルスビューティーToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.時計WToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ベビーマタニティYToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.アソシエイトID設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オンラインヘルプaBrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.オンラインヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.バージョン情報VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.gsearchTreeView1 = new AmazonSearch.GsearchTreeView();
            this.shoppingCartPanel1 = new AmazonSearch.ShoppingCartPanel();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.searchReviseMainPanel1 = new AmazonSearch.SearchReviseMainPanel();
            this.itemPanelSmall1 = new AmazonSearch.ItemPanelSmall();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.excutingGSearchConditionListPanel1 = new AmazonSearch.ExcutingGSearchConditionListPanel();
            this.processExecute1 = new AmazonSearch.ProcessExecute();
            this.resultItemsList1 = new AmazonSearch.ResultItemsList();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.simpleBrowser1 = new AmazonSearch.SimpleBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.cwNotAutoExecute1 = new AmazonSearch.CWNotAutoExecute();
            this.cwWaitingAndExecute1 = new AmazonSearch.CWWaitingAndExecute();
            this.cwDone1 = new AmazonSearch.CWDone();
            this.cwPass1 = new AmazonSearch.CWPass();
            this.アパレルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルＦToolStripMenuItem,
            this.新規検索条件入力ToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem10,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1002, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルＦToolStripMenuItem
            // 
            this.ファイルＦToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.名前を付けて保存ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.アプリケーションの終了ToolStripMenuItem});
            this.ファイルＦToolStripMenuItem.Name = "ファイルＦToolStripMenuItem";
            this.ファイルＦToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.ファイルＦToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.ファイルＦToolStripMenuItem.Text = "ファイル（&Ｆ）";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.開くToolStripMenuItem.Text = "開く(&O)";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 上書き保存ToolStripMenuItem
            // 
            this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
            this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.上書き保存ToolStripMenuItem.Text = "上書き保存(&S)";
            this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
            // 
            // 名前を付けて保存ToolStripMenuItem
            // 
            this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
            this.名前を付けて保存ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存(&A)";
            this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // アプリケーションの終了ToolStripMenuItem
            // 
            this.アプリケーションの終了ToolStripMenuItem.Name = "アプリケーションの終了ToolStripMenuItem";
            this.アプリケーションの終了ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.アプリケーションの終了ToolStripMenuItem.Text = "アプリケーションの終了(&X)";
            this.アプリケーションの終了ToolStripMenuItem.Click += new System.EventHandler(this.アプリケーションの終了ToolStripMenuItem_Click);
            // 
            // 新規検索条件入力ToolStripMenuItem
            // 
            this.新規検索条件入力ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.すべてToolStripMenuItem,
            this.和書ToolStripMenuItem,
            this.ｄＶＤToolStripMenuItem,
            this.音楽ToolStripMenuItem,
            this.クラッシックToolStripMenuItem,
            this.曲名ToolStripMenuItem,
            this.エレクトロニクスToolStripMenuItem,
            this.おもちゃToolStripMenuItem,
            this.ビデオゲームToolStripMenuItem,
            this.ソフトウェアToolStripMenuItem,
            this.kiToolStripMenuItem,
            this.スポーツToolStripMenuItem,
            this.ヘルスビューティーToolStripMenuItem,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem2,
            this.全てamazonToolStripMenuItem});
            this.新規検索条件入力ToolStripMenuItem.Name = "新規検索条件入力ToolStripMenuItem";
            this.新規検索条件入力ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.新規検索条件入力ToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.新規検索条件入力ToolStripMenuItem.Text = "新規検索条件作成(&S)";
            // 
            // すべてToolStripMenuItem
            // 
            this.すべてToolStripMenuItem.Name = "すべてToolStripMenuItem";
            this.すべてToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.すべてToolStripMenuItem.Text = "和書(&Ｂ)";
            this.すべてToolStripMenuItem.Click += new System.EventHandler(this.すべてToolStripMenuItem_Click);
            // 
            // 和書ToolStripMenuItem
            // 
            this.和書ToolStripMenuItem.Name = "和書ToolStripMenuItem";
            this.和書ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.和書ToolStripMenuItem.Text = "洋書(&Ｆ)";
            this.和書ToolStripMenuItem.Click += new System.EventHandler(this.洋書ToolStripMenuItem_Click);
            // 
            // ｄＶＤToolStripMenuItem
            // 
            this.ｄＶＤToolStripMenuItem.Name = "ｄＶＤToolStripMenuItem";
            this.ｄＶＤToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ｄＶＤToolStripMenuItem.Text = "ＤＶＤ(&D)";
            this.ｄＶＤToolStripMenuItem.Click += new System.EventHandler(this.ｄＶＤToolStripMenuItem_Click);
            // 
            // 音楽ToolStripMenuItem
            // 
            this.音楽ToolStripMenuItem.Name = "音楽ToolStripMenuItem";
            this.音楽ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.音楽ToolStripMenuItem.Text = "ミュージック(&M)";
            this.音楽ToolStripMenuItem.Click += new System.EventHandler(this.音楽ToolStripMenuItem_Click);
            // 
            // クラッシックToolStripMenuItem
            // 
            this.クラッシックToolStripMenuItem.Name = "クラッシックToolStripMenuItem";
            this.クラッシックToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.クラッシックToolStripMenuItem.Text = "クラッシック(&C)";
            this.クラッシックToolStripMenuItem.Click += new System.EventHandler(this.クラッシックToolStripMenuItem_Click);
            // 
            // 曲名ToolStripMenuItem
            // 
            this.曲名ToolStripMenuItem.Name = "曲名ToolStripMenuItem";
            this.曲名ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.曲名ToolStripMenuItem.Text = "曲名(&I)";
            this.曲名ToolStripMenuItem.Click += new System.EventHandler(this.曲名ToolStripMenuItem_Click);
            // 
            // エレクトロニクスToolStripMenuItem
            // 
            this.エレクトロニクスToolStripMenuItem.Name = "エレクトロニクスToolStripMenuItem";
            this.エレクトロニクスToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.エレクトロニクスToolStripMenuItem.Text = "エレクトロニクス(&E)";
            this.エレクトロニクスToolStripMenuItem.Click += new System.EventHandler(this.エレクトロニクスToolStripMenuItem_Click);
            // 
            // おもちゃToolStripMenuItem
            // 
            this.おもちゃToolStripMenuItem.Name = "おもちゃToolStripMenuItem";
            this.おもちゃToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.おもちゃToolStripMenuItem.Text = "おもちゃ＆ホビー(&T)";
            this.おもちゃToolStripMenuItem.Click += new System.EventHandler(this.おもちゃToolStripMenuItem_Click);
            // 
            // ビデオゲームToolStripMenuItem
            // 
            this.ビデオゲームToolStripMenuItem.Name = "ビデオゲームToolStripMenuItem";
            this.ビデオゲームToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ビデオゲームToolStripMenuItem.Text = "ゲーム(&G)";
            this.ビデオゲームToolStripMenuItem.Click += new System.EventHandler(this.ビデオゲームToolStripMenuItem_Click);
            // 
            // ソフトウェアToolStripMenuItem
            // 
            this.ソフトウェアToolStripMenuItem.Name = "ソフトウェアToolStripMenuItem";
            this.ソフトウェアToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ソフトウェアToolStripMenuItem.Text = "ソフトウェア(&S)";
            this.ソフトウェアToolStripMenuItem.Click += new System.EventHandler(this.ソフトウェアToolStripMenuItem_Click);
            // 
            // kiToolStripMenuItem
            // 
            this.kiToolStripMenuItem.Name = "kiToolStripMenuItem";
            this.kiToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.kiToolStripMenuItem.Text = "ホーム＆キッチン(&K)";
            this.kiToolStripMenuItem.Click += new System.EventHandler(this.kiToolStripMenuItem_Click);
            // 
            // スポーツToolStripMenuItem
            // 
            this.スポーツToolStripMenuItem.Name = "スポーツToolStripMenuItem";
            this.スポーツToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.スポーツToolStripMenuItem.Text = "スポーツ(&P)";
            this.スポーツToolStripMenuItem.Click += new System.EventHandler(this.スポーツToolStripMenuItem_Click);
            // 
            // ヘルスビューティーToolStripMenuItem
            // 
            this.ヘルスビューティーToolStripMenuItem.Name = "ヘルスビューティーToolStripMenuItem";
            this.ヘルスビューティーToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ヘルスビューティーToolStripMenuItem.Text = "ヘルス＆ビューティー(&H)";
            this.ヘルスビューティーToolStripMenuItem.Click += new System.EventHandler(this.ヘルスビューティーToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 6);
            // 
            // 全てamazonToolStripMenuItem
            // 
            this.全てamazonToolStripMenuItem.Name = "全てamazonToolStripMenuItem";
            this.全てamazonToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.全てamazonToolStripMenuItem.Text = "全て(amazon)(&A)";
            this.全てamazonToolStripMenuItem.Click += new System.EventHandler(this.全てamazonToolStripMenuItem_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.検索条件ToolStripMenuItem,
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem,
            this.検索条件の初期化ToolStripMenuItem});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T;
            this.ツールTToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.ツールTToolStripMenuItem.Text = "ツール(&T)";
            this.ツールTToolStripMenuItem.Click += new System.EventHandler(this.ツールTToolStripMenuItem_Click);
            // 
            // 検索条件ToolStripMenuItem
            // 
            this.検索条件ToolStripMenuItem.Name = "検索条件ToolStripMenuItem";
            this.検索条件ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.検索条件ToolStripMenuItem.Text = "検索条件一覧(&D)";
            this.検索条件ToolStripMenuItem.Click += new System.EventHandler(this.検索条件ToolStripMenuItem_Click);
            // 
            // お知らせ日を過ぎたものの一括検索ToolStripMenuItem
            // 
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem.Name = "お知らせ日を過ぎたものの一括検索ToolStripMenuItem";
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem.Text = "お知らせ日を過ぎたものの一括検索(&T)";
            this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem.Click += new System.EventHandler(this.お知らせ日を過ぎたものの一括検索ToolStripMenuItem_Click);
            // 
            // 検索条件の初期化ToolStripMenuItem
            // 
            this.検索条件の初期化ToolStripMenuItem.Name = "検索条件の初期化ToolStripMenuItem";
            this.検索条件の初期化ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.検索条件の初期化ToolStripMenuItem.Text = "検索条件の初期化(&I)";
            this.検索条件の初期化ToolStripMenuItem.Click += new System.EventHandler(this.検索条件の初期化ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.検索画面SToolStripMenuItem,
            this.ブラウザ画面BToolStripMenuItem,
            this.検索結果変化観察画面CToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(86, 20);
            this.toolStripMenuItem5.Text = "ページ選択(&P)";
            // 
            // 検索画面SToolStripMenuItem
            // 
            this.検索画面SToolStripMenuItem.Name = "検索画面SToolStripMenuItem";
            this.検索画面SToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.検索画面SToolStripMenuItem.Text = "検索画面(&S)";
            this.検索画面SToolStripMenuItem.Click += new System.EventHandler(this.検索画面SToolStripMenuItem_Click);
            // 
            // ブラウザ画面BToolStripMenuItem
            // 
            this.ブラウザ画面BToolStripMenuItem.Name = "ブラウザ画面BToolStripMenuItem";
            this.ブラウザ画面BToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.ブラウザ画面BToolStripMenuItem.Text = "ブラウザ画面(&B)";
            this.ブラウザ画面BToolStripMenuItem.Click += new System.EventHandler(this.ブラウザ画面BToolStripMenuItem_Click);
            // 
            // 検索結果変化観察画面CToolStripMenuItem
            // 
            this.検索結果変化観察画面CToolStripMenuItem.Name = "検索結果変化観察画面CToolStripMenuItem";
            this.検索結果変化観察画面CToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.検索結果変化観察画面CToolStripMenuItem.Text = "検索結果変化観察画面(&C)";
            this.検索結果変化観察画面CToolStripMenuItem.Click += new System.EventHandler(this.検索結果変化観察画面CToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.アマゾンホームページAToolStripMenuItem,
            this.amazonJExplorerホームページHToolStripMenuItem,
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem,
            this.toolStripMenuItem8,
            this.ジャンル別トップJToolStripMenuItem,
            this.ジャンル別トップセラーTToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(69, 20);
            this.toolStripMenuItem6.Text = "ブラウザ(&B)";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.お気に入りに追加ToolStripMenuItem,
            this.お気に入りウィンドウを表示SToolStripMenuItem});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem7.Text = "お気に入り(&F)";
            // 
            // お気に入りに追加ToolStripMenuItem
            // 
            this.お気に入りに追加ToolStripMenuItem.Name = "お気に入りに追加ToolStripMenuItem";
            this.お気に入りに追加ToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.お気に入りに追加ToolStripMenuItem.Text = "お気に入りに追加(&A)";
            this.お気に入りに追加ToolStripMenuItem.Click += new System.EventHandler(this.お気に入りに追加ToolStripMenuItem_Click);
            // 
            // お気に入りウィンドウを表示SToolStripMenuItem
            // 
            this.お気に入りウィンドウを表示SToolStripMenuItem.Name = "お気に入りウィンドウを表示SToolStripMenuItem";
            this.お気に入りウィンドウを表示SToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.お気に入りウィンドウを表示SToolStripMenuItem.Text = "お気に入りウィンドウを表示(&S)";
            this.お気に入りウィンドウを表示SToolStripMenuItem.Click += new System.EventHandler(this.お気に入りウィンドウを表示SToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(249, 6);
            // 
            // アマゾンホームページAToolStripMenuItem
            // 
            this.アマゾンホームページAToolStripMenuItem.Name = "アマゾンホームページAToolStripMenuItem";
            this.アマゾンホームページAToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.アマゾンホームページAToolStripMenuItem.Text = "アマゾンホームページ(&A)";
            this.アマゾンホームページAToolStripMenuItem.Click += new System.EventHandler(this.アマゾンホームページAToolStripMenuItem_Click);
            // 
            // amazonJExplorerホームページHToolStripMenuItem
            // 
            this.amazonJExplorerホームページHToolStripMenuItem.Name = "amazonJExplorerホームページHToolStripMenuItem";
            this.amazonJExplorerホームページHToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.amazonJExplorerホームページHToolStripMenuItem.Text = "Amazon J Explorerホームページ(&H)";
            this.amazonJExplorerホームページHToolStripMenuItem.Click += new System.EventHandler(this.amazonJExplorerホームページHToolStripMenuItem_Click);
            // 
            // amazonJExplorer検索ファイル庫SToolStripMenuItem
            // 
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem.Name = "amazonJExplorer検索ファイル庫SToolStripMenuItem";
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem.Text = "Amazon J Explorer検索ファイル庫(&S)";
            this.amazonJExplorer検索ファイル庫SToolStripMenuItem.Click += new System.EventHandler(this.amazonJExplorer検索ファイル庫SToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(249, 6);
            // 
            // ジャンル別トップJToolStripMenuItem
            // 
            this.ジャンル別トップJToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.和書BToolStripMenuItem,
            this.洋書FToolStripMenuItem,
            this.ｄＶＤDToolStripMenuItem,
            this.音楽MToolStripMenuItem,
            this.エレクトロニクスEToolStripMenuItem,
            this.おもちゃTToolStripMenuItem,
            this.ビデオゲームVToolStripMenuItem,
            this.ソフトウェアSToolStripMenuItem,
            this.キッチンKToolStripMenuItem,
            this.supotuToolStripMenuItem,
            this.ヘルスビューティーHToolStripMenuItem,
            this.時計WToolStripMenuItem,
            this.ベビーマタニティYToolStripMenuItem,
            this.アパレルToolStripMenuItem});
            this.ジャンル別トップJToolStripMenuItem.Name = "ジャンル別トップJToolStripMenuItem";
            this.ジャンル別トップJToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.ジャンル別トップJToolStripMenuItem.Text = "ジャンル別トップページ(&J)";
            // 
            // 和書BToolStripMenuItem
            // 
            this.和書BToolStripMenuItem.Name = "和書BToolStripMenuItem";
            this.和書BToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.和書BToolStripMenuItem.Text = "和書(&B)";
            this.和書BToolStripMenuItem.Click += new System.EventHandler(this.和書BToolStripMenuItem_Click);
            // 
            // 洋書FToolStripMenuItem
            // 
            this.洋書FToolStripMenuItem.Name = "洋書FToolStripMenuItem";
            this.洋書FToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.洋書FToolStripMenuItem.Text = "洋書(&F)";
            this.洋書FToolStripMenuItem.Click += new System.EventHandler(this.洋書FToolStripMenuItem_Click);
            // 
            // ｄＶＤDToolStripMenuItem
            // 
            this.ｄＶＤDToolStripMenuItem.Name = "ｄＶＤDToolStripMenuItem";
            this.ｄＶＤDToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ｄＶＤDToolStripMenuItem.Text = "ＤＶＤ(&D)";
            this.ｄＶＤDToolStripMenuItem.Click += new System.EventHandler(this.ｄＶＤDToolStripMenuItem_Click);
            // 
            // 音楽MToolStripMenuItem
            // 
            this.音楽MToolStripMenuItem.Name = "音楽MToolStripMenuItem";
            this.音楽MToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.音楽MToolStripMenuItem.Text = "ミュージック(&M)";
            this.音楽MToolStripMenuItem.Click += new System.EventHandler(this.音楽MToolStripMenuItem_Click);
            // 
            // エレクトロニクスEToolStripMenuItem
            // 
            this.エレクトロニクスEToolStripMenuItem.Name = "エレクトロニクスEToolStripMenuItem";
            this.エレクトロニクスEToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.エレクトロニクスEToolStripMenuItem.Text = "エレクトロニクス(&E)";
            this.エレクトロニクスEToolStripMenuItem.Click += new System.EventHandler(this.エレクトロニクスEToolStripMenuItem_Click);
            // 
            // おもちゃTToolStripMenuItem
            // 
            this.おもちゃTToolStripMenuItem.Name = "おもちゃTToolStripMenuItem";
            this.おもちゃTToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.おもちゃTToolStripMenuItem.Text = "おもちゃ＆ホビー(&T)";
            this.おもちゃTToolStripMenuItem.Click += new System.EventHandler(this.おもちゃTToolStripMenuItem_Click);
            // 
            // ビデオゲームVToolStripMenuItem
            // 
            this.ビデオゲームVToolStripMenuItem.Name = "ビデオゲームVToolStripMenuItem";
            this.ビデオゲームVToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ビデオゲームVToolStripMenuItem.Text = "ゲーム(&G)";
            this.ビデオゲームVToolStripMenuItem.Click += new System.EventHandler(this.ビデオゲームVToolStripMenuItem_Click);
            // 
            // ソフトウェアSToolStripMenuItem
            // 
            this.ソフトウェアSToolStripMenuItem.Name = "ソフトウェアSToolStripMenuItem";
            this.ソフトウェアSToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ソフトウェアSToolStripMenuItem.Text = "ソフトウェア(&S)";
            this.ソフトウェアSToolStripMenuItem.Click += new System.EventHandler(this.ソフトウェアSToolStripMenuItem_Click);
            // 
            // キッチンKToolStripMenuItem
            // 
            this.キッチンKToolStripMenuItem.Name = "キッチンKToolStripMenuItem";
            this.キッチンKToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.キッチンKToolStripMenuItem.Text = "ホーム＆キッチン(&K)";
            this.キッチンKToolStripMenuItem.Click += new System.EventHandler(this.キッチンKToolStripMenuItem_Click);
            // 
            // supotuToolStripMenuItem
            // 
            this.supotuToolStripMenuItem.Name = "supotuToolStripMenuItem";
            this.supotuToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.supotuToolStripMenuItem.Text = "スポーツ(&P)";
            this.supotuToolStripMenuItem.Click += new System.EventHandler(this.supotuToolStripMenuItem_Click);
            // 
            // ヘルスビューティーHToolStripMenuItem
            // 
            this.ヘルスビューティーHToolStripMenuItem.Name = "ヘルスビューティーHToolStripMenuItem";
            this.ヘルスビューティーHToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ヘルスビューティーHToolStripMenuItem.Text = "ヘルス＆ビューティー(&H)";
            this.ヘルスビューティーHToolStripMenuItem.Click += new System.EventHandler(this.ヘルスビューティーHToolStripMenuItem_Click);
            // 
            // 時計WToolStripMenuItem
            // 
            this.時計WToolStripMenuItem.Name = "時計WToolStripMenuItem";
            this.時計WToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.時計WToolStripMenuItem.Text = "時計(&W)";
            this.時計WToolStripMenuItem.Click += new System.EventHandler(this.時計WToolStripMenuItem_Click);
            // 
            // ベビーマタニティYToolStripMenuItem
            // 
            this.ベビーマタニティYToolStripMenuItem.Name = "ベビーマタニティYToolStripMenuItem";
            this.ベビーマタニティYToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ベビーマタニティYToolStripMenuItem.Text = "ベビー&マタニティ(&Y)";
            this.ベビーマタニティYToolStripMenuItem.Click += new System.EventHandler(this.ベビーマタニティYToolStripMenuItem_Click);
            // 
            // ジャンル別トップセラーTToolStripMenuItem
            // 
            this.ジャンル別トップセラーTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.和書BToolStripMenuItem1,
            this.洋書FToolStripMenuItem1,
            this.dVDDToolStripMenuItem,
            this.ミューシックMToolStripMenuItem,
            this.エレクトロニクスEToolStripMenuItem1,
            this.おもちゃホビーTToolStripMenuItem,
            this.ゲームVToolStripMenuItem,
            this.ソフトウェアSToolStripMenuItem1,
            this.ホームキッチンKToolStripMenuItem,
            this.スポーツGToolStripMenuItem,
            this.ヘルスビューティーToolStripMenuItem1,
            this.時計WToolStripMenuItem1,
            this.ベビーマタニティYToolStripMenuItem1});
            this.ジャンル別トップセラーTToolStripMenuItem.Name = "ジャンル別トップセラーTToolStripMenuItem";
            this.ジャンル別トップセラーTToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.ジャンル別トップセラーTToolStripMenuItem.Text = "ジャンル別トップセラー(&T)";
            // 
            // 和書BToolStripMenuItem1
            // 
            this.和書BToolStripMenuItem1.Name = "和書BToolStripMenuItem1";
            this.和書BToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.和書BToolStripMenuItem1.Text = "和書(&B)";
            this.和書BToolStripMenuItem1.Click += new System.EventHandler(this.和書BToolStripMenuItem1_Click);
            // 
            // 洋書FToolStripMenuItem1
            // 
            this.洋書FToolStripMenuItem1.Name = "洋書FToolStripMenuItem1";
            this.洋書FToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.洋書FToolStripMenuItem1.Text = "洋書(&F)";
            this.洋書FToolStripMenuItem1.Click += new System.EventHandler(this.洋書FToolStripMenuItem1_Click);
            // 
            // dVDDToolStripMenuItem
            // 
            this.dVDDToolStripMenuItem.Name = "dVDDToolStripMenuItem";
            this.dVDDToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.dVDDToolStripMenuItem.Text = "DVD(&D)";
            this.dVDDToolStripMenuItem.Click += new System.EventHandler(this.dVDDToolStripMenuItem_Click);
            // 
            // ミューシックMToolStripMenuItem
            // 
            this.ミューシックMToolStripMenuItem.Name = "ミューシックMToolStripMenuItem";
            this.ミューシックMToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ミューシックMToolStripMenuItem.Text = "ミュージック(&M)";
            this.ミューシックMToolStripMenuItem.Click += new System.EventHandler(this.ミューシックMToolStripMenuItem_Click);
            // 
            // エレクトロニクスEToolStripMenuItem1
            // 
            this.エレクトロニクスEToolStripMenuItem1.Name = "エレクトロニクスEToolStripMenuItem1";
            this.エレクトロニクスEToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.エレクトロニクスEToolStripMenuItem1.Text = "エレクトロニクス(&E)";
            this.エレクトロニクスEToolStripMenuItem1.Click += new System.EventHandler(this.エレクトロニクスEToolStripMenuItem1_Click);
            // 
            // おもちゃホビーTToolStripMenuItem
            // 
            this.おもちゃホビーTToolStripMenuItem.Name = "おもちゃホビーTToolStripMenuItem";
            this.おもちゃホビーTToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.おもちゃホビーTToolStripMenuItem.Text = "おもちゃ＆ホビー(&T)";
            this.おもちゃホビーTToolStripMenuItem.Click += new System.EventHandler(this.おもちゃホビーTToolStripMenuItem_Click);
            // 
            // ゲームVToolStripMenuItem
            // 
            this.ゲームVToolStripMenuItem.Name = "ゲームVToolStripMenuItem";
            this.ゲームVToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ゲームVToolStripMenuItem.Text = "ゲーム(&G)";
            this.ゲームVToolStripMenuItem.Click += new System.EventHandler(this.ゲームVToolStripMenuItem_Click);
            // 
            // ソフトウェアSToolStripMenuItem1
            // 
            this.ソフトウェアSToolStripMenuItem1.Name = "ソフトウェアSToolStripMenuItem1";
            this.ソフトウェアSToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.ソフトウェアSToolStripMenuItem1.Text = "ソフトウェア(&S)";
            this.ソフトウェアSToolStripMenuItem1.Click += new System.EventHandler(this.ソフトウェアSToolStripMenuItem1_Click);
            // 
            // ホームキッチンKToolStripMenuItem
            // 
            this.ホームキッチンKToolStripMenuItem.Name = "ホームキッチンKToolStripMenuItem";
            this.ホームキッチンKToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ホームキッチンKToolStripMenuItem.Text = "ホーム＆キッチン(&K)";
            this.ホームキッチンKToolStripMenuItem.Click += new System.EventHandler(this.ホームキッチンKToolStripMenuItem_Click);
            // 
            // スポーツGToolStripMenuItem
            // 
            this.スポーツGToolStripMenuItem.Name = "スポーツGToolStripMenuItem";
            this.スポーツGToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.スポーツGToolStripMenuItem.Text = "スポーツ(&P)";
            this.スポーツGToolStripMenuItem.Click += new System.EventHandler(this.スポーツGToolStripMenuItem_Click);
            // 
            // ヘルスビューティーToolStripMenuItem1
            // 
            this.ヘルスビューティーToolStripMenuItem1.Name = "ヘルスビューティーToolStripMenuItem1";
            this.ヘルスビューティーToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.ヘルスビューティーToolStripMenuItem1.Text = "ヘルス＆ビューティー(&H)";
            this.ヘルスビューティーToolStripMenuItem1.Click += new System.EventHandler(this.ヘルスビューティーToolStripMenuItem1_Click);
            // 
            // 時計WToolStripMenuItem1
            // 
            this.時計WToolStripMenuItem1.Name = "時計WToolStripMenuItem1";
            this.時計WToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.時計WToolStripMenuItem1.Text = "時計(&W)";
            this.時計WToolStripMenuItem1.Click += new System.EventHandler(this.時計WToolStripMenuItem1_Click);
            // 
            // ベビーマタニティYToolStripMenuItem1
            // 
            this.ベビーマタニティYToolStripMenuItem1.Name = "ベビーマタニティYToolStripMenuItem1";
            this.ベビーマタニティYToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.ベビーマタニティYToolStripMenuItem1.Text = "ベビー＆マタニティ(&Y)";
            this.ベビーマタニティYToolStripMenuItem1.Click += new System.EventHandler(this.ベビーマタニティYToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.アソシエイトID設定ToolStripMenuItem});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(87, 20);
            this.toolStripMenuItem10.Text = "アソシエイト(&A)";
            // 
            // アソシエイトID設定ToolStripMenuItem
            // 
            this.アソシエイトID設定ToolStripMenuItem.Name = "アソシエイトID設定ToolStripMenuItem";
            this.アソシエイトID設定ToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.アソシエイトID設定ToolStripMenuItem.Text = "アソシエイトID設定(&S)";
            this.アソシエイトID設定ToolStripMenuItem.Click += new System.EventHandler(this.アソシエイトID設定ToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.オンラインヘルプaBrToolStripMenuItem,
            this.toolStripMenuItem3,
            this.オンラインヘルプHToolStripMenuItem,
            this.toolStripMenuItem4,
            this.バージョン情報VToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // オンラインヘルプaBrToolStripMenuItem
            // 
            this.オンラインヘルプaBrToolStripMenuItem.Name = "オンラインヘルプaBrToolStripMenuItem";
            this.オンラインヘルプaBrToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.オンラインヘルプaBrToolStripMenuItem.Text = "オンラインヘルプ(aBr)(&B)";
            this.オンラインヘルプaBrToolStripMenuItem.Click += new System.EventHandler(this.オンラインヘルプaBrToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(182, 6);
            // 
            // オンラインヘルプHToolStripMenuItem
            // 
            this.オンラインヘルプHToolStripMenuItem.Name = "オンラインヘルプHToolStripMenuItem";
            this.オンラインヘルプHToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.オンラインヘルプHToolStripMenuItem.Text = "オンラインヘルプ(&H)";
            this.オンラインヘルプHToolStripMenuItem.Click += new System.EventHandler(this.オンラインヘルプHToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(182, 6);
            // 
            // バージョン情報VToolStripMenuItem
            // 
            this.バージョン情報VToolStripMenuItem.Name = "バージョン情報VToolStripMenuItem";
            this.バージョン情報VToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.バージョン情報VToolStripMenuItem.Text = "バージョン情報(&V)";
            this.バージョン情報VToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報VToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 664);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(1002, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(541, 17);
            this.toolStripStatusLabel1.Text = "                                                                                                                                      ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(970, 626);
            this.splitContainer1.SplitterDistance = 630;
            this.splitContainer1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 626);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer2.Size = new System.Drawing.Size(630, 626);
            this.splitContainer2.SplitterDistance = 290;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.gsearchTreeView1);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.shoppingCartPanel1);
            this.splitContainer4.Size = new System.Drawing.Size(290, 626);
            this.splitContainer4.SplitterDistance = 438;
            this.splitContainer4.TabIndex = 0;
            // 
            // gsearchTreeView1
            // 
            this.gsearchTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gsearchTreeView1.Location = new System.Drawing.Point(0, 0);
            this.gsearchTreeView1.Name = "gsearchTreeView1";
            this.gsearchTreeView1.Size = new System.Drawing.Size(290, 438);
            this.gsearchTreeView1.TabIndex = 0;
            // 
            // shoppingCartPanel1
            // 
            this.shoppingCartPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shoppingCartPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shoppingCartPanel1.Location = new System.Drawing.Point(0, 0);
            this.shoppingCartPanel1.Name = "shoppingCartPanel1";
            this.shoppingCartPanel1.Size = new System.Drawing.Size(290, 184);
            this.shoppingCartPanel1.TabIndex = 0;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.searchReviseMainPanel1);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.itemPanelSmall1);
            this.splitContainer5.Size = new System.Drawing.Size(336, 626);
            this.splitContainer5.SplitterDistance = 455;
            this.splitContainer5.TabIndex = 0;
            // 
            // searchReviseMainPanel1
            // 
            this.searchReviseMainPanel1.BackColor = System.Drawing.Color.Black;
            this.searchReviseMainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchReviseMainPanel1.Location = new System.Drawing.Point(0, 0);
            this.searchReviseMainPanel1.Name = "searchReviseMainPanel1";
            this.searchReviseMainPanel1.Size = new System.Drawing.Size(336, 455);
            this.searchReviseMainPanel1.TabIndex = 0;
            // 
            // itemPanelSmall1
            // 
            this.itemPanelSmall1.AutoScroll = true;
            this.itemPanelSmall1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.itemPanelSmall1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanelSmall1.Location = new System.Drawing.Point(0, 0);
            this.itemPanelSmall1.Name = "itemPanelSmall1";
            this.itemPanelSmall1.Size = new System.Drawing.Size(336, 167);
            this.itemPanelSmall1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(336, 626);
            this.panel2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.excutingGSearchConditionListPanel1);
            this.splitContainer3.Panel1.Controls.Add(this.processExecute1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.resultItemsList1);
            this.splitContainer3.Size = new System.Drawing.Size(336, 626);
            this.splitContainer3.SplitterDistance = 205;
            this.splitContainer3.TabIndex = 0;
            // 
            // excutingGSearchConditionListPanel1
            // 
            this.excutingGSearchConditionListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excutingGSearchConditionListPanel1.Location = new System.Drawing.Point(0, 0);
            this.excutingGSearchConditionListPanel1.Name = "excutingGSearchConditionListPanel1";
            this.excutingGSearchConditionListPanel1.Size = new System.Drawing.Size(336, 174);
            this.excutingGSearchConditionListPanel1.TabIndex = 1;
            // 
            // processExecute1
            // 
            this.processExecute1.BackColor = System.Drawing.Color.Black;
            this.processExecute1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.processExecute1.ForeColor = System.Drawing.Color.Black;
            this.processExecute1.Location = new System.Drawing.Point(0, 174);
            this.processExecute1.Name = "processExecute1";
            this.processExecute1.Size = new System.Drawing.Size(336, 31);
            this.processExecute1.TabIndex = 0;
            // 
            // resultItemsList1
            // 
            this.resultItemsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultItemsList1.Location = new System.Drawing.Point(0, 0);
            this.resultItemsList1.Name = "resultItemsList1";
            this.resultItemsList1.Size = new System.Drawing.Size(336, 417);
            this.resultItemsList1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.splitContainer1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(970, 626);
            this.panel3.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1002, 640);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(976, 632);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "\u3000\u3000\u3000検索 (S)\u3000\u3000";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.simpleBrowser1);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(976, 632);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "\u3000\u3000ブラウザ (aBr)\u3000\u3000";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // simpleBrowser1
            // 
            this.simpleBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleBrowser1.Location = new System.Drawing.Point(3, 3);
            this.simpleBrowser1.Name = "simpleBrowser1";
            this.simpleBrowser1.Size = new System.Drawing.Size(970, 626);
            this.simpleBrowser1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer6);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(976, 632);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "\u3000\u3000\u3000検索結果変化観察 (Ｃ)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer7);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.cwPass1);
            this.splitContainer6.Size = new System.Drawing.Size(976, 632);
            this.splitContainer6.SplitterDistance = 458;
            this.splitContainer6.TabIndex = 0;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.splitContainer8);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.cwDone1);
            this.splitContainer7.Size = new System.Drawing.Size(458, 632);
            this.splitContainer7.SplitterDistance = 423;
            this.splitContainer7.TabIndex = 0;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.cwNotAutoExecute1);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.cwWaitingAndExecute1);
            this.splitContainer8.Size = new System.Drawing.Size(458, 423);
            this.splitContainer8.SplitterDistance = 152;
            this.splitContainer8.TabIndex = 0;
            // 
            // cwNotAutoExecute1
            // 
            this.cwNotAutoExecute1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwNotAutoExecute1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cwNotAutoExecute1.Location = new System.Drawing.Point(0, 0);
            this.cwNotAutoExecute1.Name = "cwNotAutoExecute1";
            this.cwNotAutoExecute1.Size = new System.Drawing.Size(458, 152);
            this.cwNotAutoExecute1.TabIndex = 0;
            // 
            // cwWaitingAndExecute1
            // 
            this.cwWaitingAndExecute1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwWaitingAndExecute1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cwWaitingAndExecute1.Location = new System.Drawing.Point(0, 0);
            this.cwWaitingAndExecute1.Name = "cwWaitingAndExecute1";
            this.cwWaitingAndExecute1.Size = new System.Drawing.Size(458, 267);
            this.cwWaitingAndExecute1.TabIndex = 0;
            // 
            // cwDone1
            // 
            this.cwDone1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwDone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cwDone1.Location = new System.Drawing.Point(0, 0);
            this.cwDone1.Name = "cwDone1";
            this.cwDone1.Size = new System.Drawing.Size(458, 205);
            this.cwDone1.TabIndex = 0;
            // 
            // cwPass1
            // 
            this.cwPass1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwPass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cwPass1.Location = new System.Drawing.Point(0, 0);
            this.cwPass1.Name = "cwPass1";
            this.cwPass1.Size = new System.Drawing.Size(514, 632);
            this.cwPass1.TabIndex = 0;
            // 
            // アパレルToolStripMenuItem
            // 
            this.アパレルToolStripMenuItem.Name = "アパレルToolStripMenuItem";
            this.アパレルToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.アパレルToolStripMenuItem.Text = "アパレル＆シューズ(&A)";
            this.アパレルToolStripMenuItem.Click += new System.EventHandler(this.アパレルToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem11.Text = "時計(&W)";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem12.Text = "ベビー＆マタニティ(&B)";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem13.Text = "アパレル＆シューズ(&R)";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // AmazonSearchMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1002, 686);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AmazonSearchMainPanel";
            this.Text = "Amazon J Explorer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AmazonSearchMainPanel_FormClosing);
            this.Load += new System.EventHandler(this.AmazonSearchMainPanel_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルＦToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規検索条件入力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべてToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 和書ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private ExcutingGSearchConditionListPanel excutingGSearchConditionListPanel1;
        private ProcessExecute processExecute1;
        private GsearchTreeView gsearchTreeView1;
        private SearchReviseMainPanel searchReviseMainPanel1;
        private ItemPanelSmall itemPanelSmall1;
        private ShoppingCartPanel shoppingCartPanel1;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem アプリケーションの終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ｄＶＤToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 音楽ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クラッシックToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 曲名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem エレクトロニクスToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem おもちゃToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ビデオゲームToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフトウェアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スポーツToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルスビューティーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 全てamazonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索条件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem お知らせ日を過ぎたものの一括検索ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オンラインヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報VToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 検索条件の初期化ToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SimpleBrowser simpleBrowser1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem オンラインヘルプaBrToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private ResultItemsList resultItemsList1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 検索画面SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ブラウザ画面BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem アマゾンホームページAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amazonJExplorerホームページHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amazonJExplorer検索ファイル庫SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem ジャンル別トップJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 和書BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 洋書FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ｄＶＤDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 音楽MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem エレクトロニクスEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem おもちゃTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ビデオゲームVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフトウェアSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem キッチンKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supotuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルスビューティーHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ジャンル別トップセラーTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 和書BToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 洋書FToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dVDDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ミューシックMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem エレクトロニクスEToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem おもちゃホビーTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ゲームVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフトウェアSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ホームキッチンKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スポーツGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルスビューティーToolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private CWDone cwDone1;
        private CWPass cwPass1;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private CWNotAutoExecute cwNotAutoExecute1;
        private CWWaitingAndExecute cwWaitingAndExecute1;
        private System.Windows.Forms.ToolStripMenuItem 検索結果変化観察画面CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 時計WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 時計WToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem お気に入りに追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem お気に入りウィンドウを表示SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem アソシエイトID設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ベビーマタニティYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ベビーマタニティYToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem アパレルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
    }
}
