/*
 * Shows one watched item's current listing figures next to a set of alert rules, each a check box
 * with an optional number, and turns the ticked rules back into condition objects. SetData with a
 * watch condition clears the panel and passes the first result item and its first offer through
 * the other SetData overload. That overload fills the read-only fields and seeds every threshold
 * box from the live numbers. The watch-condition overload then overwrites ticks and thresholds
 * from the saved condition list. GetConditionList reads ticks and thresholds back the other way.
 * The three buttons act on the hidden ASIN and URL boxes and send work to the registered host
 * control, trying the CWControl before the MainControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PositiveIntgerTextBox;

namespace AmazonSearch
{
    /// <summary>
    /// 指定在庫アラート設定画面
    /// </summary>
    public class WatchChangingILSetting : UserControl, IResisterMainControlable, IResisterCwControlable
    {


        /// <summary>
        /// Container for components created with it, such as toolTip1, so that Dispose can release
        /// them together.
        /// </summary>
        private IContainer components;
        private Label label3;
        private Label label7;
        private Label NormallabelPrice;
        private Label label6;

        private Label label11;
        private Label label8;
        private Label label2;
        private Label label9;
        private Label label4;
        private Label label15;
        private Label label10;
        private Label label13;
        private Label label12;
        private Label label5;
        private CheckBox checkBoxAmazonPrice;
        private CheckBox checkBoxUsedCount;
        private CheckBox checkBoxUsedLowest;
        private CheckBox checkBoxNewLowest;
        private CheckBox checkBoxNewCount;
        private CheckBox checkBoxColCount;
        private CheckBox checkBoxAmazonDiscount;
        private CheckBox checkBoxAmazonDiscountRate;
        private CheckBox checkBoxAmazonShipment24;
        private CheckBox checkBoxAmazonShipment2to3days;
        private CheckBox checkBoxColLowest;
        private CheckBox checkBoxAmazonReviewerNum;
        private CheckBox checkBoxAmazonStock;
        private TextBox textBoxAsin;
        private Label label1;
        private TextBox textBoxDiscountPrice;
        private TextBox textBoxNewLowestPrice;
        private Button buttonBrowser;
        private Button buttonABR;
        private Button buttonSearch;
        private TextBox textBoxUrl;
        private TextBox textBoxUsedLowest;
        private TextBox textBoxColLowest;
        private TextBox textBoxAmazonPrice;
        private TextBox textBoxTitle;
        private TextBox textBoxNewCount;
        private TextBox textBoxReviewNum;
        private TextBox textBoxUsedCount;
        private TextBox textBoxColCount;
        private TextBox textBoxStock;
        private TextBox textBoxNormalPrice;
        private TextBox textBoxDiscount;
        private TextBox textBoxShipment;
        private Panel panel1;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        /// <summary>
        /// Threshold inputs, one per numeric rule check box. SetData first seeds them from the
        /// item's live figures, then from saved conditions, and GetConditionList reads their
        /// CurrentValue, so each numeric rule's value passes through these boxes.
        /// </summary>
        private PositiveIntegerTextBox PITAmazonPrice;
        private PositiveIntegerTextBox PITdiscount;
        private PositiveIntegerTextBox PITdiscountRate;
        private PositiveIntegerTextBox PITnewLowestPrice;
        private PositiveIntegerTextBox PITnewCount;
        private PositiveIntegerTextBox PITusedCount;
        private PositiveIntegerTextBox PITUsedLowest;
        private PositiveIntegerTextBox PITColCount;
        private PositiveIntegerTextBox PITColLowest;
        private PositiveIntegerTextBox PITAmazonReviewerNum;
        private PositiveIntegerTextBox PITAmazonStock;
        private ToolTip toolTip1;
        private Label label14;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;

        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Panel panelUnderLeft;
        private Panel panelUnderRIght;
        private Panel panelUnderTop;
        private Panel panelUnderUnder;
        /// <summary>
        /// Host set by ResisterMainControl. The button handlers use it only when _cwControl is
        /// null, and do nothing when neither host is set.
        /// </summary>
        private MainControl _mainControl;
        /// <summary>
        /// Host set by ResistCWControl. When it is non-null, the search and built-in browser
        /// handlers use it instead of _mainControl.
        /// </summary>
        private CWControl _cwControl;
        /// <summary>
        /// Search condition of the item last loaded. Both SetData overloads set it, even when no
        /// item was found. In this class it is only read by buttonSearch_Click, which does nothing
        /// while it is null.
        /// </summary>
        private GSearchCondition _currentGSC;
        private Panel panelTitle;
        /// <summary>
        /// All thresholds start at 1 from the designer until Clear or SetData changes them.
        /// </summary>
        public WatchChangingILSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the hidden ASIN box, so it returns whatever SetData last wrote there, or an empty
        /// string after Clear.
        /// </summary>
        public string ShownAsin()
        {
            return textBoxAsin.Text;
        }
        /// <summary>
        /// Switches the search, built-in browser and external browser buttons together. SetData
        /// turns them off when there is no item, so the handlers are not reached with empty ASIN
        /// and URL boxes.
        /// </summary>
        private void AllBUttonEnable(bool onOff)
        {
            buttonABR.Enabled = onOff;
            buttonBrowser.Enabled = onOff;
            buttonSearch.Enabled = onOff;
        }
        /// <summary>
        /// 外部から画面表示情報をセットする
        /// </summary>
        /// <param name="gari"></param>
        internal void SetData(GscAndResponsItem gari)
        {

            // Stored before the null check, so a lookup that found nothing still replaces the
            // previous condition.
            _currentGSC = gari.GSC;

            // The offer feeds the price, discount, stock and shipment fields. Each of those blocks
            // tests it separately, because it can be null while the item exists.
            var offer = gari.AmazonOffer;
            var item = gari.ITEM;
            ////////////////////////////////
            // 何もアイテムが見つからなかった場合。
            if (item == null)
            {
                // Nothing found: blank every field, untick every rule, zero the thresholds and
                // lock the buttons, then stop before any item member is read.
                Clear();
                AllBUttonEnable(false);
                return;
            }

            // From here each block writes the visible text and, where one exists, the matching
            // threshold box, so a rule ticked later starts from the item's current number.
            AllBUttonEnable(true);

            ////////////////////////////////
            // 商品の幾つかの代表的情報を表示する
            this.textBoxTitle.Text = item.ItemAttributes.Title;
            this.textBoxAsin.Text = item.ASIN;
            // URL
            this.textBoxUrl.Text = item.DetailPageURL;
            // 定価
            if ((gari.ITEM.ItemAttributes != null) && (gari.ITEM.ItemAttributes.ListPrice != null) && (gari.ITEM.ItemAttributes.ListPrice.FormattedPrice.Length > 0))
            {
                // The list price only fills text. It has no threshold box and no rule.
                this.textBoxNormalPrice.Text = gari.ITEM.ItemAttributes.ListPrice.FormattedPrice;
            }
            else
            {
                this.textBoxNormalPrice.Text = "";
            }

            // Amazon価格
            if ((gari.ITEM.Offers == null)
                || (offer == null)
                || (offer.OfferListing == null)
                || (offer.OfferListing[0].Price.FormattedPrice == null)
                || (offer.OfferListing[0].Price.FormattedPrice.Length == 0))
            {
                // With no usable formatted price the threshold also falls back to 0, so text and
                // number both show no price.
                this.textBoxAmazonPrice.Text = "";
                PITAmazonPrice.CurrentValue = 0;
            }
            else
            {
                this.textBoxAmazonPrice.Text = offer.OfferListing[0].Price.FormattedPrice;
                try
                {
                    // Amount is parsed as a plain integer, apart from the formatted text. For
                    // example, an Amount of "1500" gives 1500, while anything int.Parse rejects,
                    // null included, drops to 0 through the catch.
                    PITAmazonPrice.CurrentValue = int.Parse(offer.OfferListing[0].Price.Amount);
                }
                catch
                {
                    PITAmazonPrice.CurrentValue = 0;
                }
            }

            // 値引き額
            if ((gari.ITEM.Offers != null)
                && (offer != null)
                && (offer.OfferListing != null)
                && (offer.OfferListing[0].AmountSaved != null)
                && offer.OfferListing[0].AmountSaved.FormattedPrice != null)
            {
                // This block tests the formatted discount only for null, not for length as the
                // price block does, so an empty formatted value is still shown and its Amount
                // still parsed.
                this.textBoxDiscountPrice.Text = offer.OfferListing[0].AmountSaved.FormattedPrice;
                try
                {
                    PITdiscount.CurrentValue = int.Parse(offer.OfferListing[0].AmountSaved.Amount);
                }
                catch
                {
                    PITdiscount.CurrentValue = 0;
                }
            }
            else
            {
                this.textBoxDiscountPrice.Text = "";
                PITdiscount.CurrentValue = 0;
            }

            // 値引き％
            if ((gari.ITEM.Offers != null)
                && (offer != null)
                && (offer.OfferListing != null)
                && (offer.OfferListing[0].PercentageSaved != null))
            {
                // PercentageSaved is a bare number string. "15" is shown as "15%" and parsed to
                // 15; the percent sign goes only into the text, so the parse sees the raw value.
                this.textBoxDiscount.Text = offer.OfferListing[0].PercentageSaved + "%";
                try
                {
                    PITdiscountRate.CurrentValue = int.Parse(offer.OfferListing[0].PercentageSaved);
                }
                catch
                {
                    PITdiscountRate.CurrentValue = 0;
                }
            }
            else
            {
                this.textBoxDiscount.Text = "";
                PITdiscountRate.CurrentValue = 0;
            }

            // レビューア数
            if ((gari.ITEM.CustomerReviews != null)
                && (gari.ITEM.CustomerReviews.TotalReviews != null))
            {
                // The review count comes from the item's reviews, not from the offer, so it is
                // filled even when offer is null.
                this.textBoxReviewNum.Text = gari.ITEM.CustomerReviews.TotalReviews;
                try
                {
                    PITAmazonReviewerNum.CurrentValue = int.Parse(gari.ITEM.CustomerReviews.TotalReviews);
                }
                catch
                {
                    PITAmazonReviewerNum.CurrentValue = 0;
                }
            }
            else
            {
                this.textBoxReviewNum.Text = "";
                PITAmazonReviewerNum.CurrentValue = 0;
            }

            // 在庫
            if ((gari.ITEM.Offers != null)
                && (offer != null)
                && (offer.OfferListing != null)
                && (offer.OfferListing[0].Quantity != null))
            {
                // The raw quantity text goes into textBoxStock, which the designer hides.
                this.textBoxStock.Text = offer.OfferListing[0].Quantity;
                try
                {
                    // The stock threshold is not a copy of the quantity. Above 1 it is one less (5
                    // gives 4), exactly 1 stays 1, and 0, negatives, unparsable or missing values
                    // give 1001.
                    var i = int.Parse(offer.OfferListing[0].Quantity);
                    if (i > 1)
                    {
                        PITAmazonStock.CurrentValue = (i - 1);
                    }
                    else if (i == 1)
                    {
                        PITAmazonStock.CurrentValue = 1;
                    }
                    else
                    {
                        PITAmazonStock.CurrentValue = 1001;
                    }
                }
                catch
                {
                    PITAmazonStock.CurrentValue = 1001;
                }
            }
            else
            {
                this.textBoxStock.Text = "";
                // A missing quantity gets the same 1001 as a zero or unparsable quantity above.
                PITAmazonStock.CurrentValue = 1001;
            }

            // 配送状況
            if ((gari.ITEM.Offers != null)
                && (offer != null)
                && (offer.OfferListing != null)
                && (offer.OfferListing[0].Availability != null))
            {
                // Availability text only. The two shipment rules have no threshold box, so no
                // number is set here.
                this.textBoxShipment.Text = offer.OfferListing[0].Availability;
            }
            else
            {
                this.textBoxShipment.Text = "";
            }

            // 出品状況
            if (gari.ITEM.OfferSummary != null)
            {
                ////////////////
                if (gari.ITEM.OfferSummary.LowestNewPrice != null)
                {
                    // The new, used and collectible groups follow one pattern. The lowest price
                    // has its own null check, while the total count is parsed directly and relies
                    // on the catch for a null or non-numeric value.
                    this.textBoxNewLowestPrice.Text = gari.ITEM.OfferSummary.LowestNewPrice.FormattedPrice;
                    try
                    {
                        PITnewLowestPrice.CurrentValue = int.Parse(gari.ITEM.OfferSummary.LowestNewPrice.Amount);
                    }
                    catch
                    {
                        PITnewLowestPrice.CurrentValue = 0;
                    }
                }
                else
                {
                    this.textBoxNewLowestPrice.Text = "";
                    PITnewLowestPrice.CurrentValue = 0;
                }

                // TotalNew goes into the text box as it is. A null value makes the parse throw, so
                // the threshold becomes 0.
                this.textBoxNewCount.Text = gari.ITEM.OfferSummary.TotalNew;
                try
                {
                    PITnewCount.CurrentValue = int.Parse(gari.ITEM.OfferSummary.TotalNew);
                }
                catch
                {
                    PITnewCount.CurrentValue = 0;
                }
                ////////////////
                if (gari.ITEM.OfferSummary.LowestUsedPrice != null)
                {
                    this.textBoxUsedLowest.Text = gari.ITEM.OfferSummary.LowestUsedPrice.FormattedPrice;
                    try
                    {
                        PITUsedLowest.CurrentValue = int.Parse(gari.ITEM.OfferSummary.LowestUsedPrice.Amount);
                    }
                    catch
                    {
                        PITUsedLowest.CurrentValue = 0;
                    }
                }
                else
                {
                    this.textBoxUsedLowest.Text = "";
                    PITUsedLowest.CurrentValue = 0;
                }

                // The used count follows the same pattern as the new count above.
                this.textBoxUsedCount.Text = gari.ITEM.OfferSummary.TotalUsed;
                try
                {
                    PITusedCount.CurrentValue = int.Parse(gari.ITEM.OfferSummary.TotalUsed);
                }
                catch
                {
                    PITusedCount.CurrentValue = 0;
                }
                ////////////////
                if (gari.ITEM.OfferSummary.LowestCollectiblePrice != null)
                {
                    this.textBoxColLowest.Text = gari.ITEM.OfferSummary.LowestCollectiblePrice.FormattedPrice;
                    try
                    {
                        PITColLowest.CurrentValue = int.Parse(gari.ITEM.OfferSummary.LowestCollectiblePrice.Amount);
                    }
                    catch
                    {
                        PITColLowest.CurrentValue = 0;
                    }
                }
                else
                {
                    this.textBoxColLowest.Text = "";
                    PITColLowest.CurrentValue = 0;
                }

                // The collectible count follows the same pattern as the new and used counts above.
                this.textBoxColCount.Text = gari.ITEM.OfferSummary.TotalCollectible;
                try
                {
                    PITColCount.CurrentValue = int.Parse(gari.ITEM.OfferSummary.TotalCollectible);
                }
                catch
                {
                    PITColCount.CurrentValue = 0;
                }
                ////////////////
            }
            else
            {
                // Without an offer summary, all six listing fields are blanked and their
                // thresholds zeroed, the same result the inner branches give field by field.
                this.textBoxNewLowestPrice.Text = "";
                this.textBoxNewCount.Text = "";

                this.textBoxUsedLowest.Text = "";
                this.textBoxUsedCount.Text = "";

                this.textBoxColLowest.Text = "";
                this.textBoxColCount.Text = "";

                PITnewLowestPrice.CurrentValue = 0;
                PITnewCount.CurrentValue = 0;

                PITUsedLowest.CurrentValue = 0;
                PITusedCount.CurrentValue = 0;

                PITColLowest.CurrentValue = 0;
                PITColCount.CurrentValue = 0;
            }


        }

        /// <summary>
        /// ILの変更状況を監視する条件情報をセットする。
        /// </summary>
        /// <param name="wcari"></param>
        internal void SetData(WatchConditionAndResultItems wcari)
        {
            // 一旦クリアーする。
            Clear();

            //////////////
            // この検索条件で結果が出ているなら表示する
            if (wcari.ResultItems == null)
            {
                // The buttons follow whether any results exist. The nested SetData call below
                // turns them on again when the first item is present.
                this.AllBUttonEnable(false);
            }
            else
            {
                this.AllBUttonEnable(true);
            }

            //////////////
            // まず一番上７個を埋める。
            _currentGSC = wcari.WatchConditon.GSC;

            // The top display is filled only when a condition and a first result both exist.
            // Otherwise it stays as Clear left it, and only the rule section below is restored.
            if (wcari.WatchConditon.GSC != null
                && wcari.ResultItems != null
                && wcari.ResultItems[0] != null)
            {
                var gsc = wcari.WatchConditon.GSC;
                var item = wcari.ResultItems[0];

                // Wraps the condition and the first result so the item overload can be reused.
                // Only ResultItems[0] is shown.
                var gari = new GscAndResponsItem(gsc, item);

                // Offerを（あれば）挿入する
                if ((item != null)
                    && (item.Offers != null)
                    && (item.Offers.Offer != null)
                    && (item.Offers.Offer.Length > 0))
                {
                    // Only the first offer is passed on. An item with no offers still goes through
                    // SetData with a null offer, so its price, discount and shipment fields come
                    // out blank and the stock threshold becomes 1001.
                    gari.AmazonOffer = item.Offers.Offer[0];
                    SetData(gari);
                }
                else

                {
                    gari.AmazonOffer = null;
                    SetData(gari);
                }

            }

            //////////////
            // その下を価格変動情報で表示する。
            WatchConditionForIL wcil = (WatchConditionForIL)wcari.WatchConditon;
            // Runs after the item display on purpose. The thresholds seeded from live figures are
            // overwritten here by saved ones, so a saved rule keeps its own number, while rules
            // not in the list stay unticked with the live figure. The cast above throws
            // InvalidCastException if the condition is not a WatchConditionForIL.
            for (int i = 0; i < wcil.SecfIL.Count; i++)
            {
                // These type tests mirror GetConditionList, so list order does not matter. A
                // duplicate entry of one type writes the same box again, and the last value wins.
                if (wcil.SecfIL[i] is SWFIL_Shipment24)
                {
                    checkBoxAmazonShipment24.Checked = true;
                }
                else if (wcil.SecfIL[i] is SWFIL_Shipment2to3days)
                {
                    checkBoxAmazonShipment2to3days.Checked = true;
                }
                else if (wcil.SecfIL[i] is SWCFIL_AmazonPrice)
                {
                    checkBoxAmazonPrice.Checked = true;
                    // IntCondition is the saved threshold. For example, a saved 1200 replaces the
                    // Amazon price that was seeded above.
                    PITAmazonPrice.CurrentValue = ((SWCFIL_AmazonPrice)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_AmazonDiscount)
                {
                    checkBoxAmazonDiscount.Checked = true;
                    PITdiscount.CurrentValue = ((SWCFIL_AmazonDiscount)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_AmazonDiscountRate)
                {
                    checkBoxAmazonDiscountRate.Checked = true;
                    PITdiscountRate.CurrentValue = ((SWCFIL_AmazonDiscountRate)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_AmazonReviewerNum)
                {
                    checkBoxAmazonReviewerNum.Checked = true;
                    PITAmazonReviewerNum.CurrentValue = ((SWCFIL_AmazonReviewerNum)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_AmazonStock)
                {
                    // This check box and its threshold are hidden in the designer, yet a saved
                    // stock rule is still ticked here and returned again by GetConditionList.
                    checkBoxAmazonStock.Checked = true;
                    PITAmazonStock.CurrentValue = ((SWCFIL_AmazonStock)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestNewPrice)
                {
                    checkBoxNewLowest.Checked = true;
                    PITnewLowestPrice.CurrentValue = ((SWCFIL_LowestNewPrice)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestNewCount)
                {
                    checkBoxNewCount.Checked = true;
                    PITnewCount.CurrentValue = ((SWCFIL_LowestNewCount)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestUsedPrice)
                {
                    checkBoxUsedLowest.Checked = true;
                    PITUsedLowest.CurrentValue = ((SWCFIL_LowestUsedPrice)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestUsedCount)
                {
                    checkBoxUsedCount.Checked = true;
                    PITusedCount.CurrentValue = ((SWCFIL_LowestUsedCount)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestCollectionPrice)
                {
                    checkBoxColLowest.Checked = true;
                    PITColLowest.CurrentValue = ((SWCFIL_LowestCollectionPrice)wcil.SecfIL[i]).IntCondition;
                }
                else if (wcil.SecfIL[i] is SWCFIL_LowestCollectionCount)
                {
                    checkBoxColCount.Checked = true;
                    PITColCount.CurrentValue = ((SWCFIL_LowestCollectionCount)wcil.SecfIL[i]).IntCondition;
                }
                else
                {
                    // An unmatched type aborts the whole load with an exception, after the earlier
                    // entries have already been applied to the boxes.
                    throw new Exception("定義されていない型の検出");
                }
            }
        }

        /// <summary>
        /// クリア。
        /// </summary>
        internal void Clear()
        {
            // Walks the direct children of panel1 and one level inside group boxes. The hidden
            // ASIN and URL boxes are direct children, so they are blanked too.
            foreach (Control c in this.panel1.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
                if (c is CheckBox)
                {
                    CheckBox cb = (CheckBox)c;
                    cb.Checked = false;
                }

                // Thresholds drop to 0 here, not back to the designer's starting value of 1.
                if (c is PositiveIntegerTextBox)
                {
                    PositiveIntegerTextBox pitb = (PositiveIntegerTextBox)c;
                    pitb.CurrentValue = 0;
                }

                // Only text boxes are cleared inside group boxes; the labels there keep their
                // captions.
                if (c is GroupBox)
                {
                    GroupBox gb = (GroupBox)c;
                    foreach (Control c2 in gb.Controls)
                    {
                        if (c2 is TextBox)
                        {
                            c2.Text = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers the CWControl host. While set, it is used by both the search and built-in
        /// browser handlers ahead of the MainControl.
        /// </summary>
        public void ResistCWControl(CWControl cw)
        {
            this._cwControl = cw;
        }
        /// <summary>
        /// Registers the MainControl host, which is used only when no CWControl is registered.
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            this._mainControl = mainControl;
        }

        /// <summary>
        /// 監視中の条件を教える。
        /// </summary>
        /// <returns></returns>
        internal List<SmallWatchingConditionForIL> GetConditionList()
        {
            // Builds a new list on each call from the current ticks. Unticked rules are left out,
            // so with nothing ticked the result is an empty list, not null.
            List<SmallWatchingConditionForIL> swcfils = new List<SmallWatchingConditionForIL>();

            if (checkBoxAmazonPrice.Checked)
            {
                // Each ticked rule receives CurrentValue as an int at this moment, so later edits
                // to the box are not seen by the returned list.
                swcfils.Add(new SWCFIL_AmazonPrice(PITAmazonPrice.CurrentValue));
            }
            if (checkBoxAmazonDiscount.Checked)
            {
                swcfils.Add(new SWCFIL_AmazonDiscount(PITdiscount.CurrentValue));
            }
            if (checkBoxAmazonDiscountRate.Checked)
            {
                swcfils.Add(new SWCFIL_AmazonDiscountRate(PITdiscountRate.CurrentValue));
            }
            if (checkBoxAmazonReviewerNum.Checked)
            {
                swcfils.Add(new SWCFIL_AmazonReviewerNum(PITAmazonReviewerNum.CurrentValue));
            }
            if (checkBoxAmazonStock.Checked)
            {
                // This rule comes from hidden controls. Within this class only SetData, when
                // restoring a saved condition, ticks its box.
                swcfils.Add(new SWCFIL_AmazonStock(PITAmazonStock.CurrentValue));
            }
            if (checkBoxAmazonShipment24.Checked)
            {
                // The two shipment rules carry no number; the presence of the object alone is the
                // rule.
                swcfils.Add(new SWFIL_Shipment24());
            }
            if (checkBoxAmazonShipment2to3days.Checked)
            {
                swcfils.Add(new SWFIL_Shipment2to3days());
            }
            if (checkBoxNewLowest.Checked)
            {
                swcfils.Add(new SWCFIL_LowestNewPrice(PITnewLowestPrice.CurrentValue));
            }
            if (checkBoxNewCount.Checked)
            {
                swcfils.Add(new SWCFIL_LowestNewCount(PITnewCount.CurrentValue));
            }
            if (checkBoxUsedLowest.Checked)
            {
                swcfils.Add(new SWCFIL_LowestUsedPrice(PITUsedLowest.CurrentValue));
            }
            if (checkBoxUsedCount.Checked)
            {
                swcfils.Add(new SWCFIL_LowestUsedCount(PITusedCount.CurrentValue));
            }
            if (checkBoxColLowest.Checked)
            {
                swcfils.Add(new SWCFIL_LowestCollectionPrice(PITColLowest.CurrentValue));
            }
            if (checkBoxColCount.Checked)
            {
                swcfils.Add(new SWCFIL_LowestCollectionCount(PITColCount.CurrentValue));
            }
            return swcfils;
        }
        //検索ボタン //指定在庫アラート設定画面
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Does nothing until a SetData call has stored a search condition. The stored
            // condition itself is not reused below.
            if (this._currentGSC == null)
            {
                return;
            }

            // A new condition is built from the hidden ASIN and the shown title, and both flags
            // are set before it is queued.
            GSearchCondition gc = Constant.MakeGsearchConditonFromAsin(this.textBoxAsin.Text, this.textBoxTitle.Text);
            gc.SearchOrLookUpConditionFilFulled = true;
            gc.IsDirectPostedToSearch = true;

            // The condition is queued on the CWControl when one is registered, otherwise on the
            // MainControl. With neither registered the click has no effect.
            if (this._cwControl != null)
            {
                this._cwControl.AddGserachContionToExecutingList(gc);
            }
            else if (this._mainControl != null)
            {
                this._mainControl.AddGserachContionToExecutingList(gc);
            }
        }

        /// <summary>
        /// Opens the hidden URL box's text in the host's built-in browser.
        /// </summary>
        private void buttonABR_Click(object sender, EventArgs e)
        {
            string url = this.textBoxUrl.Text;

            // The return stops the MainControl from also being asked once the CWControl has
            // handled the URL.
            if (this._cwControl != null)
            {
                this._cwControl.ShowBrowseAndUrlPage(url);
                return;
            }
            if (this._mainControl != null)
            {
                this._mainControl.ShowBrowseAndUrlPage(url);
            }
        }

        private void buttonBrowser_Click(object sender, EventArgs e)
        {
            string url = this.textBoxUrl.Text;
            // Passes the URL to Process.Start, which hands it to the operating system to open.
            // SetData disables this button when there is no item, so the box is normally filled
            // when this runs.
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Releases the component container, which holds toolTip1, only when disposing is true,
        /// then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxStock = new System.Windows.Forms.TextBox();
            this.textBoxReviewNum = new System.Windows.Forms.TextBox();
            this.textBoxShipment = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDiscount = new System.Windows.Forms.TextBox();
            this.textBoxDiscountPrice = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNormalPrice = new System.Windows.Forms.TextBox();
            this.NormallabelPrice = new System.Windows.Forms.Label();
            this.textBoxAmazonPrice = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxNewCount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxNewLowestPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxUsedCount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUsedLowest = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxColCount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxColLowest = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxAmazonPrice = new System.Windows.Forms.CheckBox();
            this.PITAmazonPrice = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxAmazonDiscount = new System.Windows.Forms.CheckBox();
            this.PITdiscount = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.PITdiscountRate = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxAmazonDiscountRate = new System.Windows.Forms.CheckBox();
            this.checkBoxAmazonShipment24 = new System.Windows.Forms.CheckBox();
            this.checkBoxNewLowest = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.PITnewLowestPrice = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxNewCount = new System.Windows.Forms.CheckBox();
            this.PITnewCount = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.PITusedCount = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxUsedCount = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.PITUsedLowest = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxUsedLowest = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.PITColCount = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxColCount = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.PITColLowest = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxColLowest = new System.Windows.Forms.CheckBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelUnderTop = new System.Windows.Forms.Panel();
            this.panelUnderLeft = new System.Windows.Forms.Panel();
            this.panelUnderRIght = new System.Windows.Forms.Panel();
            this.panelUnderUnder = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.buttonBrowser = new System.Windows.Forms.Button();
            this.buttonABR = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.PITAmazonStock = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxAmazonStock = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PITAmazonReviewerNum = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.checkBoxAmazonReviewerNum = new System.Windows.Forms.CheckBox();
            this.textBoxAsin = new System.Windows.Forms.TextBox();
            this.checkBoxAmazonShipment2to3days = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "タイトル";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.BackColor = System.Drawing.Color.White;
            this.textBoxTitle.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxTitle.Location = new System.Drawing.Point(70, 5);
            this.textBoxTitle.Multiline = true;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.ReadOnly = true;
            this.textBoxTitle.Size = new System.Drawing.Size(232, 44);
            this.textBoxTitle.TabIndex = 10;
            this.textBoxTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textBoxStock);
            this.groupBox1.Controls.Add(this.textBoxReviewNum);
            this.groupBox1.Controls.Add(this.textBoxShipment);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxDiscount);
            this.groupBox1.Controls.Add(this.textBoxDiscountPrice);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxNormalPrice);
            this.groupBox1.Controls.Add(this.NormallabelPrice);
            this.groupBox1.Controls.Add(this.textBoxAmazonPrice);
            this.groupBox1.Location = new System.Drawing.Point(8, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(284, 112);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Amazonにおける検索時の状況";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(179, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 32;
            this.label18.Text = "在庫";
            this.label18.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 68);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 12);
            this.label17.TabIndex = 31;
            this.label17.Text = "レビュアー数";
            // 
            // textBoxStock
            // 
            this.textBoxStock.BackColor = System.Drawing.Color.White;
            this.textBoxStock.Location = new System.Drawing.Point(209, 64);
            this.textBoxStock.Name = "textBoxStock";
            this.textBoxStock.ReadOnly = true;
            this.textBoxStock.Size = new System.Drawing.Size(63, 19);
            this.textBoxStock.TabIndex = 30;
            this.textBoxStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxStock.Visible = false;
            // 
            // textBoxReviewNum
            // 
            this.textBoxReviewNum.BackColor = System.Drawing.Color.White;
            this.textBoxReviewNum.Location = new System.Drawing.Point(103, 64);
            this.textBoxReviewNum.Name = "textBoxReviewNum";
            this.textBoxReviewNum.ReadOnly = true;
            this.textBoxReviewNum.Size = new System.Drawing.Size(71, 19);
            this.textBoxReviewNum.TabIndex = 29;
            this.textBoxReviewNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShipment
            // 
            this.textBoxShipment.BackColor = System.Drawing.Color.White;
            this.textBoxShipment.ForeColor = System.Drawing.Color.Brown;
            this.textBoxShipment.Location = new System.Drawing.Point(104, 87);
            this.textBoxShipment.Name = "textBoxShipment";
            this.textBoxShipment.ReadOnly = true;
            this.textBoxShipment.Size = new System.Drawing.Size(169, 19);
            this.textBoxShipment.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "配送状況";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "OFF";
            // 
            // textBoxDiscount
            // 
            this.textBoxDiscount.BackColor = System.Drawing.Color.White;
            this.textBoxDiscount.Location = new System.Drawing.Point(187, 41);
            this.textBoxDiscount.Name = "textBoxDiscount";
            this.textBoxDiscount.ReadOnly = true;
            this.textBoxDiscount.Size = new System.Drawing.Size(85, 19);
            this.textBoxDiscount.TabIndex = 25;
            this.textBoxDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDiscountPrice
            // 
            this.textBoxDiscountPrice.BackColor = System.Drawing.Color.White;
            this.textBoxDiscountPrice.Location = new System.Drawing.Point(103, 41);
            this.textBoxDiscountPrice.Name = "textBoxDiscountPrice";
            this.textBoxDiscountPrice.ReadOnly = true;
            this.textBoxDiscountPrice.Size = new System.Drawing.Size(71, 19);
            this.textBoxDiscountPrice.TabIndex = 24;
            this.textBoxDiscountPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "定価";
            // 
            // textBoxNormalPrice
            // 
            this.textBoxNormalPrice.BackColor = System.Drawing.Color.White;
            this.textBoxNormalPrice.ForeColor = System.Drawing.Color.Black;
            this.textBoxNormalPrice.Location = new System.Drawing.Point(209, 20);
            this.textBoxNormalPrice.Name = "textBoxNormalPrice";
            this.textBoxNormalPrice.ReadOnly = true;
            this.textBoxNormalPrice.Size = new System.Drawing.Size(64, 19);
            this.textBoxNormalPrice.TabIndex = 22;
            this.textBoxNormalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NormallabelPrice
            // 
            this.NormallabelPrice.AutoSize = true;
            this.NormallabelPrice.BackColor = System.Drawing.Color.Transparent;
            this.NormallabelPrice.ForeColor = System.Drawing.SystemColors.Desktop;
            this.NormallabelPrice.Location = new System.Drawing.Point(31, 22);
            this.NormallabelPrice.Name = "NormallabelPrice";
            this.NormallabelPrice.Size = new System.Drawing.Size(69, 12);
            this.NormallabelPrice.TabIndex = 21;
            this.NormallabelPrice.Text = "Amazon価格";
            // 
            // textBoxAmazonPrice
            // 
            this.textBoxAmazonPrice.BackColor = System.Drawing.Color.White;
            this.textBoxAmazonPrice.ForeColor = System.Drawing.Color.Brown;
            this.textBoxAmazonPrice.Location = new System.Drawing.Point(101, 19);
            this.textBoxAmazonPrice.Name = "textBoxAmazonPrice";
            this.textBoxAmazonPrice.ReadOnly = true;
            this.textBoxAmazonPrice.Size = new System.Drawing.Size(73, 19);
            this.textBoxAmazonPrice.TabIndex = 20;
            this.textBoxAmazonPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxNewCount);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBoxNewLowestPrice);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(3, 348);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(281, 41);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "新品の検索時の状況";
            // 
            // textBoxNewCount
            // 
            this.textBoxNewCount.BackColor = System.Drawing.Color.White;
            this.textBoxNewCount.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxNewCount.Location = new System.Drawing.Point(229, 17);
            this.textBoxNewCount.Name = "textBoxNewCount";
            this.textBoxNewCount.ReadOnly = true;
            this.textBoxNewCount.Size = new System.Drawing.Size(46, 19);
            this.textBoxNewCount.TabIndex = 3;
            this.textBoxNewCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(147, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "取り扱い件数";
            // 
            // textBoxNewLowestPrice
            // 
            this.textBoxNewLowestPrice.BackColor = System.Drawing.Color.White;
            this.textBoxNewLowestPrice.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxNewLowestPrice.Location = new System.Drawing.Point(68, 17);
            this.textBoxNewLowestPrice.Name = "textBoxNewLowestPrice";
            this.textBoxNewLowestPrice.ReadOnly = true;
            this.textBoxNewLowestPrice.Size = new System.Drawing.Size(73, 19);
            this.textBoxNewLowestPrice.TabIndex = 1;
            this.textBoxNewLowestPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "最低価格";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxUsedCount);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxUsedLowest);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(6, 443);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(281, 41);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "中古の検索時の状況";
            // 
            // textBoxUsedCount
            // 
            this.textBoxUsedCount.BackColor = System.Drawing.Color.White;
            this.textBoxUsedCount.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxUsedCount.Location = new System.Drawing.Point(229, 17);
            this.textBoxUsedCount.Name = "textBoxUsedCount";
            this.textBoxUsedCount.ReadOnly = true;
            this.textBoxUsedCount.Size = new System.Drawing.Size(46, 19);
            this.textBoxUsedCount.TabIndex = 3;
            this.textBoxUsedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(147, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "取り扱い件数";
            // 
            // textBoxUsedLowest
            // 
            this.textBoxUsedLowest.BackColor = System.Drawing.Color.White;
            this.textBoxUsedLowest.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxUsedLowest.Location = new System.Drawing.Point(68, 17);
            this.textBoxUsedLowest.Name = "textBoxUsedLowest";
            this.textBoxUsedLowest.ReadOnly = true;
            this.textBoxUsedLowest.Size = new System.Drawing.Size(73, 19);
            this.textBoxUsedLowest.TabIndex = 1;
            this.textBoxUsedLowest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "最低価格";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxColCount);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBoxColLowest);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(6, 534);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(281, 41);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "コレクションの検索時の状況";
            // 
            // textBoxColCount
            // 
            this.textBoxColCount.BackColor = System.Drawing.Color.White;
            this.textBoxColCount.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxColCount.Location = new System.Drawing.Point(229, 17);
            this.textBoxColCount.Name = "textBoxColCount";
            this.textBoxColCount.ReadOnly = true;
            this.textBoxColCount.Size = new System.Drawing.Size(46, 19);
            this.textBoxColCount.TabIndex = 3;
            this.textBoxColCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(147, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "取り扱い件数";
            // 
            // textBoxColLowest
            // 
            this.textBoxColLowest.BackColor = System.Drawing.Color.White;
            this.textBoxColLowest.ForeColor = System.Drawing.Color.Maroon;
            this.textBoxColLowest.Location = new System.Drawing.Point(68, 17);
            this.textBoxColLowest.Name = "textBoxColLowest";
            this.textBoxColLowest.ReadOnly = true;
            this.textBoxColLowest.Size = new System.Drawing.Size(73, 19);
            this.textBoxColLowest.TabIndex = 1;
            this.textBoxColLowest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "最低価格";
            // 
            // checkBoxAmazonPrice
            // 
            this.checkBoxAmazonPrice.AutoSize = true;
            this.checkBoxAmazonPrice.Location = new System.Drawing.Point(9, 198);
            this.checkBoxAmazonPrice.Name = "checkBoxAmazonPrice";
            this.checkBoxAmazonPrice.Size = new System.Drawing.Size(118, 16);
            this.checkBoxAmazonPrice.TabIndex = 20;
            this.checkBoxAmazonPrice.Text = "Amazonでの価格が";
            this.checkBoxAmazonPrice.UseVisualStyleBackColor = true;
            // 
            // PITAmazonPrice
            // 
            this.PITAmazonPrice.CurrentValue = 1;
            this.PITAmazonPrice.Location = new System.Drawing.Point(133, 196);
            this.PITAmazonPrice.Name = "PITAmazonPrice";
            this.PITAmazonPrice.Size = new System.Drawing.Size(57, 19);
            this.PITAmazonPrice.TabIndex = 21;
            this.PITAmazonPrice.Text = "1";
            this.PITAmazonPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(197, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "円未満になった時";
            // 
            // checkBoxAmazonDiscount
            // 
            this.checkBoxAmazonDiscount.AutoSize = true;
            this.checkBoxAmazonDiscount.Location = new System.Drawing.Point(8, 220);
            this.checkBoxAmazonDiscount.Name = "checkBoxAmazonDiscount";
            this.checkBoxAmazonDiscount.Size = new System.Drawing.Size(127, 16);
            this.checkBoxAmazonDiscount.TabIndex = 23;
            this.checkBoxAmazonDiscount.Text = "Amazonでの値引きが";
            this.checkBoxAmazonDiscount.UseVisualStyleBackColor = true;
            // 
            // PITdiscount
            // 
            this.PITdiscount.CurrentValue = 1;
            this.PITdiscount.Location = new System.Drawing.Point(133, 218);
            this.PITdiscount.Name = "PITdiscount";
            this.PITdiscount.Size = new System.Drawing.Size(57, 19);
            this.PITdiscount.TabIndex = 26;
            this.PITdiscount.Text = "1";
            this.PITdiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(196, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "円より大きくなった時";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(196, 243);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "％より大きくなった時";
            // 
            // PITdiscountRate
            // 
            this.PITdiscountRate.CurrentValue = 1;
            this.PITdiscountRate.Location = new System.Drawing.Point(146, 239);
            this.PITdiscountRate.Name = "PITdiscountRate";
            this.PITdiscountRate.Size = new System.Drawing.Size(44, 19);
            this.PITdiscountRate.TabIndex = 29;
            this.PITdiscountRate.Text = "1";
            this.PITdiscountRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxAmazonDiscountRate
            // 
            this.checkBoxAmazonDiscountRate.AutoSize = true;
            this.checkBoxAmazonDiscountRate.Location = new System.Drawing.Point(8, 241);
            this.checkBoxAmazonDiscountRate.Name = "checkBoxAmazonDiscountRate";
            this.checkBoxAmazonDiscountRate.Size = new System.Drawing.Size(139, 16);
            this.checkBoxAmazonDiscountRate.TabIndex = 28;
            this.checkBoxAmazonDiscountRate.Text = "Amazonでの値引き率が";
            this.checkBoxAmazonDiscountRate.UseVisualStyleBackColor = true;
            // 
            // checkBoxAmazonShipment24
            // 
            this.checkBoxAmazonShipment24.AutoSize = true;
            this.checkBoxAmazonShipment24.Location = new System.Drawing.Point(7, 307);
            this.checkBoxAmazonShipment24.Name = "checkBoxAmazonShipment24";
            this.checkBoxAmazonShipment24.Size = new System.Drawing.Size(252, 16);
            this.checkBoxAmazonShipment24.TabIndex = 31;
            this.checkBoxAmazonShipment24.Text = "Amazonでの配送状況が「在庫あり。」になった時";
            this.checkBoxAmazonShipment24.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewLowest
            // 
            this.checkBoxNewLowest.AutoSize = true;
            this.checkBoxNewLowest.Location = new System.Drawing.Point(6, 399);
            this.checkBoxNewLowest.Name = "checkBoxNewLowest";
            this.checkBoxNewLowest.Size = new System.Drawing.Size(116, 16);
            this.checkBoxNewLowest.TabIndex = 36;
            this.checkBoxNewLowest.Text = "新品の最低価格が";
            this.checkBoxNewLowest.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(206, 399);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 38;
            this.label19.Text = "円未満になった時";
            // 
            // PITnewLowestPrice
            // 
            this.PITnewLowestPrice.CurrentValue = 1;
            this.PITnewLowestPrice.Location = new System.Drawing.Point(148, 395);
            this.PITnewLowestPrice.Name = "PITnewLowestPrice";
            this.PITnewLowestPrice.Size = new System.Drawing.Size(50, 19);
            this.PITnewLowestPrice.TabIndex = 37;
            this.PITnewLowestPrice.Text = "1";
            this.PITnewLowestPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxNewCount
            // 
            this.checkBoxNewCount.AutoSize = true;
            this.checkBoxNewCount.Location = new System.Drawing.Point(6, 421);
            this.checkBoxNewCount.Name = "checkBoxNewCount";
            this.checkBoxNewCount.Size = new System.Drawing.Size(134, 16);
            this.checkBoxNewCount.TabIndex = 39;
            this.checkBoxNewCount.Text = "新品の取り扱い店数が";
            this.checkBoxNewCount.UseVisualStyleBackColor = true;
            // 
            // PITnewCount
            // 
            this.PITnewCount.CurrentValue = 1;
            this.PITnewCount.Location = new System.Drawing.Point(148, 419);
            this.PITnewCount.Name = "PITnewCount";
            this.PITnewCount.Size = new System.Drawing.Size(50, 19);
            this.PITnewCount.TabIndex = 40;
            this.PITnewCount.Text = "1";
            this.PITnewCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(206, 424);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 12);
            this.label20.TabIndex = 41;
            this.label20.Text = "店より多くなった時";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(205, 517);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 12);
            this.label21.TabIndex = 47;
            this.label21.Text = "件より多くなった時";
            // 
            // PITusedCount
            // 
            this.PITusedCount.CurrentValue = 1;
            this.PITusedCount.Location = new System.Drawing.Point(148, 513);
            this.PITusedCount.Name = "PITusedCount";
            this.PITusedCount.Size = new System.Drawing.Size(51, 19);
            this.PITusedCount.TabIndex = 46;
            this.PITusedCount.Text = "1";
            this.PITusedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxUsedCount
            // 
            this.checkBoxUsedCount.AutoSize = true;
            this.checkBoxUsedCount.Location = new System.Drawing.Point(6, 516);
            this.checkBoxUsedCount.Name = "checkBoxUsedCount";
            this.checkBoxUsedCount.Size = new System.Drawing.Size(92, 16);
            this.checkBoxUsedCount.TabIndex = 45;
            this.checkBoxUsedCount.Text = "中古の件数が";
            this.checkBoxUsedCount.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(206, 495);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 44;
            this.label22.Text = "円未満になった時";
            // 
            // PITUsedLowest
            // 
            this.PITUsedLowest.CurrentValue = 1;
            this.PITUsedLowest.Location = new System.Drawing.Point(148, 492);
            this.PITUsedLowest.Name = "PITUsedLowest";
            this.PITUsedLowest.Size = new System.Drawing.Size(50, 19);
            this.PITUsedLowest.TabIndex = 43;
            this.PITUsedLowest.Text = "1";
            this.PITUsedLowest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxUsedLowest
            // 
            this.checkBoxUsedLowest.AutoSize = true;
            this.checkBoxUsedLowest.Location = new System.Drawing.Point(6, 494);
            this.checkBoxUsedLowest.Name = "checkBoxUsedLowest";
            this.checkBoxUsedLowest.Size = new System.Drawing.Size(116, 16);
            this.checkBoxUsedLowest.TabIndex = 42;
            this.checkBoxUsedLowest.Text = "中古の最低価格が";
            this.checkBoxUsedLowest.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(203, 609);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 12);
            this.label23.TabIndex = 53;
            this.label23.Text = "件より多くなった時";
            // 
            // PITColCount
            // 
            this.PITColCount.CurrentValue = 1;
            this.PITColCount.Location = new System.Drawing.Point(146, 606);
            this.PITColCount.Name = "PITColCount";
            this.PITColCount.Size = new System.Drawing.Size(51, 19);
            this.PITColCount.TabIndex = 52;
            this.PITColCount.Text = "1";
            this.PITColCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxColCount
            // 
            this.checkBoxColCount.AutoSize = true;
            this.checkBoxColCount.Location = new System.Drawing.Point(4, 609);
            this.checkBoxColCount.Name = "checkBoxColCount";
            this.checkBoxColCount.Size = new System.Drawing.Size(118, 16);
            this.checkBoxColCount.TabIndex = 51;
            this.checkBoxColCount.Text = "コレクションの件数が";
            this.checkBoxColCount.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(203, 588);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "円未満になった時";
            // 
            // PITColLowest
            // 
            this.PITColLowest.CurrentValue = 1;
            this.PITColLowest.Location = new System.Drawing.Point(146, 585);
            this.PITColLowest.Name = "PITColLowest";
            this.PITColLowest.Size = new System.Drawing.Size(50, 19);
            this.PITColLowest.TabIndex = 49;
            this.PITColLowest.Text = "1";
            this.PITColLowest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxColLowest
            // 
            this.checkBoxColLowest.AutoSize = true;
            this.checkBoxColLowest.Location = new System.Drawing.Point(4, 587);
            this.checkBoxColLowest.Name = "checkBoxColLowest";
            this.checkBoxColLowest.Size = new System.Drawing.Size(142, 16);
            this.checkBoxColLowest.TabIndex = 48;
            this.checkBoxColLowest.Text = "コレクションの最低価格が";
            this.checkBoxColLowest.UseVisualStyleBackColor = true;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelTitle.Controls.Add(this.label1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(354, 26);
            this.panelTitle.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(107, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "通知条件";
            // 
            // panelUnderTop
            // 
            this.panelUnderTop.BackColor = System.Drawing.Color.Black;
            this.panelUnderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnderTop.Location = new System.Drawing.Point(0, 26);
            this.panelUnderTop.Name = "panelUnderTop";
            this.panelUnderTop.Size = new System.Drawing.Size(354, 4);
            this.panelUnderTop.TabIndex = 57;
            // 
            // panelUnderLeft
            // 
            this.panelUnderLeft.BackColor = System.Drawing.Color.Black;
            this.panelUnderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUnderLeft.Location = new System.Drawing.Point(0, 30);
            this.panelUnderLeft.Name = "panelUnderLeft";
            this.panelUnderLeft.Size = new System.Drawing.Size(4, 639);
            this.panelUnderLeft.TabIndex = 58;
            // 
            // panelUnderRIght
            // 
            this.panelUnderRIght.BackColor = System.Drawing.Color.Black;
            this.panelUnderRIght.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUnderRIght.Location = new System.Drawing.Point(350, 30);
            this.panelUnderRIght.Name = "panelUnderRIght";
            this.panelUnderRIght.Size = new System.Drawing.Size(4, 639);
            this.panelUnderRIght.TabIndex = 59;
            // 
            // panelUnderUnder
            // 
            this.panelUnderUnder.BackColor = System.Drawing.Color.Black;
            this.panelUnderUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderUnder.Location = new System.Drawing.Point(4, 665);
            this.panelUnderUnder.Name = "panelUnderUnder";
            this.panelUnderUnder.Size = new System.Drawing.Size(346, 4);
            this.panelUnderUnder.TabIndex = 60;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxUrl);
            this.panel1.Controls.Add(this.buttonBrowser);
            this.panel1.Controls.Add(this.buttonABR);
            this.panel1.Controls.Add(this.buttonSearch);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.PITAmazonStock);
            this.panel1.Controls.Add(this.checkBoxAmazonStock);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.PITAmazonReviewerNum);
            this.panel1.Controls.Add(this.checkBoxAmazonReviewerNum);
            this.panel1.Controls.Add(this.textBoxAsin);
            this.panel1.Controls.Add(this.checkBoxAmazonShipment2to3days);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.PITdiscountRate);
            this.panel1.Controls.Add(this.checkBoxAmazonDiscountRate);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.textBoxTitle);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.PITdiscount);
            this.panel1.Controls.Add(this.PITColCount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.checkBoxColCount);
            this.panel1.Controls.Add(this.checkBoxAmazonDiscount);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.PITColLowest);
            this.panel1.Controls.Add(this.PITAmazonPrice);
            this.panel1.Controls.Add(this.checkBoxColLowest);
            this.panel1.Controls.Add(this.checkBoxAmazonPrice);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.checkBoxAmazonShipment24);
            this.panel1.Controls.Add(this.PITusedCount);
            this.panel1.Controls.Add(this.checkBoxUsedCount);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.PITUsedLowest);
            this.panel1.Controls.Add(this.checkBoxNewLowest);
            this.panel1.Controls.Add(this.checkBoxUsedLowest);
            this.panel1.Controls.Add(this.PITnewLowestPrice);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.PITnewCount);
            this.panel1.Controls.Add(this.checkBoxNewCount);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 628);
            this.panel1.TabIndex = 61;
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Location = new System.Drawing.Point(251, 15);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(89, 19);
            this.textBoxUrl.TabIndex = 65;
            this.textBoxUrl.Visible = false;
            // 
            // buttonBrowser
            // 
            this.buttonBrowser.Location = new System.Drawing.Point(215, 52);
            this.buttonBrowser.Name = "buttonBrowser";
            this.buttonBrowser.Size = new System.Drawing.Size(77, 21);
            this.buttonBrowser.TabIndex = 64;
            this.buttonBrowser.Text = "通常ブラウザ";
            this.toolTip1.SetToolTip(this.buttonBrowser, "通常使っているブラウザでこのアイテムの詳細ページを表示します。");
            this.buttonBrowser.UseVisualStyleBackColor = true;
            this.buttonBrowser.Click += new System.EventHandler(this.buttonBrowser_Click);
            // 
            // buttonABR
            // 
            this.buttonABR.ForeColor = System.Drawing.Color.Brown;
            this.buttonABR.Location = new System.Drawing.Point(143, 52);
            this.buttonABR.Name = "buttonABR";
            this.buttonABR.Size = new System.Drawing.Size(64, 21);
            this.buttonABR.TabIndex = 63;
            this.buttonABR.Text = "aBr";
            this.toolTip1.SetToolTip(this.buttonABR, "ソフト付属のブラウザでこのアイテムの詳細ページを表示します。");
            this.buttonABR.UseVisualStyleBackColor = true;
            this.buttonABR.Click += new System.EventHandler(this.buttonABR_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(71, 52);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(64, 21);
            this.buttonSearch.TabIndex = 62;
            this.buttonSearch.Text = "検索";
            this.toolTip1.SetToolTip(this.buttonSearch, "このアイテムを検索します");
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(195, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 61;
            this.label14.Text = "以下になった時";
            this.label14.Visible = false;
            // 
            // PITAmazonStock
            // 
            this.PITAmazonStock.CurrentValue = 1;
            this.PITAmazonStock.Location = new System.Drawing.Point(145, 281);
            this.PITAmazonStock.Name = "PITAmazonStock";
            this.PITAmazonStock.Size = new System.Drawing.Size(44, 19);
            this.PITAmazonStock.TabIndex = 60;
            this.PITAmazonStock.Text = "1";
            this.PITAmazonStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITAmazonStock.Visible = false;
            // 
            // checkBoxAmazonStock
            // 
            this.checkBoxAmazonStock.AutoSize = true;
            this.checkBoxAmazonStock.Location = new System.Drawing.Point(7, 283);
            this.checkBoxAmazonStock.Name = "checkBoxAmazonStock";
            this.checkBoxAmazonStock.Size = new System.Drawing.Size(144, 16);
            this.checkBoxAmazonStock.TabIndex = 59;
            this.checkBoxAmazonStock.Text = "Amazonの在庫が１以上 ";
            this.checkBoxAmazonStock.UseVisualStyleBackColor = true;
            this.checkBoxAmazonStock.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(198, 263);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 12);
            this.label13.TabIndex = 58;
            this.label13.Text = "件より多くなった時";
            // 
            // PITAmazonReviewerNum
            // 
            this.PITAmazonReviewerNum.CurrentValue = 1;
            this.PITAmazonReviewerNum.Location = new System.Drawing.Point(145, 260);
            this.PITAmazonReviewerNum.Name = "PITAmazonReviewerNum";
            this.PITAmazonReviewerNum.Size = new System.Drawing.Size(44, 19);
            this.PITAmazonReviewerNum.TabIndex = 57;
            this.PITAmazonReviewerNum.Text = "1";
            this.PITAmazonReviewerNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxAmazonReviewerNum
            // 
            this.checkBoxAmazonReviewerNum.AutoSize = true;
            this.checkBoxAmazonReviewerNum.Location = new System.Drawing.Point(7, 262);
            this.checkBoxAmazonReviewerNum.Name = "checkBoxAmazonReviewerNum";
            this.checkBoxAmazonReviewerNum.Size = new System.Drawing.Size(105, 16);
            this.checkBoxAmazonReviewerNum.TabIndex = 56;
            this.checkBoxAmazonReviewerNum.Text = "　　　レビュー数が";
            this.checkBoxAmazonReviewerNum.UseVisualStyleBackColor = true;
            // 
            // textBoxAsin
            // 
            this.textBoxAsin.Location = new System.Drawing.Point(235, 21);
            this.textBoxAsin.Name = "textBoxAsin";
            this.textBoxAsin.Size = new System.Drawing.Size(89, 19);
            this.textBoxAsin.TabIndex = 55;
            this.textBoxAsin.Visible = false;
            // 
            // checkBoxAmazonShipment2to3days
            // 
            this.checkBoxAmazonShipment2to3days.AutoSize = true;
            this.checkBoxAmazonShipment2to3days.Location = new System.Drawing.Point(7, 329);
            this.checkBoxAmazonShipment2to3days.Name = "checkBoxAmazonShipment2to3days";
            this.checkBoxAmazonShipment2to3days.Size = new System.Drawing.Size(286, 16);
            this.checkBoxAmazonShipment2to3days.TabIndex = 54;
            this.checkBoxAmazonShipment2to3days.Text = "Amazonでの配送状況が「通常1～9日以内」になった時";
            this.checkBoxAmazonShipment2to3days.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 635);
            this.panel2.TabIndex = 62;
            // 
            // WatchChangingILSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelUnderUnder);
            this.Controls.Add(this.panelUnderRIght);
            this.Controls.Add(this.panelUnderLeft);
            this.Controls.Add(this.panelUnderTop);
            this.Controls.Add(this.panelTitle);
            this.Name = "WatchChangingILSetting";
            this.Size = new System.Drawing.Size(354, 669);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
