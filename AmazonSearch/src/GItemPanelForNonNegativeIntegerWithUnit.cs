/*
 * Shows a single unit-bearing count as one long string panel under the given attribute name.
 */
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 単位付きの非負整数。値と単位を空白１つでつなぐ（5 と "count" なら "5 count"）。
    /// </summary>
    class GItemPanelForNonNegativeIntegerWithUnit : GItemInfo
    {
        private string _attribute;
        private NonNegativeIntegerWithUnits _nniwu;

        public GItemPanelForNonNegativeIntegerWithUnit(string attribute, NonNegativeIntegerWithUnits nniwu, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _attribute = attribute;
            _nniwu = nniwu;
        }

        public override UserControl GetUserControlPanel()
        {
            // A null _nniwu throws here; a null Units leaves a trailing space, as in "5 ".
            return new ItemPanelForStringLong(_attribute, _nniwu.Value + " " + _nniwu.Units);
        }
    }
}
