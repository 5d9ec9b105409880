namespace AmazonSearch
{
    /// <summary>
    /// The browse-node box of ThirdParentPanel: the same text box with blank, paste and search
    /// buttons as TextBoxWithBlankPasteButton, whose designer and actions it uses.
    /// </summary>
    public class TextBoxWithBlankPasteButtonForB : TextBoxWithBlankPasteButton
    {
        /// <summary>
        /// Set once by AmazonSearchMainPanel after MainControl is built.
        /// </summary>
        public static MainControl _mainControl;
    }
}
