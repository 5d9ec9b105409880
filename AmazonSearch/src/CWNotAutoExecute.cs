namespace AmazonSearch
{
    /// <summary>
    /// Watches registered for manual execution: they run only when the user executes them.
    /// </summary>
    public class CWNotAutoExecute : CWWatchList
    {
        public CWNotAutoExecute() : base("手動実行対象", "最新実行時刻", "選択実行") { }

        internal void PostWC(WatchConditionAndResultItems wcari)
        {
            AddRow(wcari, wcari.WatchConditon.GSC.LatelyUsedDate);
        }
    }
}
