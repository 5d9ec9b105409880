namespace AmazonSearch
{
    /// <summary>
    /// Watches whose last run met a condition.
    /// </summary>
    public class CWPass : CWWatchList
    {
        public CWPass() : base("条件を満たした", "実行時刻", "選択再実行") { }

        internal void PostPassedWC(WatchConditionAndResultItems wcari)
        {
            AddRow(wcari, wcari.WatchConditon.CurrentlyExecutedTime);
        }
    }
}
