/*
 * Links the book-specific search fields (a sort combo box and author and publisher text boxes) to
 * a GSearchCondition in both directions: MakeUpGRequestInOrder copies the panel into the request,
 * and ShowConditionOnPanel copies a request back onto the panel. RememberStateOfThisTime and
 * IsChangedSinceThatTime work as a pair: the first copies the three control values into private
 * fields and the second compares the controls against that copy, so the copy must be taken first
 * for the result to mean anything. MakeUpName builds a text label from the same values, and the
 * registered SearchReviseMainPanel is stored so getSRMP can return it later.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class BookConditionPanel : UserControl,IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable
        ,IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime,ImakeUpNamable,ResisterSearchReviseMainPanelable
    {
        /// <summary>
        /// Copy of the control values taken by RememberStateOfThisTime; until then these hold their
        /// defaults (0 and null).
        /// </summary>
        private int    _selectedIndex;
        private string _author;
        private string _publisher;

        private SearchReviseMainPanel _searchReviseMainPanel;
        
        public BookConditionPanel()
        {
            InitializeComponent();
        }

        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // Sort is always written, but Author and Publisher are written only when non-empty, so
            // an empty box leaves whatever value the request already had.
            gSearchCondition.ISRequest.Sort = this.bookSortComboBox1.SortParameter;

            if (textBoxAuthor.Text !="")
            {
                gSearchCondition.ISRequest.Author = textBoxAuthor.Text;
                // Any non-empty author or publisher marks the condition as filled; an all-empty
                // panel leaves the flag as it was.
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }

            if (textBoxPublisher.Text !="")
            {
                gSearchCondition.ISRequest.Publisher = textBoxPublisher.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }


        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            this.bookSortComboBox1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // Null and empty are treated alike: either one clears the text box, so a stale value
            // from an earlier condition is not left showing.
            if (gSearchCondition.ISRequest.Author!="" && gSearchCondition.ISRequest.Author != null)
            {
                this.textBoxAuthor.Text = gSearchCondition.ISRequest.Author;
            }
            else
            {
                this.textBoxAuthor.Text = "";
            }

            if (gSearchCondition.ISRequest.Publisher!="" && gSearchCondition.ISRequest.Publisher != null)
            {
                this.textBoxPublisher.Text = gSearchCondition.ISRequest.Publisher;
            }
            else
            {
                this.textBoxPublisher.Text = "";                
            }
        }


        public void Clear()
        {
            // Index 0 resets the sort choice to the combo box's first entry.
            this.bookSortComboBox1.SelectedIndex = 0;
            this.textBoxPublisher.Text = "";
            this.textBoxAuthor.Text = "";
        }


        public void RememberStateOfThisTime()
        {
            this._selectedIndex = this.bookSortComboBox1.SelectedIndex;
            this._author        = this.textBoxAuthor.Text;
            this._publisher     = this.textBoxPublisher.Text;
        }

        public bool IsChangedSinceThatTime()
        {
            // The result is true if any one of the three values differs, e.g. only the sort index
            // changing is enough.
            if (this._selectedIndex == bookSortComboBox1.SelectedIndex
             && this._author        == textBoxAuthor.Text
             && this._publisher     == textBoxPublisher.Text)
            {
                return false;
            }

            return true;
        }


        public void MakeUpName(System.Text.StringBuilder sb)
        {
            // The sort parameter is always written; author and publisher follow in the same
            // bracket style only when non-empty, e.g. an author "Soseki" and an empty publisher
            // give "<sort>[Soseki]".
            sb.Append("<" + bookSortComboBox1.SortParameter + ">");

            if (textBoxAuthor.Text.Length > 0)
            {
                sb.Append("[" + textBoxAuthor.Text + "]");
            }
            if (textBoxPublisher.Text.Length > 0)
            {
                sb.Append("[" + textBoxPublisher.Text + "]");
            }
            

        }
            
        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }
        public SearchReviseMainPanel getSRMP()
        {
            return _searchReviseMainPanel;
        }
            
    }
}
