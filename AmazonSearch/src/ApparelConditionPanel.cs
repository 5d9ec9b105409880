/*
 * Holds the apparel search's sort choice and brand text and moves them between the panel and a
 * GSearchCondition's ISRequest. MakeUpGRequestInOrder writes them into the request,
 * ShowConditionOnPanel loads them back, and Clear resets both. RememberStateOfThisTime copies the
 * sort index and brand into fields, and IsChangedSinceThatTime compares the controls against that
 * copy, so the copy must be taken first. MakeUpName appends a short label for the condition, and
 * the registered SearchReviseMainPanel is only stored and handed back by getSRMP.
 */
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class ApparelConditionPanel : UserControl, IMakeUpGRequestInOrderAble,
        IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable,
        ResisterSearchReviseMainPanelable
    {
        private int _sortIndex;
        private string _brand;
        private SearchReviseMainPanel _searchReviseMainPanel;

        public ApparelConditionPanel()
        {
            InitializeComponent();
        }

        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // The sort is always copied; only a non-empty brand marks the condition as filled.
            gSearchCondition.ISRequest.Sort = this.apparelSortCB1.SortParameter;
            if (this.textBoxBrand.Text != "")
            {
                gSearchCondition.ISRequest.Brand = this.textBoxBrand.Text;
                // An empty brand never resets this flag to false, so an earlier setting by another
                // panel survives.
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            this.apparelSortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // A null or empty brand blanks the text box, so a brand from the previously shown
            // condition does not linger.
            if (gSearchCondition.ISRequest.Brand != "" && gSearchCondition.ISRequest.Brand != null)
            {
                this.textBoxBrand.Text = gSearchCondition.ISRequest.Brand;
            }
            else
            {
                this.textBoxBrand.Text = "";
            }
        }

        public void Clear()
        {
            this.apparelSortCB1.SelectedIndex = 0;
            this.textBoxBrand.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            this._sortIndex = this.apparelSortCB1.SelectedIndex;
            this._brand = this.textBoxBrand.Text;
        }

        /// <summary>
        /// Before the first RememberStateOfThisTime, _brand is null, so even an empty text box
        /// compares unequal and counts as changed.
        /// </summary>
        public bool IsChangedSinceThatTime()
        {
            if (this._sortIndex == this.apparelSortCB1.SelectedIndex &&
                this._brand == this.textBoxBrand.Text)
            {
                return false;
            }
            return true;
        }

        public void MakeUpName(StringBuilder sb)
        {
            // For example sort "s" and brand "m" append "<s>[m]".
            sb.Append("<" + this.apparelSortCB1.SortParameter + ">");
            if (this.textBoxBrand.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxBrand.Text + "]");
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
