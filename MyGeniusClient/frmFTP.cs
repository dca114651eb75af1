using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Modeless progress window of a CFtp download. Closing it cancels the download (the callers
    /// test IsDisposed); the Pause button holds it while pressed (bPause).
    /// </summary>
    public partial class frmFTP : Form
    {
        public frmFTP()
        {
            InitializeComponent();
        }

        public bool bPause
        {
            get { return chkPause.Checked; }
        }

        /// <summary>
        /// Shows the file being downloaded and its percentage; callable from any thread.
        /// </summary>
        public void SetProgress(string cFile, int nPercent)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new Action<string, int>(SetProgress), cFile, nPercent);
                }
                catch (InvalidOperationException) { }   // chiusa nel frattempo
                return;
            }
            lblFile.Text = cFile;
            pbDownload.Value = Math.Max(0, Math.Min(100, nPercent));
        }
    }
}
