/*
 * An ASP.NET server control whose Text property is stored in ViewState, so it persists across
 * postbacks, and is written out as the control's inner content.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace NumberTextBox
{
    /// <summary>
    /// WebCustomControl1 の概要の説明
    /// </summary>
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:WebCustomControl1 runat=server></{0}:WebCustomControl1>")]
    public class WebCustomControl1 : WebControl
    {
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Text
        {
            get
            {
                // A missing ViewState entry reads as an empty string, never null.
                string s = (string)ViewState["Text"];
                return ((s == null) ? string.Empty : s);
            }

            set
            {
                ViewState["Text"] = value;
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            output.Write(Text);
        }
    }
}
