namespace AmazonSearch
{
    /// <summary>
    /// A page title with its URL. It is held in the browser's title combo, which shows ToString(),
    /// so ToString() returns the title.
    /// </summary>
    public class TitleAndUrl
    {
        private string _title;
        private string _url;

        public TitleAndUrl(string title, string url)
        {
            _title = title;
            _url = url;
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        public override string ToString()
        {
            return _title;
        }
    }
}
