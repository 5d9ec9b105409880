using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// The notice that an item watch met its conditions: the item and the rules it met.
    /// </summary>
    public partial class CWNotifyWindowForIL : Form, IResisterCwControlable
    {
        public CWNotifyWindowForIL()
        {
            InitializeComponent();
        }

        public void ResistCWControl(CWControl cw)
        {
            cwResultForIL1.ResistCWControl(cw);
        }

        public void SetData(WatchConditionAndResultItems wcari)
        {
            Text = "[" + wcari.WatchConditon.Name + "]が条件を満たしました";
            cwResultForIL1.Clear();
            cwResultForIL1.ShowResult(wcari);
        }
    }
}
