/*
 * Shows one search result in compact form: a read-only title, action buttons, a quantity box, and
 * a top-down flow panel that callers fill through GetContainer. The ASIN, quantity, URL and title
 * arrive through AcceptStateOfItemAmazonMainInfo. Each button and each quantity edit forwards
 * those stored values to the MainControl set by ResisterMainControl, so that control must be
 * registered before the user interacts with the panel.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 検索ページのアイテム表示（小）。主な項目と、アマゾン販売分のカート・ブラウザ・ASINのボタンを持つ。
    /// アマゾン販売分の状態は大パネルの ItemAmazonMainInfo から AcceptStateOfItemAmazonMainInfo で届く。
    /// </summary>
    public partial class ItemPanelSmall : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;
        private string _amazonAsin = "";
        private int _cartnum = 1;
        /// <summary>
        /// True only while AcceptStateOfItemAmazonMainInfo writes the quantity box, so that
        /// programmatic change is not reported back as a user edit.
        /// </summary>
        private bool _accepting;
        private string _url = "";
        private string _title = "";

        public ItemPanelSmall()
        {
            InitializeComponent();
            Clear();
        }

        internal Control GetContainer()
        {
            return flowLayoutPanel1;
        }

        /// <summary>
        /// アイテムが表示された時に、検索条件作成のボタンを使えるようにする。
        /// </summary>
        internal void MakeGSCButtonAble()
        {
            buttonGSC.Enabled = true;
        }

        internal void Clear()
        {
            flowLayoutPanel1.Controls.Clear();
            // Resets to no ASIN, quantity 1 and no URL, which disables the cart, ASIN and browser
            // buttons.
            AcceptStateOfItemAmazonMainInfo("", 1, false, "", "");
            buttonGSC.Enabled = false;
        }

        /// <summary>
        /// アマゾン販売分の状態を受け取る。avaiable の時だけカートとASINコピーが使える。
        /// </summary>
        internal void AcceptStateOfItemAmazonMainInfo(string amazonAsin, int cartnum, bool avaiable, string url, string title)
        {
            _amazonAsin = amazonAsin;
            _cartnum = cartnum;
            _url = url;
            _title = title;
            textBoxTitle.Text = title;
            _accepting = true;
            // The box's designer minimum is 1 and its maximum is the default 100, so a cartnum
            // outside 1 to 100 makes this assignment throw.
            numericUpDownCartNum.Value = cartnum;
            _accepting = false;
            buttonCart.Enabled = avaiable;
            buttonAsin.Enabled = avaiable;
            // The browser button depends only on having a URL, not on availability.
            buttonUrlSimpleOpen.Enabled = !string.IsNullOrEmpty(url);
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        private void buttonBig_Click(object sender, EventArgs e)
        {
            _mainControl.MakeMeBigFormItemPanelSmall();
        }

        private void buttonGSC_Click(object sender, EventArgs e)
        {
            _mainControl.ShowNewGSCMadeFormAsin();
        }

        private void buttonAsin_Click(object sender, EventArgs e)
        {
            _mainControl.CopyAmazonAsinToSRMP(_amazonAsin);
        }

        private void buttonCart_Click(object sender, EventArgs e)
        {
            // Sends _cartnum, not the box's value, so a user edit reaches the cart only after the
            // offer box hands its state back through AcceptStateOfItemAmazonMainInfo.
            _mainControl.PutMeIncartForAmazonFormItemPanelSmall(_amazonAsin, _cartnum);
        }

        // The user's quantity goes to the offer box, which hands its state back here.
        private void numericUpDownCartNum_ValueChanged(object sender, EventArgs e)
        {
            if (!_accepting)
            {
                _mainControl.ChangeCartNumToItemAmazonMainInfo((int)numericUpDownCartNum.Value);
            }
        }

        private void buttonUrlSimpleOpen_Click(object sender, EventArgs e)
        {
            _mainControl.ShowBrowseAndUrlPage(new TitleAndAsinAndUrl(_title, _amazonAsin, _url));
        }
    }
}
