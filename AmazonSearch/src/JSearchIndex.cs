using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// One search category: the service's SearchIndex word, the Japanese name shown in the genre
    /// combo (ToString), the panels that edit its conditions and its root browse node and store.
    /// </summary>
    public class JSearchIndex
    {
        public string _englishWord;
        public string _japaneseWord;
        public bool _includeSecondPanel;
        public bool _includeThirdPanel;
        public bool _includeEachPanel;
        public UserControl _secondpp;
        public UserControl _thirdpp;
        public UserControl _eachPanel;
        public string _browseNodeId;
        public string _storeName;

        public JSearchIndex(string englishWord, string japaneseWord, bool includeSecondPanel, bool includeThirdPanel, bool includeEachPanel,
            UserControl secondpp, UserControl thirdpp, UserControl eachPanel, string browseNodeId, string storeName)
        {
            _englishWord = englishWord;
            _japaneseWord = japaneseWord;
            _includeSecondPanel = includeSecondPanel;
            _includeThirdPanel = includeThirdPanel;
            _includeEachPanel = includeEachPanel;
            _secondpp = secondpp;
            _thirdpp = thirdpp;
            _eachPanel = eachPanel;
            _browseNodeId = browseNodeId;
            _storeName = storeName;
        }

        public override string ToString()
        {
            return _japaneseWord;
        }
    }
}
