/*
 * Edits an existing watch condition and registers new conditions built from its panels. SetData
 * loads a WatchConditionAndResultItems, picks IS or IL mode from the condition's runtime type and
 * shows the matching settings panel. ResistCWControl must run before any register button is
 * pressed, because every register handler hands its condition to the stored CWControl. Each
 * handler builds a fresh WatchCondition with MakeWatchConditionDependOnPanels and sets auto or
 * manual mode. The "Delete" variants also remove the edited condition's rows from the list view,
 * and from the waiting list if one was supplied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class CWSettingForm : Form,IResisterCwControlable
    {
     
        public CWSettingForm()
        {
            InitializeComponent();
        }

        //Postされたモードによって、通知するタイプを変更する
        WatchChangeingMode _WCMODE = WatchChangeingMode.IL_MODE;



        /// <summary>
        /// Builds a new WatchCondition from the visible panels and a deep clone of the edited
        /// condition's GSearchCondition, so the original is left unchanged. It returns null, after
        /// showing a message, when the active panel yields an empty condition list, and it throws
        /// for an unknown mode. SetData must have run first, since _currentWcari is read here.
        /// </summary>
        WatchCondition MakeWatchConditionDependOnPanels()
        {
            WatchCondition wc;
            bool conditionExist = true;

            if (_WCMODE == WatchChangeingMode.IL_MODE)
            {
                WatchConditionForIL wcIl = new WatchConditionForIL();
                wcIl.SecfIL = watchChangingILSetting1.GetConditionList();
                if (wcIl.SecfIL.Count == 0)
                {
                    conditionExist = false;
                }
                wc = wcIl;
                // When the edited condition was an item search (ILRequestSpecified false), the
                // clone is turned into an ItemLookup by ASIN, using the ASIN shown on the IL
                // panel. The search request is then marked unspecified.
                if (_currentWcari.WatchConditon.GSC.ILRequestSpecified)
                {
                    wc.GSC = GSearchCondition.MakeDeepClone(_currentWcari.WatchConditon.GSC);
                    
                }
                else
                {
                    wc.GSC = GSearchCondition.MakeDeepClone(_currentWcari.WatchConditon.GSC);
                    //アイテムサーチからのできたのでもILRequestをデフォルトで入れておく
                    wc.GSC.ISRequestSpecified = false;
                    wc.GSC.ILRequestSpecified = true;
                    wc.GSC.ILRequset = new AmazonProductAdvtApi.ItemLookupRequest();
                    wc.GSC.ILRequset.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
                    wc.GSC.ILRequset.ItemId = new string[] { watchChangingILSetting1.ShownAsin() };

                }
                // These settings apply in both branches and overwrite whatever the cloned lookup
                // carried. Every IL condition therefore asks for New-condition offers from
                // Constant.AmazonMerchantID with this fixed set of response groups.
                wc.GSC.ILRequset.Condition = AmazonProductAdvtApi.Condition.New;
                wc.GSC.ILRequset.MerchantId = Constant.AmazonMerchantID;
                wc.GSC.ILRequset.ResponseGroup = new string[] { "Small", "OfferSummary", "OfferFull", "Offers" ,"ItemAttributes","Reviews"};
                
                
            }
            else if (_WCMODE == WatchChangeingMode.IS_MODE)
            {
                WatchConditionForIS wcIs = new WatchConditionForIS();
                wcIs.SecfIS = watchChangingISSetting1.GetConditionList();
                if (wcIs.SecfIS.Count == 0)
                {
                    conditionExist = false;
                }
                wc = wcIs;
                wc.GSC = GSearchCondition.MakeDeepClone(_currentWcari.WatchConditon.GSC);
                // The item search keeps all the cloned search parameters; only the response groups
                // are replaced.
                wc.GSC.ISRequest.ResponseGroup = new string[] { "Small", "OfferSummary", "OfferFull", "Offers", "ItemAttributes" };
            }
            else
            {
                throw new Exception("モード設定が不正");
            }

            // An empty condition list stops the build here, so none of the button handlers
            // registers anything.
            if (conditionExist == false)
            {
                MessageBox.Show("通知条件が設定されていません");
                return null;
            }
            
            wc.Name = textBoxName.Text;
            // Name, process number and search name are set after the mode branch so that both
            // kinds of condition get them. For example, a condition named "A" gets the search name
            // "WatchChangingTask:A".
            wc.GSC.ProcessNumber = Constant.FromWCProcessNo;
            wc.GSC.Name = "WatchChangingTask:"+wc.Name;

            // The notify and timing panels fill in their parts of wc last, after the name and
            // search condition are already in place.
            watchChangingHowToNotify1.MakeCondition(wc);
            watchChangingTiming1.MakeCondition(wc);
            return wc;
        }

       

        /// <summary>
        /// Stores wcari as the condition being edited and fills the form from it. A null
        /// ResultItems means no search has run since startup, so a notice is shown in place of the
        /// acquisition time. A WatchConditionForIS selects IS mode, and any other type selects IL
        /// mode. The mode is set first so that the matching panel is visible, and only that panel
        /// receives the data.
        /// </summary>
        public void SetData(WatchConditionAndResultItems wcari)
        {
            _currentWcari = wcari;

            textBoxName.Text = wcari.WatchConditon.Name;
            if (wcari.ResultItems == null)
            {
            textBoxDataGotTime.Text = "今回起動してから検索は実行されていません。(商品データは表示されません)";
            }
            else
            {
                textBoxDataGotTime.Text = wcari.WatchConditon.CurrentlyExecutedTime.ToShortDateString() + " " + wcari.WatchConditon.CurrentlyExecutedTime.ToLongTimeString();
            }
            if (wcari.WatchConditon is WatchConditionForIS)
            {
                _WCMODE = WatchChangeingMode.IS_MODE;
                SetMode();
                watchChangingISSetting1.SetData(wcari);
            }
            else
            {
                _WCMODE = WatchChangeingMode.IL_MODE;
                SetMode();
                watchChangingILSetting1.SetData(wcari);
            }

            watchChangingTiming1.SetData(wcari);
            watchChangingHowToNotify1.SetCondition(wcari.WatchConditon);
        }

        /// <summary>
        /// Both settings panels are docked Fill in the same split panel, so only one is made
        /// visible. Any mode other than IL or IS leaves visibility as it was.
        /// </summary>
        private void SetMode()
        {
            if (_WCMODE == WatchChangeingMode.IL_MODE)
            {
                SetILMode();
            }
            else if (_WCMODE == WatchChangeingMode.IS_MODE)
            {
                SetISMode();
            }
        }
        private void SetILMode()
        {
            watchChangingISSetting1.Visible = false;
            watchChangingILSetting1.Visible = true;
        }
        private void SetISMode()
        {
            watchChangingISSetting1.Visible = true;
            watchChangingILSetting1.Visible = false;
        }
       

        /// <summary>
        /// Keeps cw for registering and passes it on to the notify, IS and IL panels; the timing
        /// panel does not receive it.
        /// </summary>
        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
            watchChangingHowToNotify1.ResistCWControl(cw);
            watchChangingISSetting1.ResistCWControl(cw);
            watchChangingILSetting1.ResistCWControl(cw);
        }

      

        //検索結果ワークエリアと待ちリストを区別しています。ここに新しく生まれた条件を登録する際のリストから削除するのに使う。
        List<WatchConditionAndResultItems> _waitingList  = null;

        ListView _listView;
        /// <summary>
        /// Use this when the list view has no backing waiting list. Clearing _waitingList makes the
        /// delete step remove only the list view rows.
        /// </summary>
        internal void SetListView(ListView listView1)
        {
            _listView = listView1;
            _waitingList = null;
        }
        /// <summary>
        /// With a waiting list given, deleting also removes the matching entries from that list.
        /// </summary>
        internal void SetListViewAndWaitingList(ListView listView1, List<WatchConditionAndResultItems> waitingList)
        {
            _listView = listView1;
            _waitingList = waitingList;
        }

        
        /// <summary>
        /// Stays null until ResistCWControl runs; every register handler dereferences it.
        /// </summary>
        CWControl _cwControl;

        /// <summary>
        /// The condition being edited, set by SetData; list rows are matched against it by
        /// reference.
        /// </summary>
        WatchConditionAndResultItems _currentWcari;

       
       

        /// <summary>
        /// Registers before removing rows, so if registration throws, the original row stays in the
        /// list. Answering No to the default-timing prompt cancels without registering.
        /// </summary>
        private void buttonbuttonDeleteAndResisitAsManual_Click(object sender, EventArgs e)
        {
            WatchCondition wc = MakeWatchConditionDependOnPanels();
            if (wc == null)
            {
                return;
            }
            wc.IsAutoMode = false;

            // The prompt appears only when all six timing fields are unset. For example,
            // RepeatHour = 1 on its own skips it, and Yes stores a 2-day repeat.
            if (wc.IsAfterBootOnce == false && wc.IsRepeat == false && wc.RepeatDay == 0 && wc.RepeatHour == 0 && wc.RepeatMinute == 0 && wc.RepeatSecond == 0)
            {
                if (MessageBox.Show("自動実行にした場合の設定をデフォルトの起動後２日毎に設定して登録します。よろしいですか？", "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    wc.RepeatDay = 2;
                }
                else
                {
                    return;
                }
            }

            _cwControl.ResisterThisWcFromCWSettingForm( wc);
            DeleteListViewItemThatHasCurrentWcari();
            Confirm();
        }

        /// <summary>
        /// Walks the rows backwards so that removing one does not shift indexes still to be
        /// visited. Every row whose Tag is the same object as _currentWcari is removed. Each Tag
        /// must be null or a WatchConditionAndResultItems, or the cast throws. The list view is
        /// locked, and the waiting list too when one is present.
        /// </summary>
        private void DeleteListViewItemThatHasCurrentWcari()
        {
            lock (_listView)
            {
                for (int i = _listView.Items.Count - 1; 0 <= i; i--)
                {
                    if ((WatchConditionAndResultItems)_listView.Items[i].Tag == _currentWcari)
                    {
                        if (_waitingList == null)
                        {
                            _listView.Items.Remove(_listView.Items[i]);
                        }
                        else
                        {
                            lock (_waitingList)
                            {
                                _waitingList.Remove((WatchConditionAndResultItems)_listView.Items[i].Tag);
                                _listView.Items.Remove(_listView.Items[i]);
                            }
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// The auto variant skips the timing prompt and registers whatever timing the panels
        /// produced.
        /// </summary>
        private void buttonDeleteAndResisitAsAuto_Click(object sender, EventArgs e)
        {
            WatchCondition wc = MakeWatchConditionDependOnPanels();
            if (wc == null)
            {
                return;
            }
            wc.IsAutoMode = true;

            _cwControl.ResisterThisWcFromCWSettingForm( wc);
            DeleteListViewItemThatHasCurrentWcari();
            Confirm();
        }

        /// <summary>
        /// Keeps the original row but applies the same default-timing prompt as the
        /// delete-and-manual handler.
        /// </summary>
        private void buttonRemainAndResisitAsManual_Click(object sender, EventArgs e)
        {
            WatchCondition wc = MakeWatchConditionDependOnPanels();
            if (wc == null)
            {
                return;
            }
            wc.IsAutoMode = false;

            if (wc.IsAfterBootOnce == false && wc.IsRepeat == false && wc.RepeatDay == 0 && wc.RepeatHour == 0 && wc.RepeatMinute == 0 && wc.RepeatSecond == 0)
            {
                if (MessageBox.Show("自動実行にした場合の設定をデフォルトの起動後２日毎に設定して登録します。よろしいですか？", "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    wc.RepeatDay = 2;
                }
                else
                {
                    return;
                }
            }
            

            _cwControl.ResisterThisWcFromCWSettingForm(wc);
            Confirm();
        }

        /// <summary>
        /// Keeps the original row and registers in auto mode without any timing prompt.
        /// </summary>
        private void buttonRemainAndResisitAsAuto_Click(object sender, EventArgs e)
        {
            WatchCondition wc = MakeWatchConditionDependOnPanels();
            if (wc == null)
            {
                return;
            }
            wc.IsAutoMode = true;
            
            _cwControl.ResisterThisWcFromCWSettingForm(wc);

            Confirm();
        }

        /// <summary>
        /// Closes without registering anything further; conditions already registered from this
        /// form stay registered.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only shows a message and leaves the form open, so several conditions can be registered
        /// from one edit.
        /// </summary>
        private void Confirm()
        {
            MessageBox.Show("登録しました");
            
        }
    }

}
