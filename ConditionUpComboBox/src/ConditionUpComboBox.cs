/*
 * A ComboBox that offers five fixed condition choices and opens its list above the box instead of
 * below it. The constructor adds the items in a set order. Condition and SortParameter translate
 * between that index order and an API condition value or a query string, so the items and both
 * mappings must change together. WndProc moves the list window upward just before it is shown.
 * SetForAmazon and Reset lock the choice or release it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;    // Container
using System.Drawing;            //  for Graphics, Font, Size, Rectangle, and Color

namespace ConditionUpComboBox
{
    public class ConditionUpComboBox : ComboBox
    {
        #region Win32 API
        //Win32API

        private const uint WM_CTLCOLORLISTBOX = 0x134;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetWindowPos(
            IntPtr hWnd,
            IntPtr hWndInsertAfter,
            int X,
            int Y,
            int cx,
            int cy,
            uint uFlags
        );
        /// <summary>
        /// SWP_NOSIZE makes SetWindowPos ignore the cx and cy arguments, so the list keeps its size
        /// and only moves.
        /// </summary>
        private const int
            SWP_NOSIZE = 1;
        #endregion



        private System.ComponentModel.IContainer components;
        int _dropUpHeight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        public ConditionUpComboBox()
            : base()
        {
            // The items must be added before SelectedIndex is set, because index 0 is out of range
            // on an empty list.
            InitializeComponent();

            //アイテムを追加する
            this.Items.Add("Amazon新品");
            this.Items.Add("すべて");
            this.Items.Add("新品のみ");
            this.Items.Add("中古のみ");
            this.Items.Add("コレクション商品のみ");

            //最初の項目を選択しておく
            this.SelectedIndex = 0;

            // The handle does not exist yet in the constructor, so reading DropDownHeight is
            // deferred until HandleCreated fires.
            this.HandleCreated += SetDropUpHeight;
        }

        private void SetDropUpHeight(object sender, EventArgs e)
        {
            _dropUpHeight = DropDownHeight;
        }

        //ウィンドウプロシージャ
        protected override void WndProc(ref Message m)
        {
            //ドロップダウンリストが表示される前にメッセージを横取りする
            if (m.Msg == WM_CTLCOLORLISTBOX)
            {
                //コンボボックスの左上座標
                Rectangle rcCmb = this.RectangleToScreen(ClientRectangle);

                //ドロップダウンリストの高さを算出
                int lstHeight = 0;
                int x = 0, y = 0;
                x = rcCmb.Left;

                // The visible list height is ItemHeight times the smaller of Items.Count and
                // MaxDropDownItems. For example, 5 items, a MaxDropDownItems of 8 and an
                // ItemHeight of 15 give 75.
                for (int i = 0; i < Items.Count && i < MaxDropDownItems; i++)
                {
                    lstHeight += this.ItemHeight;
                }

                // This places the list's top edge so its bottom meets the combo's top edge in
                // screen coordinates. A top of 400 with a height of 75 gives y = 325.
                y = rcCmb.Top - lstHeight;

                //ドロップダウンリストの位置を変更
                SetWindowPos(
                    m.LParam,
                    IntPtr.Zero,
                    x,
                    y,
                    0,
                    0,
                    SWP_NOSIZE);
            }
            // Every message, including the intercepted one, still reaches the base handler, so
            // normal colouring and drawing of the list go on.
            base.WndProc(ref m);
        }



        public void SetForAmazon()
        {
            // Index 2 is the choice that maps to New. Disabling the box keeps the user from
            // changing it until Reset is called.
            this.SelectedIndex = 2;
            this.Enabled = false;
        }
        public void Reset()
        {
            this.SelectedIndex = 0;
            this.Enabled = true;
        }
        public AmazonProductAdvtApi3.Condition Condition
        {
            get
            {
                // Any index outside 0 to 4, including -1 when nothing is selected, falls through
                // to Refurbished, the same value as index 0.
                if (this.SelectedIndex == 0) return AmazonProductAdvtApi3.Condition.Refurbished;
                if (this.SelectedIndex == 1) return AmazonProductAdvtApi3.Condition.All;
                if (this.SelectedIndex == 2) return AmazonProductAdvtApi3.Condition.New;
                if (this.SelectedIndex == 3) return AmazonProductAdvtApi3.Condition.Used;
                if (this.SelectedIndex == 4) return AmazonProductAdvtApi3.Condition.Collectible;
                return AmazonProductAdvtApi3.Condition.Refurbished;
            }
            set
            {
                // A value matching none of the five cases selects index 0.
                if (value == AmazonProductAdvtApi3.Condition.Refurbished) { this.SelectedIndex = 0; return; }
                if (value == AmazonProductAdvtApi3.Condition.All) { this.SelectedIndex = 1; return; }
                if (value == AmazonProductAdvtApi3.Condition.New) { this.SelectedIndex = 2; return; }
                if (value == AmazonProductAdvtApi3.Condition.Used) { this.SelectedIndex = 3; return; }
                if (value == AmazonProductAdvtApi3.Condition.Collectible) { this.SelectedIndex = 4; return; }
                this.SelectedIndex = 0;
            }
        }


        public string SortParameter
        {
            get
            {
                // Index 0 and any unmatched index, including -1, both give "AmazonNew".
                if (this.SelectedIndex == 1) return "All";
                if (this.SelectedIndex == 2) return "New";
                if (this.SelectedIndex == 3) return "Used";
                if (this.SelectedIndex == 4) return "Collectible";
                return "AmazonNew";
            }
            set
            {
                // The comparison is exact and case-sensitive. "AmazonNew" and any other string
                // select index 0.
                if (value == "All") { this.SelectedIndex = 1; return; }
                if (value == "New") { this.SelectedIndex = 2; return; }
                if (value == "Used") { this.SelectedIndex = 3; return; }
                if (value == "Collectible") { this.SelectedIndex = 4; return; }
                this.SelectedIndex = 0;
            }
        }

    }
}
