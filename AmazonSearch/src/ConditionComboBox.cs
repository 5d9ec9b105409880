namespace ConditionComboBox
{
    /// <summary>
    /// 002's ConditionUpComboBox (same entries, drop-up list, SortParameter, SetForAmazon and
    /// Reset) with the program's condition enum: its first entry "Amazon新品", which the base
    /// reads as Any, is AmazonNew here; All, New, Used and Collectible keep their numbers.
    /// </summary>
    public class ConditionComboBox : ConditionUpComboBox.ConditionUpComboBox
    {
        public new AmazonProductAdvtApi2.Condition Condition
        {
            get
            {
                AmazonProductAdvtApi3.Condition c = base.Condition;
                return c == AmazonProductAdvtApi3.Condition.Any ? AmazonProductAdvtApi2.Condition.AmazonNew : (AmazonProductAdvtApi2.Condition)c;
            }
            set
            {
                base.Condition = value == AmazonProductAdvtApi2.Condition.AmazonNew ? AmazonProductAdvtApi3.Condition.Any : (AmazonProductAdvtApi3.Condition)value;
            }
        }
    }
}
