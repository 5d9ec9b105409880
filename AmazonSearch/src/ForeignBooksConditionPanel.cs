/*
 * Holds the sort order, author and publisher for a foreign-books item search.
 * MakeUpGRequestInOrder writes these values into a GSearchCondition's ISRequest,
 * ShowConditionOnPanel reads them back, and MakeUpName appends them to a name builder.
 * RememberStateOfThisTime snapshots the three values so that IsChangedSinceThatTime can later
 * report whether any of them was edited.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MSComboBox;

namespace AmazonSearch
{
    public partial class ForeignBooksConditionPanel : UserControl, IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable, ResisterSearchReviseMainPanelable
    {
        public ForeignBooksConditionPanel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sort is always written, but author and publisher only when non-empty. Each of those two
        /// sets SearchOrLookUpConditionFilFulled, so a sort order alone does not mark the condition
        /// as filled. An empty box leaves any existing value in ISRequest untouched.
        /// </summary>
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            gSearchCondition.ISRequest.Sort = bookSortComboBox1.SortParameter;

            if (textBoxAuthor.Text != "")
            {
                gSearchCondition.ISRequest.Author = textBoxAuthor.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (textBoxPublisher.Text != "")
            {
                gSearchCondition.ISRequest.Publisher = textBoxPublisher.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            
        }

        /// <summary>
        /// Null and empty values both clear the box, so no text from a previously shown condition
        /// remains.
        /// </summary>
        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            bookSortComboBox1.SetSortSelected(gSearchCondition.ISRequest.Sort);

            if (gSearchCondition.ISRequest.Author != "" && gSearchCondition.ISRequest.Author != null)
            {
                textBoxAuthor.Text = gSearchCondition.ISRequest.Author;
            }
            else
            {
                textBoxAuthor.Text = "";
            }
            if (gSearchCondition.ISRequest.Publisher != "" && gSearchCondition.ISRequest.Publisher != null)
            {
                textBoxPublisher.Text = gSearchCondition.ISRequest.Publisher;
            }
            else
            {
                textBoxPublisher.Text = "";
            }
        }

        /// <summary>
        /// Selecting index 0 requires the combo box to hold at least one item.
        /// </summary>
        public void Clear()
        {

            bookSortComboBox1.SelectedIndex = 0;
            textBoxPublisher.Text = "";
            textBoxAuthor.Text = "";
        }


        int _selectedIndex;
        string _author;
        string _publisher;



        public void RememberStateOfThisTime()
        {
             _selectedIndex = bookSortComboBox1.SelectedIndex;
             _author = textBoxAuthor.Text;
             _publisher = textBoxPublisher.Text;
        }
        /// <summary>
        /// Before any snapshot is taken, _author and _publisher are null. Null never equals the box
        /// text, even when the box is empty, so this returns true in that case.
        /// </summary>
        public bool IsChangedSinceThatTime()
        {
            if (_selectedIndex == bookSortComboBox1.SelectedIndex &&
                _author == textBoxAuthor.Text &&
                _publisher == textBoxPublisher.Text)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Sort is always added, even when empty, which gives "&lt;&gt;". For example, sort "s",
        /// author "a" and an empty publisher give "&lt;s&gt;[a]".
        /// </summary>
        public void MakeUpName(StringBuilder sb)
        {
            sb.Append("<" + bookSortComboBox1.SortParameter + ">");
            if (textBoxAuthor.Text.Length > 0) {
                sb.Append("[" + textBoxAuthor.Text + "]");
            }
            if (textBoxPublisher.Text.Length > 0)
            {
                sb.Append("[" + textBoxPublisher.Text + "]");
            }
            
        }


        

        /// <summary>
        /// Set by ResisterSearchReviseMainPanel and returned by getSRMP; null until it is
        /// registered.
        /// </summary>
        SearchReviseMainPanel _searchReviseMainPanel;
        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            _searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return _searchReviseMainPanel;
        }
    }
}
