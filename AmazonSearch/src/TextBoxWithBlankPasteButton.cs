/*
 * Pairs a text box with a clear button, a paste-from-clipboard button and a search button, and
 * exposes the inner box's text as this control's Text. The search button and Enter both run one
 * search routine, which looks up the control's ancestors for a main search panel and starts its
 * search.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class TextBoxWithBlankPasteButton : UserControl
    {
        public TextBoxWithBlankPasteButton()
        {
            InitializeComponent();
        }


        public override string Text
        {
            // Text reads and writes the inner box, so callers see the typed text, not the
            // UserControl's own Text.
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        private void buttonBlank_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            IDataObject ido = Clipboard.GetDataObject();
            // The box is changed only when the clipboard holds text; otherwise its contents stay.
            if (ido.GetDataPresent(DataFormats.Text))
            {
                textBox1.Text = (string)ido.GetData(DataFormats.Text);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DoSearch();
        }


        /// <summary>
        /// Checks the parent, grandparent and great-grandparent in that order, and the first one
        /// implementing ResisterSearchReviseMainPanelable runs the search. If none of the three
        /// does, nothing happens.
        /// </summary>
        private void DoSearch()
        {
            if (this.Parent is ResisterSearchReviseMainPanelable)
            {
                SearchReviseMainPanel srmp = ((ResisterSearchReviseMainPanelable)(this.Parent)).getSRMP();
                srmp.ExecuteSearch();
            }
            else if (this.Parent.Parent is ResisterSearchReviseMainPanelable)
            {
                SearchReviseMainPanel srmp = ((ResisterSearchReviseMainPanelable)(this.Parent.Parent)).getSRMP();
                srmp.ExecuteSearch();
            }
            else if (this.Parent.Parent.Parent is ResisterSearchReviseMainPanelable)
            {
                SearchReviseMainPanel srmp = ((ResisterSearchReviseMainPanelable)(this.Parent.Parent.Parent)).getSRMP();
                srmp.ExecuteSearch();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. Marking it handled keeps the keystroke out of the text box before
            // the search starts.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                DoSearch();
            }
        }
    }
}
