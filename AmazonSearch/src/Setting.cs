namespace AmazonSearch
{
    /// <summary>
    /// The user's settings kept in Setting.set; one instance is stored there.
    /// </summary>
    public class Setting
    {
        //最後に使った検索条件保存ファイル。空なら既定のファイルを使う。
        private string _currentFileName = "";

        public string CurrentFileName
        {
            get
            {
                return _currentFileName;
            }
            set
            {
                _currentFileName = value;
            }
        }
    }
}
