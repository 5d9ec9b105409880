using System;
using System.Drawing;
using System.Windows.Forms;

namespace MSComboBox
{
    /// <summary>
    /// 並べ替え用コンボボックスの共通部分。
    /// Each *SortCB hands over its list as label/value pairs: entry i shows label i and sends
    /// sort value i (the service's Sort parameter of that search index on the Japanese shop).
    /// </summary>
    public class SortComboBox : ComboBox
    {
        #region Win32 API
        private const int WM_CTLCOLORLISTBOX = 0x134;
        private const uint SWP_NOSIZE = 1;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        #endregion

        // 本（和書・洋書）
        protected static readonly string[] BookSorts = {
            "売れている順", "salesrank",
            "価格の安い順", "pricerank",
            "価格の高い順", "inverse-pricerank",
            "出版日の新しい順", "daterank",
            "タイトル順", "titlerank",
            "タイトルの逆順", "-titlerank" };

        // 発売日のある商品（DVD・音楽・家電・おもちゃなど）
        protected static readonly string[] ReleaseSorts = {
            "売れている順", "salesrank",
            "価格の安い順", "price",
            "価格の高い順", "-price",
            "発売日の新しい順", "-releasedate",
            "発売日の古い順", "releasedate",
            "タイトル順", "titlerank",
            "タイトルの逆順", "-titlerank" };

        // 発売日で並べられない商品（時計・ベビー・アパレル）
        protected static readonly string[] PriceSorts = {
            "売れている順", "salesrank",
            "価格の安い順", "price",
            "価格の高い順", "-price",
            "タイトル順", "titlerank",
            "タイトルの逆順", "-titlerank" };

        private readonly string[] _values;
        private bool _isUpward;

        protected SortComboBox(string[] labelsAndValues)
        {
            _values = new string[labelsAndValues.Length / 2];
            for (int i = 0; i < _values.Length; i++)
            {
                this.Items.Add(labelsAndValues[2 * i]);
                _values[i] = labelsAndValues[2 * i + 1];
            }
            //最初の項目を選択しておく
            this.SelectedIndex = 0;
        }

        /// <summary>
        /// trueならドロップダウンリストを上向きに開く（ConditionUpComboBoxと同じ方法）。
        /// </summary>
        public bool IsUpward
        {
            get { return _isUpward; }
            set { _isUpward = value; }
        }

        /// <summary>
        /// With nothing selected, the first entry's value is sent.
        /// </summary>
        public string SortParameter
        {
            get { return _values[this.SelectedIndex < 0 ? 0 : this.SelectedIndex]; }
            set { SetSortSelected(value); }
        }

        /// <summary>
        /// Selects the entry of a stored sort value; null or a value not in this list selects
        /// the first entry.
        /// </summary>
        public void SetSortSelected(string sort)
        {
            int i = Array.IndexOf(_values, sort);
            this.SelectedIndex = i < 0 ? 0 : i;
        }

        //ドロップダウンリストが表示される前にメッセージを横取りし、リストの下端をボックスの上端に合わせる
        protected override void WndProc(ref Message m)
        {
            if (_isUpward && m.Msg == WM_CTLCOLORLISTBOX)
            {
                Rectangle rcCmb = this.RectangleToScreen(this.ClientRectangle);
                int lstHeight = this.ItemHeight * Math.Min(this.Items.Count, this.MaxDropDownItems);
                SetWindowPos(m.LParam, IntPtr.Zero, rcCmb.Left, rcCmb.Top - lstHeight, 0, 0, SWP_NOSIZE);
            }
            base.WndProc(ref m);
        }
    }
}
