/*
 * A search-condition panel with a sort combo and a manufacturer text box, used by several genres.
 * MakeUpGRequestInOrder copies the panel into a GSearchCondition request, and ShowConditionOnPanel
 * copies such a request back onto the panel. Clear resets both inputs. RememberStateOfThisTime
 * takes a snapshot, and IsChangedSinceThatTime compares the current inputs with it, so the
 * snapshot must be taken first. MakeUpName appends a short label for the condition.
 */
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class ManufacturerConditionPanel : UserControl, IMakeUpGRequestInOrderAble,
        IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable,
        ResisterSearchReviseMainPanelable
    {
        private int _sortIndex;
        private string _manufacturer;
        private SearchReviseMainPanel _searchReviseMainPanel;

        // The seven genres that narrow by manufacturer differ only in their sort combo.
        protected ManufacturerConditionPanel(MSComboBox.SortComboBox sortCB)
        {
            // The field is assigned before InitializeComponent, so any code in InitializeComponent
            // that reads sortCB1 gets the combo passed in.
            this.sortCB1 = sortCB;
            InitializeComponent();
        }

        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // The sort is always copied; only a non-empty manufacturer marks the condition as filled.
            gSearchCondition.ISRequest.Sort = this.sortCB1.SortParameter;
            // An empty box changes nothing on the request: any Manufacturer already set stays, and
            // the filled flag is left as it was.
            if (this.textBoxManufacturer.Text != "")
            {
                gSearchCondition.ISRequest.Manufacturer = this.textBoxManufacturer.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            this.sortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // A null and an empty manufacturer are treated alike, and both clear the box, so text
            // from an earlier condition does not linger.
            if (gSearchCondition.ISRequest.Manufacturer != "" && gSearchCondition.ISRequest.Manufacturer != null)
            {
                this.textBoxManufacturer.Text = gSearchCondition.ISRequest.Manufacturer;
            }
            else
            {
                this.textBoxManufacturer.Text = "";
            }
        }

        public void Clear()
        {
            // Index 0 is the default sort, so the combo must have at least one item or this
            // assignment throws.
            this.sortCB1.SelectedIndex = 0;
            this.textBoxManufacturer.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            this._sortIndex = this.sortCB1.SelectedIndex;
            this._manufacturer = this.textBoxManufacturer.Text;
        }

        /// <summary>
        /// Before the first RememberStateOfThisTime, _manufacturer is null, so an empty box still
        /// counts as a change because null is not equal to "".
        /// </summary>
        public bool IsChangedSinceThatTime()
        {
            if (this._sortIndex == this.sortCB1.SelectedIndex &&
                this._manufacturer == this.textBoxManufacturer.Text)
            {
                return false;
            }
            return true;
        }

        public void MakeUpName(StringBuilder sb)
        {
            // For example sort "s" and manufacturer "m" append "<s>[m]".
            sb.Append("<" + this.sortCB1.SortParameter + ">");
            // The manufacturer part is appended only when text is present; the sort part is always
            // appended.
            if (this.textBoxManufacturer.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxManufacturer.Text + "]");
            }
        }

        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }

        /// <summary>
        /// Returns null until ResisterSearchReviseMainPanel has been called.
        /// </summary>
        public SearchReviseMainPanel getSRMP()
        {
            return this._searchReviseMainPanel;
        }
    }
}
