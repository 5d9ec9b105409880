namespace AmazonSearch
{
    /// <summary>
    /// One review by a reviewer, read from the reviewer's page: the item (ASIN and title), the
    /// review's heading (Surmary), text, date, rating and helpful votes (PosNum of AllNum). It is
    /// cached under the key of reviewer id and ASIN, and the list box shows the item title.
    /// </summary>
    public class CustomerIdAsinTitleSurmuryContent
    {
        private string _customerId;
        private string _asin;
        private string _title;
        private string _surmary;
        private string _content;
        private string _date;
        private string _evaluate;
        private string _posNum;
        private string _allNum;

        public CustomerIdAsinTitleSurmuryContent(string customerId, string asin, string title, string surmary, string content, string date, string evaluate, string posNum, string allNum)
        {
            _customerId = customerId;
            _asin = asin;
            _title = title;
            _surmary = surmary;
            _content = content;
            _date = date;
            _evaluate = evaluate;
            _posNum = posNum;
            _allNum = allNum;
        }

        public static string GetKey(string customerId, string asin)
        {
            return customerId + "ggg" + asin;
        }

        public string GetKey()
        {
            return GetKey(_customerId, _asin);
        }

        public string Asin
        {
            get { return _asin; }
        }

        public string Title
        {
            get { return _title; }
        }

        public string Surmary
        {
            get { return _surmary; }
        }

        public string Content
        {
            get { return _content; }
        }

        public string Date
        {
            get { return _date; }
        }

        public string Evaluate
        {
            get { return _evaluate; }
        }

        public string PosNum
        {
            get { return _posNum; }
        }

        public string AllNum
        {
            get { return _allNum; }
        }

        public override string ToString()
        {
            return _title;
        }
    }
}
