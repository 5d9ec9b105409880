/*
 * Routes watch conditions among four holders (waiting-and-execute, not-auto, pass and done),
 * passes searches to the main control and sorts the results that come back. The constructor
 * registers this object with every holder so they can call back into it. ResisterMainControl must
 * run before any method that forwards to the main control. A condition handed over by
 * TaskRecievedFromCWGroup waits in a pending list until SendedGSCReturnd matches its result by
 * search-condition reference. That result sends it to pass (with notifications), back to waiting,
 * or to done. The save and load methods write and read every condition through a db4o object file,
 * stopping the waiting timer while they work.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using com.db4o;
 
namespace AmazonSearch
{
    public class CWControl : IResisterMainControlable
    {
        /// <summary>
        /// Null until ResisterMainControl is called; every method that forwards to the main control
        /// dereferences it without a check.
        /// </summary>
        private MainControl _maincontrol = null;
        private CWWaitingAndExecute _waitingAndExevute = null;
        private CWDone _cwDone = null;
        private CWPass _cwPass = null;
        private CWNotAutoExecute _cwNotAutoExecute = null;
        /// <summary>
        /// Conditions forwarded to the main control whose search results have not come back yet;
        /// SendedGSCReturnd takes entries out of it, and saving stores them along with the holders'
        /// lists.
        /// </summary>
        private List<WatchCondition> _sendedAndNoReturnWC = new List<WatchCondition>();

        /// <summary>
        /// Each holder gets a back-reference through ResistCWControl, so the four holders and this
        /// controller point at each other from construction on.
        /// </summary>
        public CWControl(CWWaitingAndExecute cwWaitingAndExecute, CWDone cwDone, CWPass cwPass, CWNotAutoExecute cwNotAutoExecute)
        {
            this._waitingAndExevute = cwWaitingAndExecute;
            this._cwDone = cwDone;
            this._cwPass = cwPass;
            this._cwNotAutoExecute = cwNotAutoExecute;

            this._waitingAndExevute.ResistCWControl(this);
            this._cwDone.ResistCWControl(this);
            this._cwPass.ResistCWControl(this);
            this._cwNotAutoExecute.ResistCWControl(this);
        }

        /// <summary>
        /// CWSetingからのWC登録
        /// </summary>
        /// <param name="wc"></param>
        internal void ResisterThisWcFromCWSettingForm(WatchCondition wc)
        {
            // IsAutoMode picks the destination: auto conditions join the timed waiting-and-execute
            // queue, all others go to the not-auto holder; the result list is null because no
            // search has run for this entry yet.
            if (wc.IsAutoMode)
            {
                WatchConditionAndResultItems wcariWatg = new WatchConditionAndResultItems(wc,null );
                _waitingAndExevute.PostNewWC(wcariWatg);
            }
            else
            {
                WatchConditionAndResultItems wcariNotA = new WatchConditionAndResultItems(wc, null);
                _cwNotAutoExecute.PostWC(wcariNotA);
            }
        }

        /// <summary>
        ///  MainControlの登録
        /// </summary>
        /// <param name="mainControl"></param>
        public void ResisterMainControl(MainControl mainControl)
        {
            this._maincontrol = mainControl;
        }
        /// <summary>
        /// MainControlからのWC登録
        /// </summary>
        internal void ResisterThisWcFromMainControl(WatchCondition wc)
        {
            // Same routing as registration from the settings form: auto mode goes to waiting,
            // otherwise to not-auto.
            if (wc.IsAutoMode)
            {
                WatchConditionAndResultItems wcariWatg = new WatchConditionAndResultItems(wc, null);
                _waitingAndExevute.PostNewWC(wcariWatg);
            }
            else
            {
                WatchConditionAndResultItems wcariNotA = new WatchConditionAndResultItems(wc, null);
                _cwNotAutoExecute.PostWC(wcariNotA);
            }
        }

        /// <summary>
        /// ＣＷＧｒｏｕｐからタスクを受ける場合
        /// </summary>
        /// <param name="wc"></param>
        internal void TaskRecievedFromCWGroup(WatchCondition wc)
        {
            // The condition is recorded as pending before it is forwarded, so SendedGSCReturnd can
            // find it when the main control reports the result.
            this._sendedAndNoReturnWC.Add(wc);
            this._maincontrol.TaskRecivedFromCWControl(wc);
        }


        /// <summary>
        /// MainControlから送られたＧＳＣからの、結果が返ってきた
        /// 条件に合うものがあればPassへ、なければ繰り返しならWaitingへ戻し
        /// 繰り返しでなければDｏｎｅへ
        /// </summary>
        /// <param name="gapi"></param>
        internal void SendedGSCReturnd(GscAndResponsItems gapi)
        {
            // Keeps the matched entry so it can be removed after the loop, because removing from
            // the list inside the foreach would break its enumerator; if nothing matches, nothing
            // is routed and the list stays unchanged.
            WatchCondition remove = null;

            /// 送ったものに一致するものを検索
            foreach (WatchCondition wc in this._sendedAndNoReturnWC)
            {
                /// アドレスで比較
                if (wc.GSC == gapi.GetGSearchCondition())
                {
                    /// リストを保管しておいて後で抜く
                    remove = wc;

                    /// 終了時刻を変更
                    wc.CurrentlyExecutedTime = wc.GSC.LatelyUsedDate;

                    /// ここで、一回起動モードか判断する
                    if (wc.IsAfterBootOnce == true)
                    { 
                        // Marks a run-once-after-boot condition as executed; saving resets this
                        // flag to false on every stored condition.
                        wc.IsOnceExecuted = true;
                    }
                   
                    // The same pairing of condition and returned items is used for notification
                    // and for whichever holder receives it, so the holder keeps the items that
                    // were found.
                    WatchConditionAndResultItems wcari = new WatchConditionAndResultItems(wc, gapi.ItemList);
                    
                    /// 返ってきたリストから条件に合うものがあるか確認する。
                    if (wc.IsAnyConditionPass(gapi.ItemList))
                    {
                        /// 	あったら
                        /// Pass状態にして、返ってきた商品リストもつけて登録する。
                        this.Notify(wcari);  //タスクトレー　メールなどで通知

                        // Outcome example: if any returned item passes, the entry goes to pass; if
                        // none passes and IsRepeat is false it goes to done; if none passes and
                        // IsRepeat is true it goes back to waiting.
                        this._cwPass.PostPassedWC(wcari);
                    }
                    else
                    {
                        // なかったら
                        
                        // 繰り返しでなければDoneに入れ、繰り返しならWaitingへ戻す。
                        if (wc.IsRepeat == false)
                        {
                            this._cwDone.PostDoneWC(wcari);
                        }
                        else
                        {
                            // The entry goes back to waiting with the latest result items attached
                            // instead of null.
                            this._waitingAndExevute.PostNewWC(wcari);
                        }
                    }
                    
                }
            }

            if( remove != null)
            {
                // Only the entry kept in remove is taken out of the pending list.
                this._sendedAndNoReturnWC.Remove(remove);
               
            }
        }

        /// <summary>
        /// Each enabled channel fires on its own. Every email flag starts its own EmailTread, sound
        /// plays directly on the calling thread, and a window is opened only for the two known
        /// condition subtypes.
        /// </summary>
        private void Notify(WatchConditionAndResultItems wcari)
        {
            //メール１
            if (wcari.WatchConditon.IsMail01Notice == true)
            {
                // The EmailTread constructor starts its thread at once, so the object is not kept;
                // the number picks the mail setting.
                new EmailTread(wcari, 1);

            }
            //メール２
            if (wcari.WatchConditon.IsMail02Notice == true)
            {
                new EmailTread(wcari, 2);
            }
            // メール３
            if (wcari.WatchConditon.IsMail03Notice == true)
            {
                new EmailTread(wcari, 3);
            }
           
            // サウンド
            if (wcari.WatchConditon.IsSoundNotice == true)
            {
                // Called directly, so the calling thread runs the sound call before any window
                // code below.
                Constant.cwNotifySound.PlaySound();
            }
            // ダイアログWindow
            if (wcari.WatchConditon.IsWindowNotice)
            {
                // A condition that is neither WatchConditionForIL nor WatchConditionForIS gets no
                // window even when IsWindowNotice is set.
                if (wcari.WatchConditon is WatchConditionForIL)
                {
                    CWNotifyWindowForIL cwn = new CWNotifyWindowForIL();
                    cwn.ResistCWControl(this);
                    cwn.SetData((WatchConditionAndResultItems)wcari);
                    cwn.Show();
                    // Set after Show so the new window is shown neither minimized nor maximized.
                    cwn.WindowState = FormWindowState.Normal;
                }
                else if (wcari.WatchConditon is WatchConditionForIS)
                {
                    CWNotifyWindowForIS cwn = new CWNotifyWindowForIS();
                    cwn.ResistCWControl(this);
                    cwn.SetData((WatchConditionAndResultItems)wcari);
                    cwn.Show();
                    cwn.WindowState = FormWindowState.Normal;
                }
            }

        }

        /// <summary>
        /// ＡＭＡＺＯＮ　ＳＥＯＲＣＨ　ＭＡＩＮから
        /// ウオッチコンディション群が、セーブしなけらばならない　タイミングで
        /// 　コマンドが送られる。
        /// 保存済みのウオッチコンディションを消去し、各リストのものをセーブする。
        /// </summary>
        internal void SaveWatchingConditionsToFileFromAmazonSearchMain()
        {

            // Deletes every stored WatchCondition first, so that removed conditions, or ones that
            // have moved between holders, do not linger in the file. It then stores the lists of
            // all four holders and the pending list.
            string fname = Constant.UserSettingFileNameWithPath;
            ObjectContainer currentContainer = Db4o.OpenFile(fname);
            try
            {

                // The predicate always returns true, so the query returns every stored
                // WatchCondition.
                IList<WatchCondition> result = currentContainer.Query<WatchCondition>(delegate(WatchCondition wc)
                {
                    return true;
                });
                foreach (WatchCondition item in result)
                {
                    currentContainer.Delete(item);
                }


                /// TimerもＳＴＯＰしないと、シングルタスクの場合に、ＰａｓｓＷＣが起動するので、
                /// ＴｉｍｒｓをＳＴＯＰさせる
                _waitingAndExevute.TimerStop();

                // IsOnceExecuted is cleared before storing, so run-once conditions are eligible
                // again after the next load; Set stores the object in the open container.
                List<WatchCondition> tempList = this._cwNotAutoExecute.GetWatchConditions();

                for (int i = 0; i < tempList.Count; i++)
                {
                    tempList[i].IsOnceExecuted = false;
                    currentContainer.Set(tempList[i]);
                }

                tempList = this._waitingAndExevute.GetWatchConditions();

                for (int i = 0; i < tempList.Count; i++)
                {
                    tempList[i].IsOnceExecuted = false;
                    currentContainer.Set(tempList[i]);
                }

                // Done and pass entries are stored like the others; loading later sorts them only
                // by IsAutoMode, not by the holder they came from.
                tempList = this._cwDone.GetWatchConditions();

                for (int i = 0; i < tempList.Count; i++)
                {
                    tempList[i].IsOnceExecuted = false;
                    currentContainer.Set(tempList[i]);
                }

                tempList = this._cwPass.GetWatchConditions();

                for (int i = 0; i < tempList.Count; i++)
                {
                    tempList[i].IsOnceExecuted = false;
                    currentContainer.Set(tempList[i]);
                }


                // Pending conditions are stored too, so a search still in progress at save time is
                // not lost.
                for (int i = 0; i < this._sendedAndNoReturnWC.Count; i++)
                {
                    this._sendedAndNoReturnWC[i].IsOnceExecuted = false;
                    currentContainer.Set(this._sendedAndNoReturnWC[i]);
                }
            }
            finally
            {
                // Closing in finally releases the file even if a query, delete or store throws;
                // the waiting timer is left stopped when this method returns.
                currentContainer.Close();
            }
        }

        /// <summary>
        /// 　親コントロールに、ウオッチコンディションをよませてくれ
        /// と言われた時に呼ばれる
        /// 
        /// ロードしたもののステートをにより配分
        /// </summary>
        internal void LoadWatchConditionFormAmazonSearchMain()
        {
           // Loaded conditions are not returned to pass or done: each one goes to waiting or
           // not-auto by IsAutoMode, with a null result list.
           string fname = Constant.UserSettingFileNameWithPath;
           ObjectContainer currentContainer = Db4o.OpenFile(fname);
           try
            {
                IList<WatchCondition> result = currentContainer.Query<WatchCondition>(delegate(WatchCondition wc)
                {
                    return true;
                });

                // Stops the waiting timer so it does not fire while the queue is being filled.
                this._waitingAndExevute.TimerStop();

                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].IsAutoMode)
                    {
                        WatchConditionAndResultItems wc1 = new WatchConditionAndResultItems(result[i], null);
                        _waitingAndExevute.PostNewWC(wc1);
                    }
                    else
                    {
                        WatchConditionAndResultItems wc2 = new WatchConditionAndResultItems(result[i], null);
                        _cwNotAutoExecute.PostWC(wc2);
                    }
                }
                // Restarts the timer after all conditions are posted; the finally block calls
                // TimerStart again on this path and alone when the loop throws.
                this._waitingAndExevute.TimerStart();
            }
           finally
            {
                // Closing in finally releases the file whether or not loading succeeds.
                currentContainer.Close();
                this._waitingAndExevute.TimerStart();
            }
        }
        #region  CWsから呼ばれる　BロードページのShowと　ＭＡＩＮコントロールにGサーチ条件を送る
        /// <summary>
        /// メインコントロールにＧＳｃを、リストに※
        /// されたときに、渡されて送られてくる。
        /// メインコントロールに伝えて、メインコントロールのリストへ
        /// </summary>
        /// <param name="gsc"></param>
        internal void AddGserachContionToExecutingList(GSearchCondition gsc)
        {
            // Passes the search condition on to the main control's executing list.
            this._maincontrol.AddGserachContionToExecutingList(gsc);
        }


        /// <summary>
        /// BrowsePageコントロールのShowを命令する
        /// </summary>
        /// <param name="url"></param>

        internal void ShowBrowseAndUrlPage(string url)
        {
            // The main control shows its browse page for the given URL.
            this._maincontrol.ShowBrowseAndUrlPage(url);
        }

        #endregion
        #region タイマステータスの把握
        internal void TimerStart()
        {
            // The waiting-and-execute holder owns the only timer, so starting and stopping it here
            // controls its scheduled runs.
            this._waitingAndExevute.TimerStart();
        }

        internal void TimerStop()
        {
            this._waitingAndExevute.TimerStop();
        }
        #endregion
        /// <summary>
        /// みんなが終わってから、メインコントロールを最大化する
        /// </summary>
        internal  void MaxmanizeAJEX()
        {
            // Forwards the maximize request to the main control.
            this._maincontrol.MaximanizeAJEX();
        }



        #region EMail
        private static void SetEMailData()
        {
            throw new Exception("dame!");
        }

        #endregion

        internal void ResetEmailSetting()
        {
            // Forwards the email setting reset to the main control.
            _maincontrol.ResetEmailSetting();
        }
    }

    #region  メール用マルチスレッド用クラス
    /// <summary>
    /// Sends one notification email on a new thread started by the constructor; Run picks
    /// SendEMail01, 02 or 03 by the stored number, and any other number sends nothing.
    /// </summary>
    class EmailTread
    {
        Thread thread;
        WatchConditionAndResultItems wcari;
        int no;
        public EmailTread(WatchConditionAndResultItems wcari, int n)
        {
            this.wcari = wcari;
            this.no = n;
            thread = new Thread(new ThreadStart(this.Run));
            thread.Start();
        }
        public void Run()
        {
            // Uses the shared notifier held in Constant; the title and body are built by the
            // condition from the attached result items.
            CWNotifyEmail cwNE = Constant.cwNotifyEmai;

            if (this.no == 1)
            {
                cwNE.SendEMail01(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmail(wcari.ResultItems));
            }
            if (this.no == 2)
            {
                cwNE.SendEMail02(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmail(wcari.ResultItems));
            }
            if (this.no == 3)
            {
                cwNE.SendEMail03(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmail(wcari.ResultItems));
            }
        }
    }

    #endregion

    #region　サウンド用のマルチスレッド用クラス
    /// <summary>
    /// Plays the shared notification sound on a thread that its constructor starts.
    /// </summary>
    class SoundTread
    {
        Thread thread;
        
        public SoundTread()
        {
            thread = new Thread(new ThreadStart(this.Run));
            thread.Start();
        }
        public void Run()
        {
            CWNotifySound sp = Constant.cwNotifySound;
            sp.PlaySound();
        }
    }
    #endregion

    #region メインスレッド
    /// <summary>
    /// Runs all of a condition's notifications one after another on a single new thread. Unlike
    /// Notify, the third mail uses the mobile body from PassResultForEmailMobile, and any
    /// notification window is created on that thread.
    /// </summary>
    class NotifyingThread
    {
        Thread thread;
        WatchConditionAndResultItems wcari;
        CWControl cw;
       
        public NotifyingThread(WatchConditionAndResultItems wcari, CWControl cw)
        {
            this.wcari = wcari;
            this.cw = cw;
            thread = new Thread(new ThreadStart(this.Run));
            thread.Start();
        }
        public void Run()
        {
            //メール１
            if (wcari.WatchConditon.IsMail01Notice == true)
            {
                Constant.cwNotifyEmai.SendEMail01(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmail(wcari.ResultItems));
               
            }
            //メール２
            if (wcari.WatchConditon.IsMail02Notice == true)
            {
                Constant.cwNotifyEmai.SendEMail02(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmail(wcari.ResultItems));
            }
            // メール３
            if (wcari.WatchConditon.IsMail03Notice == true)
            {
                Constant.cwNotifyEmai.SendEMail03(wcari.WatchConditon.PassResultForEmailTitle(wcari.ResultItems), wcari.WatchConditon.PassResultForEmailMobile(wcari.ResultItems));
            }
            // サウンド
            if (wcari.WatchConditon.IsSoundNotice == true)
            {
              Constant.cwNotifySound.PlaySound();
            }
            // ダイアログWindow
            if (wcari.WatchConditon.IsWindowNotice)
            {
                if (wcari.WatchConditon is WatchConditionForIL)
                {
                    CWNotifyWindowForIL cwn = new CWNotifyWindowForIL();
                    cwn.ResistCWControl(this.cw); 
                    cwn.SetData((WatchConditionAndResultItems)wcari);
                    cwn.Show();
                    cwn.WindowState = FormWindowState.Normal;
                }
                else if (wcari.WatchConditon is WatchConditionForIS)
                {
                    CWNotifyWindowForIS cwn = new CWNotifyWindowForIS();
                    cwn.ResistCWControl(this.cw);
                    cwn.SetData((WatchConditionAndResultItems)wcari);
                    cwn.Show();
                    cwn.WindowState = FormWindowState.Normal; 
                } 
            }
        }
    }
    #endregion

    

    
}
