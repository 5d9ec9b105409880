/*
 * Keeps a start and end number for a search range, counted in pages or in items according to the
 * combo box. Each text box is checked when it loses focus: ReadBox requires an integer from 1 to
 * Limit, then the start is compared with the stored end, or the end with the stored start. Only an
 * entry that passes both checks is stored; otherwise focus stays in the box, and Validated removes
 * the error icon once an entry is accepted.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 抽出範囲：開始と終了の番号を、ページ単位（1ページ10件）か件数単位で指定する。
    /// </summary>
    public partial class SearchRangeRestrictTextBoxes : UserControl
    {
        private int _startIndex = 1;
        private int _endIndex = 1;
        /// <summary>
        /// The largest page number that may be asked for; in item mode the limit is ten items a
        /// page, MaxCount * 10.
        /// </summary>
        private int _maxCount = 100;

        // コンストラクタ
        public SearchRangeRestrictTextBoxes()
        {
            this.InitializeComponent();
            // Index 0 is the page entry, so a new control starts in page mode; the fields start at
            // 1 to match the designer text.
            this.comboBoxMode.SelectedIndex = 0;
        }

        /// <summary>
        /// 開始番号
        /// </summary>
        public int StartIndex
        {
            get { return this._startIndex; }
            set
            {
                this._startIndex = value;
                // Writes the field and the box directly; the text is checked against the limit and
                // the other number only when the box next loses focus.
                this.StartTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// 終了番号
        /// </summary>
        public int EndIndex
        {
            get { return this._endIndex; }
            set
            {
                this._endIndex = value;
                this.EndTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// trueならページ指定、falseなら件数指定
        /// </summary>
        public bool IsPageMode
        {
            get { return this.comboBoxMode.SelectedIndex == 0; }
            set { this.comboBoxMode.SelectedIndex = value ? 0 : 1; }
        }

        public int MaxCount
        {
            get { return this._maxCount; }
            set { this._maxCount = value; }
        }

        public void SetMode(bool isPageMode, int start, int end)
        {
            this.IsPageMode = isPageMode;
            this.StartIndex = start;
            this.EndIndex = end;
        }

        /// <summary>
        /// ページ指定に固定する
        /// </summary>
        public void MakeUnableComboBox()
        {
            // The mode can still be changed in code through IsPageMode or SetMode.
            this.comboBoxMode.Enabled = false;
        }

        private int Limit
        {
            // Example: with MaxCount 100, entries up to 100 pass in page mode and up to 1000 in
            // item mode.
            get { return this.IsPageMode ? this._maxCount : this._maxCount * 10; }
        }

        /// <summary>
        /// Reads a box as a number from 1 to the limit, or sets the error and returns -1.
        /// </summary>
        private int ReadBox(TextBox box)
        {
            int n;
            // Empty, non-numeric or out-of-int text fails TryParse and, like 0 or a negative
            // number, gets the same message.
            if (!int.TryParse(box.Text, out n) || n < 1)
            {
                this.errorProvider1.SetError(box, "1以上の整数を入力してください");
                return -1;
            }
            if (n > this.Limit)
            {
                this.errorProvider1.SetError(box, this.Limit + "以下にしてください");
                return -1;
            }
            return n;
        }

        private void StartTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int n = ReadBox(this.StartTextBox);
            if (n < 0)
            {
                // Cancelling keeps focus in the box until the entry is fixed.
                e.Cancel = true;
                return;
            }
            // Compared with the last validated end number.
            if (this._endIndex < n)
            {
                this.errorProvider1.SetError(this.StartTextBox, "開始は終了以下にしてください");
                e.Cancel = true;
                return;
            }
            this._startIndex = n;
        }
        /// <summary>
        /// Runs only when Validating did not cancel, so an error icon stays until an entry is
        /// accepted.
        /// </summary>
        private void StartTextBox_Validated(object sender, System.EventArgs e)
        {
            this.errorProvider1.SetError(this.StartTextBox, null);
        }

        private void EndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int n = ReadBox(this.EndTextBox);
            if (n < 0)
            {
                e.Cancel = true;
                return;
            }
            // Example: with start 3 stored, an end of 2 is refused and _endIndex keeps its value.
            if (n < this._startIndex)
            {
                this.errorProvider1.SetError(this.EndTextBox, "終了は開始以上にしてください");
                e.Cancel = true;
                return;
            }
            this._endIndex = n;
        }
        private void EndTextBox_Validated(object sender, System.EventArgs e)
        {
            this.errorProvider1.SetError(this.EndTextBox, null);
        }
    }
}
