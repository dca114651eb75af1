using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Wait window shown by CWait on its own thread while the device is read.
    /// </summary>
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Set from the main thread (CWait.Hide); the form closes itself at the next timer tick.
        /// The timer keeps trying, since a Close that comes before the dialog is up is lost.
        /// </summary>
        public bool bChiudi = false;

        public SplashForm()
        {
            InitializeComponent();
        }

        private void tmrChiudi_Tick(object sender, EventArgs e)
        {
            if (bChiudi)
                Close();
        }
    }
}
