/*
 * Dialog that shows the stored AssociateID when it opens and writes the text back only on OK,
 * including Enter via AcceptButton; Cancel leaves the stored ID unchanged.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// アソシエイトIDの設定。OKでConstant.associateに入れ、終了時にSetting.setへ保存される。
    /// </summary>
    public partial class AssociateIDForm : Form
    {
        public AssociateIDForm()
        {
            InitializeComponent();
            textBoxAssociateID.Text = Constant.associate.AssociateID;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Constant.associate.AssociateID = textBoxAssociateID.Text;
        }
    }
}
