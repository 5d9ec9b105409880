/*
 * Moves DVD search options (a sort choice plus actor, director and publisher texts) between this
 * panel and a GSearchCondition's ISRequest. MakeUpGRequestInOrder writes the panel into a
 * condition, ShowConditionOnPanel does the reverse, and MakeUpName appends a short label for the
 * same values to a shared StringBuilder. RememberStateOfThisTime copies the four control values
 * into private fields, and IsChangedSinceThatTime compares the controls against that copy. The
 * copy must be taken first: until then the fields hold 0 and null, so the comparison does not
 * reflect what the user has done.
 */
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class DVDcondionPanel : UserControl, IMakeUpGRequestInOrderAble,
        IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable,
        ResisterSearchReviseMainPanelable
    {
        /// <summary>
        /// Snapshot fields: set only by RememberStateOfThisTime and read only by
        /// IsChangedSinceThatTime.
        /// </summary>
        private int _sortIndex;
        private string _actor;
        private string _director;
        private string _publisher;
        /// <summary>
        /// Set by ResisterSearchReviseMainPanel and handed back by getSRMP; nothing else in this
        /// class reads it.
        /// </summary>
        private SearchReviseMainPanel _searchReviseMainPanel;

        public DVDcondionPanel()
        {
            InitializeComponent();
        }

        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // The sort is always copied; each non-empty box marks the condition as filled.
            gSearchCondition.ISRequest.Sort = this.dvdSortCB1.SortParameter;
            // An empty box leaves the request's Actor as it was, so a value already on the
            // condition is kept rather than cleared.
            if (this.textBoxActor.Text != "")
            {
                gSearchCondition.ISRequest.Actor = this.textBoxActor.Text;
                // The flag is only ever set to true here, never reset; if all three boxes are
                // empty, the condition keeps whatever flag it already had.
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (this.textBoxDirector.Text != "")
            {
                gSearchCondition.ISRequest.Director = this.textBoxDirector.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (this.textBoxPublisher.Text != "")
            {
                gSearchCondition.ISRequest.Publisher = this.textBoxPublisher.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            this.dvdSortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // A null field in the request shows as an empty box, which MakeUpGRequestInOrder later
            // treats as "not set".
            this.textBoxActor.Text = gSearchCondition.ISRequest.Actor != null ? gSearchCondition.ISRequest.Actor : "";
            this.textBoxDirector.Text = gSearchCondition.ISRequest.Director != null ? gSearchCondition.ISRequest.Director : "";
            this.textBoxPublisher.Text = gSearchCondition.ISRequest.Publisher != null ? gSearchCondition.ISRequest.Publisher : "";
        }

        public void Clear()
        {
            // Index 0 is the combo's first sort entry, so the combo must hold at least one item.
            this.dvdSortCB1.SelectedIndex = 0;
            this.textBoxActor.Text = "";
            this.textBoxDirector.Text = "";
            this.textBoxPublisher.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            this._sortIndex = this.dvdSortCB1.SelectedIndex;
            this._actor = this.textBoxActor.Text;
            this._director = this.textBoxDirector.Text;
            this._publisher = this.textBoxPublisher.Text;
        }

        public bool IsChangedSinceThatTime()
        {
            // The sort is compared by index, not by parameter string, and the texts by exact
            // string equality, so a change in letter case or an added space counts as a change.
            if (this._sortIndex == this.dvdSortCB1.SelectedIndex
                && this._actor == this.textBoxActor.Text
                && this._director == this.textBoxDirector.Text
                && this._publisher == this.textBoxPublisher.Text)
            {
                return false;
            }
            return true;
        }

        public void MakeUpName(StringBuilder sb)
        {
            // Actor, director and publisher follow the sort in that order: "<s>[actor][director][publisher]".
            sb.Append("<" + this.dvdSortCB1.SortParameter + ">");
            // Empty boxes are skipped without a placeholder. For example, with sort "s", actor
            // "A", no director and publisher "P", the result is "<s>[A][P]", so a bracket's
            // position alone does not tell which field it came from.
            if (this.textBoxActor.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxActor.Text + "]");
            }
            if (this.textBoxDirector.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxDirector.Text + "]");
            }
            if (this.textBoxPublisher.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxPublisher.Text + "]");
            }
        }

        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return this._searchReviseMainPanel;
        }
    }
}
