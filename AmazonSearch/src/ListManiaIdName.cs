namespace AmazonSearch
{
    /// <summary>
    /// A listmania list's id and name. The list box shows ToString(), which is the name.
    /// </summary>
    public class ListManiaIdName
    {
        private string _listManiaId;
        private string _listManiaName;

        public ListManiaIdName(string listManiaId, string listManiaName)
        {
            _listManiaId = listManiaId;
            _listManiaName = listManiaName;
        }

        public string ListManiaId
        {
            get
            {
                return _listManiaId;
            }
        }

        public string ListManiaName
        {
            get
            {
                return _listManiaName;
            }
        }

        public override string ToString()
        {
            return _listManiaName;
        }
    }
}
