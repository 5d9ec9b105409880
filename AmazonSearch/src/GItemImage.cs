namespace AmazonSearch
{
    /// <summary>
    /// An item image to be read: which item, view mode and image index it is, the URL it comes
    /// from, and the bytes once Constant.ReadImage has fetched them (null if the read failed).
    /// </summary>
    public class GItemImage
    {
        private string _asin;
        private int _mode;
        private int _index;
        private string _url;
        private byte[] _image;

        public GItemImage(string asin, int mode, int index, string url, byte[] image)
        {
            _asin = asin;
            _mode = mode;
            _index = index;
            _url = url;
            _image = image;
        }

        public string URL
        {
            get
            {
                return _url;
            }
        }

        public byte[] Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }
    }
}
