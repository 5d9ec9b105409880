/*
 * A user control that edits a single start/end page range and copies it into a GSearchCondition
 * and back. MakeUpGRequestInOrder writes the range out, and ShowConditionOnPanel writes it into
 * the range box. RememberStateOfThisTime takes a snapshot of the two values, and
 * IsChangedSinceThatTime compares against that snapshot, so the snapshot must be taken first.
 * MakeUpName adds the range as a text fragment. The registered SearchReviseMainPanel is only
 * stored and handed back.
 */
using System.Text;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 検索条件入力部の２番目の親パネルが持つ検索条件入力部です
    /// </summary>
    public partial class SecondParentPanelForAll : UserControl, IGetContainerPanelable
        , IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime,ImakeUpNamable,ResisterSearchReviseMainPanelable
    {
        public SecondParentPanelForAll()
        {
            InitializeComponent();

            //search系統ではコンボボックスは常にアイテムページ
            searchRangeRestrictTextBoxes1.MakeUnableComboBox();
        }

        //このメソッドは結局、SearchセットがRelatedItemPageにしか使わなかったのでここではヌルを返すだけにしておく

        #region IGetContainerPanelable メンバ

        public Panel GetContainerPanel()
        {
            // Returns null, so any caller of this interface has to handle a missing panel.
            return null;
        }

        #endregion

        #region IMakeUpGRequestInOrderAble メンバ

        public void MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // PageSpecified is set to true every time without reading IsPageMode, so this panel
            // always asks for pages.
            gSearchCondition.PageSpecified = true;

            gSearchCondition.RequestStartNumber = searchRangeRestrictTextBoxes1.StartIndex;
            gSearchCondition.RequestEndNumber = searchRangeRestrictTextBoxes1.EndIndex;
        }

        #endregion

        #region IShowConditionOnPanelable メンバ

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            // Only the two numbers are copied back. The condition's PageSpecified flag is not read
            // here.
            searchRangeRestrictTextBoxes1.StartIndex = gSearchCondition.RequestStartNumber;
            searchRangeRestrictTextBoxes1.EndIndex = gSearchCondition.RequestEndNumber;
        }

        #endregion

        #region IClearable メンバ

        public void Clear()
        {
            // Both values go back to 1, the same start and end that the designer sets.
            searchRangeRestrictTextBoxes1.StartIndex = 1;
            searchRangeRestrictTextBoxes1.EndIndex = 1;
        }

        #endregion

        #region IRememberStateOfThisTime メンバ
        /// <summary>
        /// Both fields stay 0 until RememberStateOfThisTime runs. Before that, any range other than
        /// 0–0 counts as a change.
        /// </summary>
        int _startIndex;
        int _endIndex;

        public void RememberStateOfThisTime()
        {
            _startIndex = searchRangeRestrictTextBoxes1.StartIndex;
            _endIndex = searchRangeRestrictTextBoxes1.EndIndex;
        }

        #endregion

        #region IChangeSinceThatTime メンバ

        public bool IsChangedSinceThatTime()
        {
            if (_startIndex == searchRangeRestrictTextBoxes1.StartIndex
                && _endIndex == searchRangeRestrictTextBoxes1.EndIndex)
                return false;
            else
                return true;
        }

        #endregion

        #region ImakeUpNamable メンバ

        public void MakeUpName(StringBuilder sb)
        {
            // Start 2 and end 4 append "<2p～4p>".
            sb.Append("<" + searchRangeRestrictTextBoxes1.StartIndex + "p～" + searchRangeRestrictTextBoxes1.EndIndex + "p>");
        }

        #endregion

        #region ResisterSearchReviseMainPanelable メンバ
        SearchReviseMainPanel _searchReviseMainPanel;

        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            _searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return _searchReviseMainPanel;
        }
        #endregion
    }
}
