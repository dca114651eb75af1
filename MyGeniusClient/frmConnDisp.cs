using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Asks to connect the device again: OK tries the connection again, Cancel gives up.
    /// </summary>
    public partial class frmConnDisp : Form
    {
        public frmConnDisp()
        {
            InitializeComponent();
        }
    }
}
