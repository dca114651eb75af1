using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;

namespace MyGeniusClient
{
    /*******************************************************
     * 
     *   Scaricamento di file dal server FTP di DsUpdate
     *   (server e credenziali da GestioneDsUpdate)
     *  
    *******************************************************/
    class CFtp
    {
        public struct StructFile
        {
            public string LinkFtpFile;     // percorso sul server, come passato ad addFileToDownload
            public string PathFile;        // file locale scaricato
        }

        public bool         m_bStop         = false;
        public bool         m_bPause        = false;
        public Error        m_LastError     = new Error((int)FTP_ERROR.ER_NONE, ErrorSource.FTP);
        public ArrayList    m_ListFiles     = new ArrayList();      // file scaricati

        private ArrayList       m_ListToDownload    = new ArrayList();
        private frmFTP          m_WDlg;
        private FtpWebRequest   m_Req;

        /// <summary>
        /// Adds a file to the next DownloadFile. cLocalName null keeps the server's file name.
        /// </summary>
        public void addFileToDownload(string cRemotePath, string cLocalName)
        {
            StructFile sf = new StructFile();
            sf.LinkFtpFile = cRemotePath;
            sf.PathFile = (cLocalName != null) ? cLocalName : Path.GetFileName(cRemotePath);
            m_ListToDownload.Add(sf);
        }

        /// <summary>
        /// Downloads the added files into cLocalDir, showing the progress in dlg. A file missing on
        /// the server is skipped (m_ListFiles lists those downloaded). False when the options of
        /// DsUpdate can't be read, the server can't be reached (FTP_ERROR.E01), or the download
        /// was stopped (m_bStop, or the dialog closed).
        /// </summary>
        public bool DownloadFile(string cLocalDir, frmFTP dlg)
        {
            m_WDlg = dlg;
            m_LastError = new Error((int)FTP_ERROR.ER_NONE, ErrorSource.FTP);
            m_ListFiles.Clear();

            GestioneDsUpdate dsUpd = new GestioneDsUpdate();
            if (dsUpd.ReadOptions() != (int)DsError.NO_ERROR)
            {
                m_LastError = new Error(dsUpd.lastError, ErrorSource.DSERROR);
                return false;
            }
            NetworkCredential cred = new NetworkCredential(dsUpd.Utente, dsUpd.Password);

            for (int i = 0; i < m_ListToDownload.Count; i++)
            {
                StructFile sf = (StructFile)m_ListToDownload[i];
                if (!WaitWhilePaused())
                {
                    return false;
                }
                Progress(sf.PathFile, i * 100 / m_ListToDownload.Count);
                string cLocalFile = Path.Combine(cLocalDir, sf.PathFile);
                Uri uri = new Uri("ftp://" + dsUpd.ftpAddress + "/" + sf.LinkFtpFile);
                try
                {
                    if (!Download(uri, cred, cLocalFile))
                    {
                        return false;
                    }
                }
                catch (WebException e)
                {
                    FtpWebResponse resp = e.Response as FtpWebResponse;
                    if (resp != null && resp.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    {
                        continue;   // non presente sul server
                    }
                    return ConnectionError(e);
                }
                catch (Exception e)
                {
                    return ConnectionError(e);
                }
                sf.PathFile = cLocalFile;
                m_ListFiles.Add(sf);
            }
            Progress("", 100);
            return true;
        }

        private void Progress(string cFile, int nPercent)
        {
            frmFTP dlg = m_WDlg;
            if (dlg != null)
            {
                dlg.SetProgress(cFile, nPercent);
            }
        }

        private bool ConnectionError(Exception e)
        {
            if (!m_bStop)
            {
                m_LastError = new Error((int)FTP_ERROR.E01, ErrorSource.FTP);
                m_LastError.Message += "\n" + e.Message;
            }
            return false;
        }

        // False when stopped (the partial file is left to the next download to overwrite).
        private bool Download(Uri uri, NetworkCredential cred, string cLocalFile)
        {
            m_Req = NewRequest(uri, cred, WebRequestMethods.Ftp.DownloadFile);
            using (FtpWebResponse resp = (FtpWebResponse)m_Req.GetResponse())
            using (Stream sIn = resp.GetResponseStream())
            using (FileStream sOut = new FileStream(cLocalFile, FileMode.Create))
            {
                byte[] buf = new byte[8192];
                int nRead;
                while ((nRead = sIn.Read(buf, 0, buf.Length)) > 0)
                {
                    sOut.Write(buf, 0, nRead);
                    if (!WaitWhilePaused())
                    {
                        m_Req.Abort();
                        return false;
                    }
                }
            }
            return true;
        }

        // Follows the dialog (closed = stop, its pause button); false when the download must stop.
        private bool WaitWhilePaused()
        {
            while (true)
            {
                frmFTP dlg = m_WDlg;
                if (dlg != null && dlg.IsDisposed)
                {
                    m_bStop = true;
                }
                else if (dlg != null)
                {
                    m_bPause = dlg.bPause;
                }
                if (m_bStop)
                {
                    return false;
                }
                if (!m_bPause)
                {
                    return true;
                }
                Thread.Sleep(100);
            }
        }

        private static FtpWebRequest NewRequest(Uri uri, NetworkCredential cred, string cMethod)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(uri);
            req.Proxy = GlobalProxySelection.GetEmptyWebProxy();
            req.Credentials = cred;
            req.Method = cMethod;
            req.UseBinary = true;
            return req;
        }

        public bool DlgIsAlive()
        {
            frmFTP dlg = m_WDlg;
            return dlg != null && !dlg.IsDisposed;
        }

        public void Dispose()
        {
            m_bStop = true;
            m_WDlg = null;
            FtpWebRequest req = m_Req;
            if (req != null)
            {
                try { req.Abort(); } catch (Exception) { }
            }
        }
    }
}
