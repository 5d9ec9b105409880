/*
 * Two-line variant of ItemPanelForStringLong: joins both strings with CRLF into one text and sets
 * the panel height to 32.
 */
namespace AmazonSearch
{
    /// <summary>
    /// ２行の文字列用のItemInfoのパネル。１行に１つずつ並べ、高さだけ ItemPanelForStringLong と違う。
    /// </summary>
    public class ItemPanelForStrings2LinesLong : ItemPanelForStringLong
    {
        public ItemPanelForStrings2LinesLong(string atribute, string contents1, string contents2)
            : base(atribute, contents1 + "\r\n" + contents2)
        {
            this.Height = 32;
        }
    }
}
