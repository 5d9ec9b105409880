/*
 * A header strip laid out by the designer; the constructor then makes the numeric box's background
 * white.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Reflection.Emit;

namespace AmazonSearch
{
    public partial class ShoppingItemTitle : UserControl
    {
        public ShoppingItemTitle()
        {
            InitializeComponent();
            this.positiveIntegerTextBoxNum.BackColor = Color.White;
        }
    }
}
