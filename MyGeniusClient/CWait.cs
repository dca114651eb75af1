using System;
using System.Threading;

namespace MyGeniusClient
{
    /// <summary>
    /// Shows the splash screen on its own thread so that it stays responsive while the main thread
    /// works.
    /// </summary>
    class CWait
    {
        private SplashForm frmSplash;
        private System.Threading.Thread splashIniziale;

        public CWait()
        {
            splashIniziale = new Thread(waiting);
            splashIniziale.Name = "Splash";
        }

        /// <summary>
        /// A Thread can be started only once, so calling Show after the splash has closed has no
        /// effect.
        /// </summary>
        public void Show()
        {
            if (splashIniziale.ThreadState == ThreadState.Unstarted)
                splashIniziale.Start();
        }

        public void Hide()
        {
            // If the form exists, it is asked to close itself through its flag. Otherwise the
            // thread is aborted before the form appears. Either way this returns only once the
            // splash thread has ended, so that its message loop no longer runs when the caller
            // shows a dialog.
            if (this.frmSplash != null && splashIniziale.IsAlive == true)
            {
                this.frmSplash.bChiudi = true;
            }
            else
            {
                if (splashIniziale.IsAlive == true)
                    splashIniziale.Abort();
            }

            if (splashIniziale.IsAlive == true)
                splashIniziale.Join();
        }

        public void waiting()
        {
            try
            {
                // The form is created on the splash thread, so it runs that thread's own message
                // loop through ShowDialog.
                frmSplash = new SplashForm();
                frmSplash.ShowDialog();
            }
            catch (Exception )
            { }
            return;
        }

    }
}
