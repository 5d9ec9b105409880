using System.Windows.Forms;

namespace PositiveIntgerTextBox
{
    /// <summary>
    /// 0以上の整数だけを受け付けるテキストボックス。
    /// 003's NumberTextBox holds the input rules (integer mode, lower bound 0); this adds the int
    /// value and the text box properties the program sets.
    /// </summary>
    public class PositiveIntegerTextBox : NumberTextBox.NumberTextBox
    {
        public PositiveIntegerTextBox()
        {
            SetIntegerMode();
            SetBiggerOrEqualMode(0);
        }

        // NumberTextBox's only child is its text box.
        private TextBox Box
        {
            get { return (TextBox)this.Controls[0]; }
        }

        /// <summary>
        /// A negative value is ignored, as NumberTextBox does with a value out of range; the box
        /// shows the value at once.
        /// </summary>
        public new int CurrentValue
        {
            get { return (int)base.CurrentValue; }
            set
            {
                base.CurrentValue = value;
                ShowUpdate();
            }
        }

        public bool ReadOnly
        {
            get { return Box.ReadOnly; }
            set { Box.ReadOnly = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return Box.TextAlign; }
            set { Box.TextAlign = value; }
        }
    }
}
