using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    static class Program
    {
        /// <summary>
        /// Set by the update checker's thread when a new software version is online; frmMain reads
        /// and clears it.
        /// </summary>
        public static bool m_NewVersion = false;

        /// <summary>
        /// Progress of the running download, written by the download workers.
        /// </summary>
        public static int g_nWorkerProgress = 0;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The language saved by frmLingua is applied before the first window is built.
            MultiLang.ml.ml_UseCulture(new System.Globalization.CultureInfo(Properties.Settings.Default.Lingua));

            ChkAgg chkAgg = new ChkAgg();
            chkAgg.StartChkAgg();
            try
            {
                Application.Run(new frmMain());
            }
            finally
            {
                chkAgg.StopChkAgg();
            }
        }
    }
}
