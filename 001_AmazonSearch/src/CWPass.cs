namespace AmazonSearch
{
    /// <summary>
    /// Watches whose last run met a condition. The result (the item and the rules it met, or the
    /// new items) opens again in the notice window.
    /// </summary>
    public class CWPass : CWWatchList
    {
        public CWPass() : base("条件を満たした", "実行時刻", "選択再実行")
        {
            buttonShow.Visible = true;
        }

        internal void PostPassedWC(WatchConditionAndResultItems wcari)
        {
            AddRow(wcari, wcari.WatchConditon.CurrentlyExecutedTime);
        }

        protected override void ShowResult(WatchConditionAndResultItems wcari)
        {
            if (wcari.WatchConditon is WatchConditionForIL)
            {
                CWNotifyWindowForIL w = new CWNotifyWindowForIL();
                w.ResistCWControl(_cwControl);
                w.SetData(wcari);
                w.Show();
            }
            else
            {
                CWNotifyWindowForIS w = new CWNotifyWindowForIS();
                w.ResistCWControl(_cwControl);
                w.SetData(wcari);
                w.Show();
            }
        }
    }
}
