/*
 * Puts three strings on separate lines in the long string panel.
 */
namespace AmazonSearch
{
    /// <summary>
    /// ３行の文字列用のItemInfoのパネル。１行に１つずつ並べ、高さだけ ItemPanelForStringLong と違う。
    /// </summary>
    public class ItemPanelForString3LinesLong : ItemPanelForStringLong
    {
        /// <summary>
        /// For "a", "b", "c" the text becomes "a\r\nb\r\nc"; a null part concatenates as empty.
        /// </summary>
        public ItemPanelForString3LinesLong(string atribute, string contents1, string contents2, string contents3)
            : base(atribute, contents1 + "\r\n" + contents2 + "\r\n" + contents3)
        {
            // Runs after the base constructor, so this height replaces the base one.
            this.Height = 44;
        }
    }
}
