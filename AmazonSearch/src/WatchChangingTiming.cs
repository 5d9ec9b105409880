using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// When a watch runs: from the start day, once some minutes and seconds after launch, and/or
    /// repeatedly every so many days, hours, minutes and seconds.
    /// </summary>
    public partial class WatchChangingTiming : UserControl
    {
        public WatchChangingTiming()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the timing into wc. The numbers are kept even when their box is not ticked.
        /// </summary>
        public void MakeCondition(WatchCondition wc)
        {
            wc.StartDay = dateTimePickerStart.Value.Date;
            wc.IsAfterBootOnce = checkBoxBootOnce.Checked;
            wc.BootOnceMinute = PITBootMinute.CurrentValue;
            wc.BootOnceSecond = PITBootSecond.CurrentValue;
            wc.IsRepeat = checkBoxRepeat.Checked;
            wc.RepeatDay = PITRepeatDay.CurrentValue;
            wc.RepeatHour = PITRepeatHour.CurrentValue;
            wc.RepeatMinute = PITRepeatMinute.CurrentValue;
            wc.RepeatSecond = PITRepeatSecond.CurrentValue;
        }

        public void SetData(WatchConditionAndResultItems wcari)
        {
            WatchCondition wc = wcari.WatchConditon;
            // A start day never set is DateTime's default, before what the picker can show.
            dateTimePickerStart.Value = wc.StartDay < dateTimePickerStart.MinDate ? DateTime.Today : wc.StartDay;
            checkBoxBootOnce.Checked = wc.IsAfterBootOnce;
            PITBootMinute.CurrentValue = wc.BootOnceMinute;
            PITBootSecond.CurrentValue = wc.BootOnceSecond;
            checkBoxRepeat.Checked = wc.IsRepeat;
            PITRepeatDay.CurrentValue = wc.RepeatDay;
            PITRepeatHour.CurrentValue = wc.RepeatHour;
            PITRepeatMinute.CurrentValue = wc.RepeatMinute;
            PITRepeatSecond.CurrentValue = wc.RepeatSecond;
        }
    }
}
