/*
 * Lists the device's log files from the \Log folder and downloads the checked ones into a folder
 * the user picks. On load the shared wcProcedure supplies the list, and each row keeps its
 * MyGeniusLog in Tag. Checking a row sets that log's Selected flag, which ScaricaLog later reads.
 * Errors from the procedure are shown through Visualizza.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Elenco dei file di log del dispositivo (\Log); i file spuntati si scaricano in una cartella.
    /// </summary>
    public partial class LogFiles : Form
    {
        private wcProcedure ProcEStato;
        private List<MyGeniusLog> m_Logs;

        public LogFiles(ref wcProcedure proc)
        {
            InitializeComponent();
            // The caller's procedure object is kept and used for every device call this form
            // makes.
            ProcEStato = proc;
        }

        private void LogFiles_Load(object sender, EventArgs e)
        {
            // On failure the error is shown and the form closes before any row is added.
            if (!ProcEStato.GetGeniusLogs("\\Log", out m_Logs))
            {
                Visualizza(ProcEStato.getLastError());
                Close();
                return;
            }
            foreach (MyGeniusLog log in m_Logs)
            {
                ListViewItem item = new ListViewItem(new string[] { log.Name, log.GetFileSize(), log.Modified, log.Protocol });
                // Tag links the row back to its log so lvLog_ItemChecked can update Selected.
                item.Tag = log;
                lvLog.Items.Add(item);
            }
        }

        private void lvLog_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ((MyGeniusLog)e.Item.Tag).Selected = e.Item.Checked;
            // Download stays enabled only while at least one row is checked.
            btnDownload.Enabled = lvLog.CheckedItems.Count > 0;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (fbdDestinazione.ShowDialog() == DialogResult.OK)
                ScaricaLog(fbdDestinazione.SelectedPath);
        }

        /// <summary>
        /// Scarica i log selezionati nella cartella indicata
        /// </summary>
        /// <param name="sCartella">Cartella di destinazione</param>
        /// <returns>false al primo errore</returns>
        internal bool ScaricaLog(string sCartella)
        {
            int nScaricati = 0;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                foreach (MyGeniusLog log in m_Logs)
                {
                    if (!log.Selected)
                        continue;
                    // The loop stops at the first failed download; files already saved stay in the
                    // folder and lblEsito is not updated.
                    if (!ProcEStato.DownloadLog(sCartella, log.Name, log.FileSize, true))
                    {
                        Visualizza(ProcEStato.getLastError());
                        return false;
                    }
                    nScaricati++;
                }
            }
            finally
            {
                // Runs on the early return and on an exception alike, so the wait cursor never
                // stays.
                Cursor.Current = Cursors.Default;
            }
            // Formats the localized text with the downloaded count and the destination folder.
            lblEsito.Text = string.Format(new ComponentResourceManager(typeof(LogFiles)).GetString("strScaricati"), nScaricati, sCartella);
            return true;
        }

        /// <summary>
        /// Visualizza gli errori
        /// </summary>
        /// <param name="err">Errore da visualizzare</param>
        public void Visualizza(Error err)
        {
            string msg = "";
            // The bracketed number is appended only when MessageNumber is not zero.
            if (err.MessageNumber != 0)
                msg = "[" + err.MessageNumber.ToString() + "]";
            MessageBox.Show(err.SimpleMessage + "\n(" + err.errCode + ") " + err.Message + "\n" + msg, err.Caption, MessageBoxButtons.OK, err.Icon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
