using System.Windows.Forms;

namespace ReadOnlyComboBox
{
    /// <summary>
    /// With ReadOnly, the text cannot be typed over or deleted, but the list still opens and an
    /// entry can be chosen; the program may still set Text.
    /// </summary>
    public class ReadOnlyComboBox : ComboBox
    {
        private bool _readOnly;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete and Ctrl+X/Ctrl+V work through KeyDown, not KeyPress.
            if (_readOnly && (e.KeyCode == Keys.Delete || (e.Control && (e.KeyCode == Keys.X || e.KeyCode == Keys.V))))
                e.Handled = true;
            base.OnKeyDown(e);
        }
    }
}
