/*
 * A one-line link for a similar product. Clicking it builds a search condition from the stored
 * ASIN, labelled "SS:" plus the title, and hands it to MainControl.
 */
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 類似商品１つ。クリックでその商品のASINを検索に加える。
    /// </summary>
    public partial class SimilarProductsParts : UserControl
    {
        private MainControl _mainControl;
        private string _asin;
        private string _title;

        public SimilarProductsParts(MainControl mainControl, string asin, string title)
        {
            InitializeComponent();
            _mainControl = mainControl;
            _asin = asin;
            _title = title;
            // The link is docked across a 400-pixel row with AutoEllipsis, so a long title is cut
            // short.
            linkLabel1.Text = title;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // この類似商品のASINで検索を加える
            GSearchCondition gsc = Constant.MakeGsearchConditonFromAsin(_asin, "SS:" + _title);
            _mainControl.AddToExecutingGscListFormListManiawindow(gsc);
        }
    }
}
