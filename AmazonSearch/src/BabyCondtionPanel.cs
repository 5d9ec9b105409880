/*
 * Moves a sort choice and a manufacturer text between this panel and a GSearchCondition.
 * MakeUpGRequestInOrder writes them into ISRequest, and ShowConditionOnPanel copies them back onto
 * the controls. RememberStateOfThisTime stores the combo index and the text in two fields, which
 * IsChangedSinceThatTime later compares against the current controls, so the remember call must
 * come first for the comparison to mean anything. MakeUpName builds a short label from the same
 * two inputs, and the registered SearchReviseMainPanel is only stored and returned.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class BabyCondtionPanel : UserControl, IMakeUpGRequestInOrderAble,
        IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable,
        ResisterSearchReviseMainPanelable
    {
        //BabyConditionPanelは、人形を置くまえの条件パネルのこと。

        private int _sortIndex;
        private String _producer;
        private SearchReviseMainPanel _searchReviseMainPanel;

        public BabyCondtionPanel()
        {
            InitializeComponent();
        }

        //GSearchCondition型の変数にBabyConditionPanelから入力された値を反映する。
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            gSearchCondition.ISRequest.Sort = this.babySortCB1.SortParameter;
            
            // The sort is always written, but a blank manufacturer leaves ISRequest.Manufacturer
            // as it was and does not mark the condition as filled, so choosing a sort alone never
            // sets SearchOrLookUpConditionFilFulled.
            if (this.textBoxManufacturer.Text != "")
            {
                gSearchCondition.ISRequest.Manufacturer = this.textBoxManufacturer.Text;
                //検索条件入力が１つ以上記入されている。
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;                        
            }
        }

        //GSearchCondition型の変数の値をBabyCondtionPanel上に反映する。
        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            babySortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);

            // Null and empty are treated alike and both clear the box, so text from an earlier
            // condition is not left behind.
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
            // Index 0 is the first sort entry; the combo must hold at least one item, or setting
            // the index throws.
            this.babySortCB1.SelectedIndex = 0;
            this.textBoxManufacturer.Text = "";
        }


        //調整する前の現時点の検索条件を覚えておく。
        public void RememberStateOfThisTime()
        {
            this._sortIndex = this.babySortCB1.SelectedIndex;
            this._producer = this.textBoxManufacturer.Text;
        }

        

        //現時点の検索条件がそれまで記憶していた検索条件と違うものなら、
        //trueを、同じ検索条件ならfalseを返す。
        public bool IsChangedSinceThatTime()
        {
            // The index is compared rather than the sort parameter, and the text uses ordinal
            // string equality, so a change of case alone counts as a change.
            if (this._sortIndex == this.babySortCB1.SelectedIndex &&
                this._producer == this.textBoxManufacturer.Text)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void MakeUpName(StringBuilder sb)
        {
            // With sort parameter P and manufacturer M the result is "<P>[M]"; an empty
            // manufacturer adds nothing after "<P>".
            sb.Append("<" + this.babySortCB1.SortParameter + ">");
            if (this.textBoxManufacturer.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxManufacturer.Text + "]");
            }
        }

        /// <summary>
        /// The panel is only kept for later retrieval through getSRMP.
        /// </summary>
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
