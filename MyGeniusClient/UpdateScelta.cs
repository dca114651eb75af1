using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Asks what to update: the device (only while one is plugged) and/or this program. frmMain
    /// reads chkDevice and chkSoftware after ShowDialog.
    /// </summary>
    public partial class UpdateScelta : Form
    {
        public UpdateScelta(bool bPlugged)
        {
            InitializeComponent();

            chkDevice.Enabled = bPlugged;
            chkDevice.Checked = bPlugged;
        }
    }
}
