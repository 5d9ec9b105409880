using System.Collections.Generic;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 検索結果変化観察条件の登録: sets up a new watch on an item of the result list (IL) or on
    /// a finished search (IS), shown in place of the result panels. Its notify panel also holds
    /// the mail and sound settings (ResetEmailSetting).
    /// </summary>
    public partial class WatchChangingBig : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;
        private WatchChangeingMode _WCMODE = WatchChangeingMode.IL_MODE;
        // The search the watch is made from. It is deep-cloned, never changed.
        private GSearchCondition _gsc;

        public WatchChangingBig()
        {
            InitializeComponent();
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
            watchChangingILSetting1.ResisterMainControl(mainControl);
        }

        public void ResetEmailSetting()
        {
            watchChangingHowToNotify1.ResetEmailSetting();
        }

        /// <summary>
        /// An item of the result list. The shop's own offer is looked for first, as the watch
        /// compares with it.
        /// </summary>
        public void SetDataForILRequest(GscAndResponsItem gari)
        {
            SetMode(WatchChangeingMode.IL_MODE, gari.GSC,
                gari.ITEM.ItemAttributes == null ? gari.ITEM.ASIN : gari.ITEM.ItemAttributes.Title);
            watchChangingILSetting1.Clear();
            watchChangingILSetting1.SetData(GscAndResponsItem.AddAmazonOfferInfo(gari));
        }

        /// <summary>
        /// A finished search and the items it found, which become the ones already seen.
        /// </summary>
        public void SetDataForISRequest(GARIAndReadyForWatchChanging gariarfwc)
        {
            SetMode(WatchChangeingMode.IS_MODE, gariarfwc.GSC, gariarfwc.GSC.Name);
            watchChangingISSetting1.SetData(gariarfwc.GSC, gariarfwc.ItemList, new List<string>());
        }

        private void SetMode(WatchChangeingMode mode, GSearchCondition gsc, string name)
        {
            _WCMODE = mode;
            _gsc = gsc;
            textBoxName.Text = name;
            textBoxDataGotTime.Text = gsc.LatelyUsedDate.ToShortDateString() + " " + gsc.LatelyUsedDate.ToLongTimeString();
            watchChangingILSetting1.Visible = mode == WatchChangeingMode.IL_MODE;
            watchChangingISSetting1.Visible = mode == WatchChangeingMode.IS_MODE;
        }

        /// <summary>
        /// Builds the watch from the panels as CWSettingForm does. Null, after a message, when no
        /// rule is ticked.
        /// </summary>
        private WatchCondition MakeWatchCondition()
        {
            WatchCondition wc;
            int count;
            if (_WCMODE == WatchChangeingMode.IL_MODE)
            {
                WatchConditionForIL wcIl = new WatchConditionForIL();
                wcIl.SecfIL = watchChangingILSetting1.GetConditionList();
                count = wcIl.SecfIL.Count;
                wc = wcIl;
                // The watch looks up the one item, with the shop's offer, the offer summary and
                // the reviews that the rules read.
                wc.GSC = GSearchCondition.MakeDeepClone(_gsc);
                wc.GSC.ISRequestSpecified = false;
                wc.GSC.ILRequestSpecified = true;
                wc.GSC.ILRequset = new AmazonProductAdvtApi.ItemLookupRequest();
                wc.GSC.ILRequset.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
                wc.GSC.ILRequset.ItemId = new string[] { watchChangingILSetting1.ShownAsin() };
                wc.GSC.ILRequset.Condition = AmazonProductAdvtApi.Condition.New;
                wc.GSC.ILRequset.MerchantId = Constant.AmazonMerchantID;
                wc.GSC.ILRequset.ResponseGroup = new string[] { "Small", "OfferSummary", "OfferFull", "Offers", "ItemAttributes", "Reviews" };
            }
            else
            {
                WatchConditionForIS wcIs = new WatchConditionForIS();
                wcIs.SecfIS = watchChangingISSetting1.GetConditionList();
                count = wcIs.SecfIS.Count;
                wc = wcIs;
                wc.GSC = GSearchCondition.MakeDeepClone(_gsc);
                if (wc.GSC.ISRequest != null)
                {
                    wc.GSC.ISRequest.ResponseGroup = new string[] { "Small", "OfferSummary", "OfferFull", "Offers", "ItemAttributes" };
                }
            }
            if (count == 0)
            {
                MessageBox.Show("通知条件が設定されていません");
                return null;
            }
            wc.Name = textBoxName.Text;
            wc.GSC.ProcessNumber = Constant.FromWCProcessNo;
            wc.GSC.Name = "WatchChangingTask:" + wc.Name;
            watchChangingHowToNotify1.MakeCondition(wc);
            watchChangingTiming1.MakeCondition(wc);
            return wc;
        }

        private void Resister(bool isAutoMode)
        {
            if (_gsc == null)
            {
                return;
            }
            WatchCondition wc = MakeWatchCondition();
            if (wc == null)
            {
                return;
            }
            wc.IsAutoMode = isAutoMode;
            // As CWSettingForm does for a manual watch without any timing.
            if (!isAutoMode && !wc.IsAfterBootOnce && !wc.IsRepeat && wc.RepeatDay == 0 && wc.RepeatHour == 0 && wc.RepeatMinute == 0 && wc.RepeatSecond == 0)
            {
                if (MessageBox.Show("自動実行にした場合の設定をデフォルトの起動後２日毎に設定して登録します。よろしいですか？", "確認",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                wc.RepeatDay = 2;
            }
            _mainControl.ResisterThisWC(wc);
            MessageBox.Show("登録しました");
            _mainControl.RemoveMeFromWatchChangeBig();
        }

        private void buttonResisitAsAuto_Click(object sender, System.EventArgs e)
        {
            Resister(true);
        }

        private void buttonResisitAsManual_Click(object sender, System.EventArgs e)
        {
            Resister(false);
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            _mainControl.RemoveMeFromWatchChangeBig();
        }
    }
}
