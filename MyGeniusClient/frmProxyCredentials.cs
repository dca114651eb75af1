using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Asks the user and password of the network proxy (CProxy.SetProxy) and whether to save them.
    /// </summary>
    public partial class frmProxyCredentials : Form
    {
        public frmProxyCredentials()
        {
            InitializeComponent();
        }

        public string _cUser
        {
            get { return txtUser.Text; }
            set { txtUser.Text = value; }
        }

        public string _cPwd
        {
            get { return txtPwd.Text; }
            set { txtPwd.Text = value; }
        }

        public bool _chkSaveValue
        {
            get { return chkSaveValue.Checked; }
            set { chkSaveValue.Checked = value; }
        }
    }
}
