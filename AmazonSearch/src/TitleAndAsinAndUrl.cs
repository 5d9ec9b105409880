namespace AmazonSearch
{
    /// <summary>
    /// An item's title, ASIN and the page URL to open for it in the built-in browser.
    /// </summary>
    public class TitleAndAsinAndUrl
    {
        private string _title;
        private string _asin;
        private string _url;

        public TitleAndAsinAndUrl(string title, string asin, string url)
        {
            _title = title;
            _asin = asin;
            _url = url;
        }

        public string Url
        {
            get
            {
                return _url;
            }
        }
    }
}
