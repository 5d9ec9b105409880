/*
 * Runs queued search conditions one at a time against the shared product advertising client and
 * shows their progress in a small strip of controls. Callers fill the static queue with
 * AddgscToQue and call StartSquenece, which peeks the head entry and passes it to a
 * BackgroundWorker. On the worker thread, GetResutOfSearchItem sends a keyword search page by page
 * or a single lookup, spacing requests through Constant.UsedTime. RunWorkerCompleted removes the
 * head, marks it done or error and hands the results back to the MainControl registered through
 * ResisterMainControl, which must be set before any queue call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmazonSearch
{
    public class ProcessExecute : UserControl,IResisterMainControlable
    {
        /// <summary>
        /// The values 0, 1 and 2 match the indices ShowStateOfProgress uses in _stateString and
        /// _stateColor, so the three must change together.
        /// </summary>
        private enum StateOfProgress { Done = 0,Doing=1,Waiting=2};

        /// <summary>
        /// Static, so every instance shares one queue. The head is the entry being run; it stays
        /// queued until RunWorkerCompleted, so Peek there still returns it.
        /// </summary>
        private static Queue<GSearchCondition> _gSearchQue = new Queue<GSearchCondition>();

        /// <summary>
        /// Static and set from Constant.api by each constructor, so all instances hand the same
        /// client to the worker.
        /// </summary>
        private static AmazonProductAdvtApi.AWSECommerceService _ecs = null;

        /// <summary>
        /// The button caption also holds the button's mode: buttoｎStart_Click compares Text with
        /// this string to choose between resuming and pausing.
        /// </summary>
        private static string _reStartStr = "再開";
        private static string _cancelStr = "一時停止";
        /// <summary>
        /// Static and set to true at the start of every run. Once an item whose ASIN equals
        /// StopAsin is seen, DoSearchForPageI adds nothing more for the rest of that run, on any
        /// page, and that item is not added either.
        /// </summary>
        private static bool _continuFlag = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttoｎStart;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAutoExecute;

        private MainControl _mainControl = null;

        /// <summary>
        /// Set by the pause click; while true, StartSquenece starts no new entry.
        /// </summary>
        private bool _stopFlag = false;

        private string[] _stateString = null;
        private Color[] _stateColor = null;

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
            this.buttoｎStart = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAutoExecute = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttoｎStart
            // 
            this.buttoｎStart.BackColor = System.Drawing.Color.Gainsboro;
            this.buttoｎStart.Location = new System.Drawing.Point(9, 3);
            this.buttoｎStart.Name = "buttoｎStart";
            this.buttoｎStart.Size = new System.Drawing.Size(65, 23);
            this.buttoｎStart.TabIndex = 0;
            this.buttoｎStart.UseVisualStyleBackColor = false;
            this.buttoｎStart.Click += new System.EventHandler(this.buttoｎStart_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label1.Location = new System.Drawing.Point(109, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "状態";
            this.label1.Visible = false;
            // 
            // textBoxState
            // 
            this.textBoxState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxState.ForeColor = System.Drawing.SystemColors.Menu;
            this.textBoxState.Location = new System.Drawing.Point(0, 3);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(80, 12);
            this.textBoxState.TabIndex = 2;
            this.textBoxState.TabStop = false;
            this.textBoxState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxState.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.progressBar1.Location = new System.Drawing.Point(4, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 15);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.textBoxState);
            this.panel1.Location = new System.Drawing.Point(80, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 23);
            this.panel1.TabIndex = 4;
            // 
            // labelAutoExecute
            // 
            this.labelAutoExecute.AutoSize = true;
            this.labelAutoExecute.ForeColor = System.Drawing.Color.White;
            this.labelAutoExecute.Location = new System.Drawing.Point(239, 9);
            this.labelAutoExecute.Name = "labelAutoExecute";
            this.labelAutoExecute.Size = new System.Drawing.Size(89, 12);
            this.labelAutoExecute.TabIndex = 5;
            this.labelAutoExecute.Text = "自動実行処理中";
            this.labelAutoExecute.Visible = false;
            // 
            // ProcessExecute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.labelAutoExecute);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttoｎStart);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ProcessExecute";
            this.Size = new System.Drawing.Size(348, 31);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent must come first because the following lines use the controls. The
        /// state arrays must be filled before ShowStateOfProgress indexes them.
        /// </summary>
        public ProcessExecute()
        {
            InitializeComponent();
            InitAWSECommerceService();
            buttoｎStart.Text = _cancelStr;
            buttoｎStart.Visible = false;

            // 進行状態インジケイターの初期化
            _stateString = new string[] { "実行待ち", "実行中", "停止作業中" };
            _stateColor = new Color[] { System.Drawing.Color.Black, System.Drawing.Color.Blue, System.Drawing.Color.Red };
            ShowStateOfProgress(StateOfProgress.Done);
        }

        private void InitAWSECommerceService()
        {
            _ecs = Constant.api;
        }


        #region IResisterMainControlable メンバ

        /// <summary>
        /// Store this before calling AddgscToQue, StartSquenece or CancelSequence, because each of
        /// them dereferences _mainControl.
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        #endregion


        /// <summary>
        /// Resets the count and sets the state to "yet", telling the main control after each
        /// change. The entry is only queued; nothing runs until StartSquenece is called.
        /// </summary>
        public void AddgscToQue(GSearchCondition gsc)
        {
            lock (_gSearchQue)
            {
                gsc.ResultCount = 0;
                _mainControl.StateOfExecutingGSPChanged(gsc, null);
                gsc.SearchStateOfString = "yet";
                _mainControl.StateOfExecutingGSPChanged(gsc, null);

                _gSearchQue.Enqueue(gsc);
            }

        }

        /// <summary>
        /// The count includes the head being run, because it leaves the queue only when its run
        /// completes.
        /// </summary>
        public int ReaminsInQue()
        {
            int i;
            lock (_gSearchQue)
            {
                i = _gSearchQue.Count;
            }
            return i;
        }

        /// <summary>
        /// Runs on the worker thread. The value stored in e.Result reaches
        /// backgroundWorker1_RunWorkerCompleted on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = GetResutOfSearchItem(e.Argument, worker, e);
        }

        /// <summary>
        /// The condition comes from e.Argument. ErrorMessage is cleared first so that the
        /// completion handler can treat an empty message as success. Every exception is caught and
        /// its message is stored on the condition, so the partial results gathered so far are still
        /// returned.
        /// </summary>
        private GscAndResponsItems GetResutOfSearchItem(object p, BackgroundWorker worker, DoWorkEventArgs e)
        {

            SetOfGSearchConditionAndECSandTime setInfo = (SetOfGSearchConditionAndECSandTime)e.Argument;
            GSearchCondition gsc = setInfo.GSC;
            gsc.ErrorMessage="";

            GscAndResponsItems gapi = new GscAndResponsItems(gsc);
            _continuFlag = true;
            try
            {
                AmazonProductAdvtApi.AWSECommerceService ecs = setInfo.ECS;

                //ItemSearch検索
                if (gsc.ISRequestSpecified)
                {
                    AmazonProductAdvtApi.ItemSearch itemSearch = new AmazonProductAdvtApi.ItemSearch();
                    itemSearch.SubscriptionId = Constant.SubscriptionId;
                    itemSearch.AssociateTag = Constant.AssociateTag;

                    // Without a page specification, every page from StartPage to EndPage is
                    // requested and the return value is ignored. With one, the loop stops at the
                    // first page for which DoSearchForPageI returns false.
                    if (!gsc.PageSpecified)
                    {
                        //ページ指定なし
                        for (int i = gsc.StartPage(); i <= gsc.EndPage(); i++)
                        {
                            DoSearchForPageI(setInfo,  gsc, gapi, ecs, itemSearch, i, false);
                        }
                    }
                    else
                    {
                        //ページ指定あり
                        bool goOnFlag = true;
                        for (int i = gsc.RequestStartNumber; i <= gsc.RequestEndNumber && goOnFlag != false; i++)
                        {
                            goOnFlag = DoSearchForPageI(setInfo,  gsc, gapi, ecs, itemSearch, i, true);
                        }
                    }
                }//ItemLookup検索
                else if (gsc.ILRequestSpecified)
                {
                    AmazonProductAdvtApi.ItemLookup itemLookup = new AmazonProductAdvtApi.ItemLookup();
                    itemLookup.SubscriptionId = Constant.SubscriptionId;
                    itemLookup.AssociateTag = Constant.AssociateTag;
                   
                    
                    itemLookup.Request = new AmazonProductAdvtApi.ItemLookupRequest[] {gsc.ILRequset };
                    itemLookup.Request[0].IdType = gsc.ILRequset.IdType;
                    
                    // Uses the same timestamp as DoSearchForPageI, so searches and lookups
                    // together stay at least a second apart. For example, 300 ms after the last
                    // call this sleeps 700 ms.
                    TimeSpan ts = DateTime.Now - Constant.UsedTime;
                    if (ts.TotalMilliseconds <= 1000)
                    {
                        //1秒経過していない時，待つ
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 1000 - (int)ts.TotalMilliseconds));
                    }
                    Constant.UsedTime = DateTime.Now;

                    Constant.SetDestinationAndPolicy();
                    AmazonProductAdvtApi.ItemLookupResponse res = ecs.ItemLookup(itemLookup);
                    // A null response sets an error. A response without Items adds nothing and
                    // sets no error. Otherwise only the first error message, or only the first
                    // item of the first result, is used.
                    if (res == null)
                    {
                        gsc.ErrorMessage = "サーバーからのレスポンスなし";
                    }
                    else if (res.Items != null)
                    {
                        if (res.Items[0].Request.Errors!= null)
                        {
                            gsc.ErrorMessage = res.Items[0].Request.Errors[0].Message;
                        }
                        else 
                        {
                            gapi.AddItem(res.Items[0].Item[0]);
                        }
                    }
                }

                // Records how many items were collected, including after a page loop that ended
                // early.
                gapi.GetGSearchCondition().ResultCount = gapi.GetItemLists().Count;
                return gapi;
            }
            catch (Exception hoge)
            {
                gsc.ErrorMessage = hoge.Message;
                return gapi;
            }
        }

        /// <summary>
        /// Writes the page number into gsc.ISRequest itself, so the condition's request object is
        /// changed by every call. Returns false when the paging should end, but only the page-mode
        /// loop uses that value.
        /// </summary>
        private static bool DoSearchForPageI(SetOfGSearchConditionAndECSandTime sogcae, GSearchCondition gsc, GscAndResponsItems gapi, AmazonProductAdvtApi.AWSECommerceService ecs, AmazonProductAdvtApi.ItemSearch itemSearch, int pageIndex, bool pageMode)
        {
            bool goOnFlag=true;
            gsc.ISRequest.ItemPage = pageIndex.ToString();
            itemSearch.Request = new AmazonProductAdvtApi.ItemSearchRequest[] { gsc.ISRequest };

            TimeSpan ts = DateTime.Now - Constant.UsedTime;

            if (ts.TotalMilliseconds <= 1000)
            {
                //1秒経過していない時，待つ
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 1000 - (int)ts.TotalMilliseconds));
            }
            Constant.UsedTime = DateTime.Now;

            Constant.SetDestinationAndPolicy();
            AmazonProductAdvtApi.ItemSearchResponse res = ecs.ItemSearch(itemSearch);
            if (res == null)
            {
                gsc.ErrorMessage = "サーバーからのレスポンスなし";
                goOnFlag = false;
            }
            else if (res.Items == null)
            {
                goOnFlag = false;
            }
            else if (res.Items[0] == null)
            {
                goOnFlag = false;
            }
            // A page past the last one ends quietly. An answer with no page count ends quietly only
            // when it has no errors; with errors it goes on to the error branch below.
            else if ((res.Items[0].TotalPages == null || res.Items[0].TotalPages == "") ? res.Items[0].Request.Errors == null : int.Parse(res.Items[0].TotalPages) < pageIndex)
            {
                goOnFlag = false;
            }
            else if (res.Items[0].Request.Errors != null)
            {
                gsc.ErrorMessage = res.Items[0].Request.Errors[0].Message;
                goOnFlag = false;
            }
            else
            {
                // In non-page mode, items are trimmed on the first and last pages. With
                // firstAbandonNumber 2 and LastAbandonNumber 7, and a single page, indices 2 to 6
                // are kept (items 3 to 7). A first page alone keeps l+1 > 2, a last page alone
                // keeps l < 7, and middle pages keep everything. In page mode every item is kept.
                for (int l = 0; l < res.Items[0].Item.Length; l++)
                {
                    // The flag is cleared before the branches below are checked, so the matching
                    // item itself is dropped.
                    if (res.Items[0].Item[l].ASIN==gapi.GetGSearchCondition().StopAsin)
                        _continuFlag = false;

                    if (gapi.GetGSearchCondition().StartPage() == pageIndex && gapi.GetGSearchCondition().EndPage() == pageIndex && _continuFlag && !pageMode)
                    {
                        //欲しいページが最初のページと最後のページ
                        if (l + 1 > gapi.GetGSearchCondition().firstAbandonNumber() && l < gapi.GetGSearchCondition().LastAbandonNumber())
                        {
                            gapi.AddItem(res.Items[0].Item[l]);//リクエストで指定したページ数の先頭と最後の項目項目
                        }
                    }
                    else if (gapi.GetGSearchCondition().StartPage() == pageIndex && _continuFlag && !pageMode)
                    {
                        //欲しいページが最初のページ
                        if (l + 1 > gapi.GetGSearchCondition().firstAbandonNumber())
                        {
                            gapi.AddItem(res.Items[0].Item[l]);//リクエストで指定したページ数の先頭と最後の項目項目
                        }
                    }
                    else if (gapi.GetGSearchCondition().EndPage() == pageIndex && _continuFlag && !pageMode)
                    {
                        //欲しいページが最後のページ
                        if (l < gapi.GetGSearchCondition().LastAbandonNumber())
                        {
                            gapi.AddItem(res.Items[0].Item[l]);//リクエストで指定したページ数の先頭と最後の項目項目
                        }
                    }
                    else if (_continuFlag && !pageMode)
                    {
                        gapi.AddItem(res.Items[0].Item[l]);
                    }
                    else if (_continuFlag)
                    {
                        if (pageMode)
                        {
                            gapi.AddItem(res.Items[0].Item[l]);
                        }

                    }
                }
            }
            return goOnFlag;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread. The cancelled branch leaves the head queued and marks it "yet" so
        /// that it can be resumed later. The other branch dequeues it and sets its final state.
        /// This handler does not start the next entry itself.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            if (e.Cancelled)
            {
                //取り消し処理
                lock (_gSearchQue)
                {
                    _gSearchQue.Peek().SearchStateOfString = "yet";
                    _mainControl.StateOfExecutingGSPChanged(_gSearchQue.Peek(), null);
                    buttoｎStart.Text = _reStartStr;
                    ShowStateOfProgress(StateOfProgress.Waiting);
                }
            }
            else
            {
                //通信成功
                lock (_gSearchQue)
                {
                    _gSearchQue.Dequeue();//コールバック用のバッファー
                    ShowStateOfProgress(StateOfProgress.Done);
                }

                GscAndResponsItems gapi = ((GscAndResponsItems)e.Result);

                if (gapi != null && gapi.GetGSearchCondition() != null)
                {
                    // A run counts as "done" only when GetResutOfSearchItem left ErrorMessage null
                    // or empty. A server error, a missing response or a caught exception makes it
                    // "error".
                    if (gapi.GetGSearchCondition().ErrorMessage == null || gapi.GetGSearchCondition().ErrorMessage == "")
                        gapi.GetGSearchCondition().SearchStateOfString = "done";
                    else
                        gapi.GetGSearchCondition().SearchStateOfString = "error";
                }
                else
                    gapi.GetGSearchCondition().SearchStateOfString = "error";

                // The usage counter and timestamp are updated whether the run succeeded or failed.
                gapi.GetGSearchCondition().UsedCount++;
                gapi.GetGSearchCondition().LatelyUsedDate = DateTime.Now;

                _mainControl.SomeResponseReturnedFormProcessExecute(gapi);
                _mainControl.OneBlockOfGsearchEndFromProcessExecute();
            }
        }

        /// <summary>
        /// Pausing only sets _stopFlag: a run already in progress still finishes and returns its
        /// results, but StartSquenece then refuses to start the next entry.
        /// </summary>
        private void buttoｎStart_Click(object sender, EventArgs e)
        {
            if (buttoｎStart.Text == _reStartStr)
            {
                _stopFlag = false;
                StartSquenece();
                buttoｎStart.Text = _cancelStr;
                ShowStateOfProgress(StateOfProgress.Doing);
            }
            else
            {
                _stopFlag = true;
                buttoｎStart.Text = _reStartStr;
                ShowStateOfProgress(StateOfProgress.Waiting);
            }
        }

        /// <summary>
        /// Reads Count without taking the lock. It starts a run only when the queue is not empty
        /// and no pause is pending, and it disables the main control's buttons until the queue
        /// drains or pauses.
        /// </summary>
        public void StartSquenece()
        {
            if (_gSearchQue.Count > 0&&!_stopFlag)
            {
                _mainControl.ChangeEGSCLPbuttonState(false);
                buttoｎStart.Visible = true;
                buttoｎStart.Text = _cancelStr;
                GSearchCondition gsc = _gSearchQue.Peek();
                SetOfGSearchConditionAndECSandTime SetInfo= new SetOfGSearchConditionAndECSandTime( _ecs,gsc);
                gsc.ResultCount = 0;
                gsc.SearchStateOfString = "doing";
                _mainControl.StateOfExecutingGSPChanged(gsc, null);

                ShowStateOfProgress(StateOfProgress.Doing);

                // Entries with this process number show the auto-execute label and hide the pause
                // button.
                if (gsc.ProcessNumber ==Constant.FromWCProcessNo )
                {
                    labelAutoExecute.Visible = true;
                    buttoｎStart.Visible = false;
                }
                try
                {
                    // RunWorkerAsync throws when the worker is already busy. That case is caught
                    // and reported, and the head stays queued with its state set to "doing".
                    this.backgroundWorker1.RunWorkerAsync(SetInfo);
                }
                catch
                {
                    MessageBox.Show("現在ビジー状態のため、タイミングを変えて再試行して下さい");
                }
            }
            else
            {//0件
                // Whether the queue is empty or a pause is pending, the main control's buttons are
                // enabled again. Only the paused case leaves the resume button visible.
                if (_stopFlag)
                {
                    _mainControl.ChangeEGSCLPbuttonState(true);
                    buttoｎStart.Text = _reStartStr;
                    labelAutoExecute.Visible = false;
                    buttoｎStart.Visible = true;
                }
                else
                {
                    _mainControl.ChangeEGSCLPbuttonState(true);
                    buttoｎStart.Visible = false;
                    labelAutoExecute.Visible = false;
                }
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            CancelSequence();
        }

        /// <summary>
        /// After requesting cancellation, the main control's buttons are enabled and Waiting is
        /// shown when entries remain; with an empty queue they are disabled and Done is shown.
        /// </summary>
        private void CancelSequence()
        {
            backgroundWorker1.CancelAsync();
            buttoｎStart.Text = _reStartStr;
            if (_gSearchQue.Count > 0)
            {
                ShowStateOfProgress(StateOfProgress.Waiting);
                _mainControl.ChangeEGSCLPbuttonState(true);
            }
            else
            {
                ShowStateOfProgress(StateOfProgress.Done);
                _mainControl.ChangeEGSCLPbuttonState(false);
            }
        }

        /// <summary>
        /// Removes every entry, including the head of a run that may still be in progress.
        /// </summary>
        internal void ClearQue()
        {
            lock (_gSearchQue)
            {
                _gSearchQue.Clear();
            }
        }

        private void ShowStateOfProgress(StateOfProgress sop)
        {
            switch (sop)
            {
                case StateOfProgress.Done:
                    textBoxState.Text = _stateString[0];
                    textBoxState.ForeColor = _stateColor[0];
                    progressBar1.Visible = false;
                    break;
                case StateOfProgress.Doing:
                    textBoxState.Text = _stateString[1];
                    textBoxState.ForeColor = _stateColor[1];
                    progressBar1.Visible = true;
                    break;
                case StateOfProgress.Waiting:
                    textBoxState.Text = _stateString[2];
                    textBoxState.ForeColor = _stateColor[2];
                    progressBar1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Clears both flags, so the next StartSquenece call can start a run and the next run is
        /// not cut short by a StopAsin seen earlier.
        /// </summary>
        internal void MakeWaitigStateFromMainControl()
        {
            buttoｎStart.Text = _cancelStr;
            buttoｎStart.Visible = false;
            _stopFlag = false;
            _continuFlag = true;
            ShowStateOfProgress(StateOfProgress.Done);
        }
    }
}
