/*
 * A WinForms user control that holds a minimum and a maximum price in two text boxes and exposes
 * them as decimal properties. The property setters write values into the boxes, and each box's
 * Validating handler parses the text back into the shared fields. Both handlers compare against
 * the other field's current value, so the bounds stay ordered. A failed check shows an
 * ErrorProvider message and cancels the focus change. The matching Validated handler clears that
 * message once the input passes.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class PriceRestrictTextBoxes : UserControl
    {
        /// <summary>
        /// Lower bound, where 0 means no minimum and is shown as an empty box.
        /// </summary>
        private decimal _lowPrice;
        /// <summary>
        /// Upper bound, where decimal.MaxValue means no maximum, so the high-below-low checks stay
        /// false until a real maximum is set.
        /// </summary>
        private decimal _highPrice = decimal.MaxValue;

        // コンストラクタ
        public PriceRestrictTextBoxes()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 最小値
        /// </summary>
        public decimal LowPrice
        {
            get
            {
                return this._lowPrice;
            }
            set
            {
                // The value is stored without any checks, and a 0 is shown as blank, which matches
                // how an empty box is read back during validation.
                this._lowPrice = value;
                if (this._lowPrice != 0)
                {
                    MinimumPriceTextBox.Text = _lowPrice.ToString();
                }
                else
                {
                    MinimumPriceTextBox.Text = "";
                }
            }
        }
        /// <summary>
        /// 最大値
        /// </summary>
        public decimal HighPrice
        {
            get
            {
                return this._highPrice;
            }
            set
            {
                this._highPrice = value;
                // Same sentinel rule as LowPrice, with decimal.MaxValue shown as an empty box.
                if (this._highPrice != decimal.MaxValue)
                {
                    MaximumPriceTextBox.Text = _highPrice.ToString();
                }
                else
                {
                    MaximumPriceTextBox.Text = "";
                }
            }
        }

        private void MinimumPriceTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box clears the minimum to 0 and is not treated as an error.
            if (MinimumPriceTextBox.Text == "")
            {
                this._lowPrice = 0;
            }
            else
            {
                // If parsing fails, _lowPrice keeps its earlier value and the checks below run
                // against it.
                try
                {
                    this._lowPrice = decimal.Parse(MinimumPriceTextBox.Text);
                }
                catch
                {
                    this.errorProvider1.SetError(this.MinimumPriceTextBox, "0以上の整数を入力してください");
                    e.Cancel = true;
                }
            }

            // A later failing check overwrites the earlier error text; for example, a minimum of
            // 500 against a maximum of 100 shows the ordering message. Setting e.Cancel keeps
            // focus in the box.
            if (this._lowPrice < 0)
            {
                this.errorProvider1.SetError(this.MinimumPriceTextBox, "0以上の整数を入力してください");
                e.Cancel = true;
            }
            if (this._highPrice < this._lowPrice)
            {
                this.errorProvider1.SetError(this.MinimumPriceTextBox, "最低価格は最高価格以下にしてください");
                e.Cancel = true;
            }
        }
        private void MinimumPriceTextBox_Validated(object sender, System.EventArgs e)
        {
            // This runs only when Validating did not cancel, so passing input removes the error
            // icon.
            this.errorProvider1.SetError(MinimumPriceTextBox, null);
        }

        private void MaximumPriceTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box restores the no-maximum sentinel.
            if (MaximumPriceTextBox.Text == "")
            {
                this._highPrice = decimal.MaxValue;
            }
            else
            {
                try
                {
                    this._highPrice = decimal.Parse(MaximumPriceTextBox.Text);
                }
                catch
                {
                    this.errorProvider1.SetError(this.MaximumPriceTextBox, "0以上の整数を入力してください");
                    e.Cancel = true;
                }
            }

            if (this._highPrice < 0)
            {
                this.errorProvider1.SetError(this.MaximumPriceTextBox, "0以上の整数を入力してください");
                e.Cancel = true;
            }
            // This compares against whatever _lowPrice holds now, so an untouched minimum of 0
            // never triggers it.
            if (this._highPrice < this._lowPrice)
            {
                this.errorProvider1.SetError(this.MaximumPriceTextBox, "最高価格は最低価格以上にしてください");
                e.Cancel = true;
            }
        }
        private void MaximumPriceTextBox_Validated(object sender, System.EventArgs e)
        {
            this.errorProvider1.SetError(MaximumPriceTextBox, null);
        }

        /// <summary>
        /// The control-level handlers are wired up in InitializeComponent but have empty bodies, so
        /// validation happens per text box.
        /// </summary>
        private void PriceRestrictTextBoxes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void PriceRestrictTextBoxes_Validated(object sender, System.EventArgs e)
        {
        }

    }
}
