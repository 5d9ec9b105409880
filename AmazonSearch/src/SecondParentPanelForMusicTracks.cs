/*
 * A user control that edits the sort order and the extraction range for a music-track search, and
 * copies both into a GSearchCondition and back. The range box can be in page mode or in count
 * mode. MakeUpGRequestInOrder writes the range, the sort parameter and PageSpecified taken from
 * that mode. ShowConditionOnPanel restores the sort selection and uses SetMode to restore the mode
 * and range together. RememberStateOfThisTime takes a snapshot of four values, and
 * IsChangedSinceThatTime compares against them. MakeUpName builds a text fragment whose format
 * depends on the mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 音楽トラック検索の２番目の親パネルが持つ検索条件入力部です
    /// </summary>
    public partial class SecondParentPanelForMusicTracks : UserControl,IGetContainerPanelable
        ,IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime,ImakeUpNamable,ResisterSearchReviseMainPanelable
    {
        public SecondParentPanelForMusicTracks()
        {
            InitializeComponent();
        }

        //このメソッドは結局、SearchセットがRelatedItemPageにしか使わなかったのでここではヌルを返すだけにしておく
        #region IGetContainerPanelable メンバ

        Panel IGetContainerPanelable.GetContainerPanel()
        {
            return null;            
        }

        #endregion

        #region IMakeUpGRequestInOrderAble メンバ

        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            gSearchCondition.RequestStartNumber = searchRangeRestrictTextBoxes1.StartIndex;
            gSearchCondition.RequestEndNumber = searchRangeRestrictTextBoxes1.EndIndex;

            // The sort goes into the item search request that the condition holds, not onto the
            // condition itself.
            gSearchCondition.ISRequest.Sort = musicTracksSortCB1.SortParameter;

            // PageSpecified simply mirrors IsPageMode. Page mode gives true, and count mode gives
            // false.
            if (!searchRangeRestrictTextBoxes1.IsPageMode)
            {
                gSearchCondition.PageSpecified = false;
            }
            else
            {
                gSearchCondition.PageSpecified = true;
            }
        }

        #endregion

        #region IShowConditionOnPanelable メンバ

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            // The sort is restored first. The range and mode then come from PageSpecified.
            musicTracksSortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);

            if (gSearchCondition.PageSpecified)
            {
                // Both branches pass the same start and end. Only the mode flag differs, so a
                // condition with PageSpecified false reopens in count mode.
                searchRangeRestrictTextBoxes1.SetMode(true, gSearchCondition.RequestStartNumber, gSearchCondition.RequestEndNumber);
            }
            else
            {
                searchRangeRestrictTextBoxes1.SetMode(false, gSearchCondition.RequestStartNumber, gSearchCondition.RequestEndNumber);
            }
        }

        #endregion

        #region IClearable メンバ

        public void Clear()
        {
            // Index 0 selects the first sort entry.
            musicTracksSortCB1.SelectedIndex = 0;
            searchRangeRestrictTextBoxes1.StartIndex = 1;
            searchRangeRestrictTextBoxes1.EndIndex = 1;
            // The two assignments above reset the numbers, but only SetMode also puts the box back
            // into page mode.
            searchRangeRestrictTextBoxes1.SetMode(true, 1, 1);
        }

        #endregion

        #region IRememberStateOfThisTime メンバ

        int _sortIndex;
        int _startIndex;
        int _endIndex;
        /// <summary>
        /// The mode is part of the snapshot, so switching between page and count mode alone counts
        /// as a change.
        /// </summary>
        bool _isPageSpecifiedkana;

        public void RememberStateOfThisTime()
        {
            _sortIndex = musicTracksSortCB1.SelectedIndex;
            _startIndex = searchRangeRestrictTextBoxes1.StartIndex;
            _endIndex = searchRangeRestrictTextBoxes1.EndIndex;
            _isPageSpecifiedkana = searchRangeRestrictTextBoxes1.IsPageMode;
        }

        #endregion

        #region IChangeSinceThatTime メンバ

        public bool IsChangedSinceThatTime()
        {
            // Returns true as soon as any of the four values differs from the snapshot.
            if (_sortIndex == musicTracksSortCB1.SelectedIndex && _startIndex == searchRangeRestrictTextBoxes1.StartIndex
                && _endIndex == searchRangeRestrictTextBoxes1.EndIndex && _isPageSpecifiedkana == searchRangeRestrictTextBoxes1.IsPageMode)
                return false;
            else
                return true;
        }

        #endregion

        #region ImakeUpNamable メンバ

        public void MakeUpName(StringBuilder sb)
        {
            sb.Append("<"+musicTracksSortCB1.SortParameter+">");

            // With start 2 and end 4, page mode appends "<2p～4p>" and count mode appends "<2～4>",
            // after the sort fragment.
            if (searchRangeRestrictTextBoxes1.IsPageMode)
            {
                sb.Append("<" + searchRangeRestrictTextBoxes1.StartIndex + "p～" + searchRangeRestrictTextBoxes1.EndIndex + "p>");
            }
            else
            {
                sb.Append("<" + searchRangeRestrictTextBoxes1.StartIndex + "～" + searchRangeRestrictTextBoxes1.EndIndex + ">");
            }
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
