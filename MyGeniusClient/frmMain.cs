/*
 * Runs the main window of a desktop client for a USB device. A one-second timer polls the shared
 * wcProcedure session, and on the first idle tick after a disconnect GeniusPlugged runs a chain of
 * status probes, may force a mandatory registration and device update, and enables the download,
 * upload, info and import actions that the reported state allows. Many device-changing actions,
 * such as the upload button, ABL and pack imports and device updates, end with GeniusUnPlugged,
 * which disables those actions and clears m_plugged so that the next tick probes the device again.
 * The tick handler stops the timer while it runs, and several dialogs stop it too, so later ticks
 * cannot re-enter the probe. Separately, a BackgroundWorker fetches an RSS article list at load;
 * the UI thread counts the unread articles, adds that count to the RSS controls and drives a small
 * preview panel with arrow navigation.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using DWGeniusCommLib;
using System.Text.RegularExpressions;
using System.Net;

namespace MyGeniusClient
{
    public partial class frmMain : Form
    {
        #region VARIABILI

        /// <summary>
        /// Device session shared by the whole form. It is passed by reference to the download,
        /// upload and log dialogs, and it is the source of the status probes, of the device
        /// commands and of the last error shown after a failed call.
        /// </summary>
        wcProcedure m_ProcEStato = new wcProcedure();
        /// <summary>
        /// Recreated on each software-manual request; when online it is given the form's size and
        /// location before the document opens.
        /// </summary>
        private CDocsManuals m_DocManual;
        /// <summary>
        /// Protocol-document helper. GeniusPlugged and the protocol-manual menu each replace it
        /// with a new instance before using it.
        /// </summary>
        private DocsProtAndPlugin m_DocProt;

        /// <summary>
        /// Wait window, created anew each time GeniusPlugged starts a probe; showSplash and
        /// hideSplash accept it being null before the first probe.
        /// </summary>
        private CWait m_wAttesa;

        /// <summary>
        /// Process handle filled by RunDsUpdateOpt through ref; tmrDsOpt_Tick watches it and sets
        /// it back to null once the process has exited.
        /// </summary>
        private Process m_dsProcess = null;

        /// <summary>
        /// Guard around the mandatory update path in GeniusPlugged: while it is set, a new probe
        /// returns early. EventoTmr clears it when the device is removed.
        /// </summary>
        private bool m_Blocked = false;
        /// <summary>
        /// Makes the unsupported-device warning appear once per connection: cleared after the first
        /// warning, set again when isPlugged reports no device.
        /// </summary>
        private bool m_bNewConnet = true;
        /// <summary>
        /// True while the current connection has already been probed; GeniusPlugged does nothing
        /// while it is true, and GeniusUnPlugged clears it. It starts true, but the constructor
        /// calls GeniusUnPlugged, so the first idle tick does run a probe.
        /// </summary>
        private bool m_plugged = true;

        /// <summary>
        /// flag NoTextForm
        /// </summary>
        bool m_bNoTextForm = false;

        /// <summary>
        /// flag vergine dispositivo
        /// </summary>
        bool m_bVirgin = false;

        /// <summary>
        /// Working directory captured at construction, used as the base for the skin file and the
        /// fallback icon path. Both paths are built by plain string concatenation, which adds no
        /// separator of its own.
        /// </summary>
        string m_cCurrentPath = "";

        /// <summary>
        /// Articles fetched by bwFeedRSS_DoWork on the worker thread; null until that work
        /// finishes, after which the completion handler and the RSS methods read it on the UI
        /// thread.
        /// </summary>
        private List<RssArticle> listaFeed = null;
        /// <summary>
        /// Index into listaFeed of the article shown in the preview panel; btnNext and btnPrev move
        /// it, and a click on the preview hands it to the viewer.
        /// </summary>
        int indxCurrentFeed = 0;

        /// <summary>
        /// Set when unread articles exist; ResizeFormNews also requires the previewFeedRSS setting
        /// before it shows the panel.
        /// </summary>
        bool visualizzaAnteprima = false;
        #endregion VARIABILI

        /// <summary>
        /// The working directory is captured before anything else because the skin path below is
        /// built from it. Any exception during setup is reported with a connect-device message,
        /// after which the form closes and disposes itself.
        /// </summary>
        public frmMain()
        {
            m_cCurrentPath = Directory.GetCurrentDirectory();
            try
            {
                InitializeComponent();



                //verifco in cfg se settato path skin
                if (File.Exists(m_cCurrentPath + Properties.Settings.Default.SkinPrimaria))
                {
                    // Replaces the skin file set in the designer only when the configured file
                    // exists under the working directory; otherwise the designer value stays.
                    skinEngine1.SkinFile = m_cCurrentPath + Properties.Settings.Default.SkinPrimaria;
                }

                // Puts the device actions into their disabled, not-connected state and clears
                // m_plugged, so the first timer tick that finds an idle device runs the full probe
                // in GeniusPlugged.
                GeniusUnPlugged();

                UACSecurity.IsAdmin();
            }
            catch (Exception ex)
            {
                // If any step above throws, this fixed message is shown instead of the exception
                // text, and the form then closes.
                System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(282, "Connect your MYGenius."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Close();

                Dispose();
            }
        }

        #region Button Events
        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadProcedure();
        }

        /// <summary>
        /// Runs the download wizard modally with the polling timer stopped, so no probe uses the
        /// session while the wizard does. The wizard reports success through the
        /// bDownloadFileResult setting rather than through a return value, and
        /// DownloadDestinationFile names the saved file.
        /// </summary>
        private void DownloadProcedure()
        {
            this.Cursor = Cursors.WaitCursor;
            wizDownloadFile wizDownloadFile = new wizDownloadFile(ref m_ProcEStato);
            tmrEventi.Stop();

            wizDownloadFile.ShowDialog();

            if (Properties.Settings.Default.bDownloadFileResult)
            {
                // Reset and saved before use, so that a later wizard run that ends without success
                // does not find this run's flag still set.
                Properties.Settings.Default.bDownloadFileResult = false;
                Properties.Settings.Default.Save();

                List<string> lstFilesName = new List<string>() { Properties.Settings.Default.DownloadDestinationFile };

                // Opens a shell window on the destination folder with the downloaded file
                // selected.
                CShell32.OpenFolderAndSelectFiles(lstFilesName);


            }

            wizDownloadFile.Dispose();

            // Polling resumes, but m_plugged is left as it is, so the state from the probe before
            // the download stays on screen.
            tmrEventi.Start();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the status dialog with polling paused. Disk-file mode is the inverse of m_bVirgin,
        /// which GeniusPlugged refreshes from isVirgin on each new probe; a device reported as
        /// virgin opens with disk-file mode off. Exceptions from the dialog are caught and shown,
        /// so the timer still restarts.
        /// </summary>
        private void InfoProcedure()
        {
            this.Cursor = Cursors.WaitCursor;

            tmrEventi.Stop();

            MyGStatus frmMyGStatus = new MyGStatus(m_ProcEStato);

            if (m_bVirgin)
            {
                frmMyGStatus.m_diskFileMode = false;
            }
            else
            {
                frmMyGStatus.m_diskFileMode = true;
            }

            try
            {
                frmMyGStatus.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLang.ml.ml_string(281, "Error: \n") + ex.Message,
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            tmrEventi.Start();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After the wizard closes, GeniusUnPlugged disables the actions and clears m_plugged, so
        /// the next tick re-reads a device status that the upload may have changed. The menu route
        /// to the same wizard does not make this call.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            UploadProcedure();
            GeniusUnPlugged();
        }

        /// <summary>
        /// Same pattern as the download: the timer is stopped while the modal wizard, which shares
        /// m_ProcEStato by reference, is open; the wizard is then disposed and polling restarts.
        /// </summary>
        private void UploadProcedure()
        {
            this.Cursor = Cursors.WaitCursor;

            //Apro una finestra di WIZARD per la fase di UPLOAD
            wizUploadFile wizUploadFile = new wizUploadFile(ref m_ProcEStato);
            tmrEventi.Stop();

            wizUploadFile.ShowDialog();
            wizUploadFile.Dispose();

            this.Cursor = Cursors.Default;

            tmrEventi.Start();
        }
        #endregion Button Events

        #region private functions
        /// <summary>
        /// gestisce l'evento del timer
        /// </summary>
        private void tmrEventi_Tick(object sender, EventArgs e)
        {
            // Stopped first because a WinForms timer keeps ticking while a modal dialog runs its
            // message loop; without this, dialogs opened by EventoTmr or NewVersion could be
            // re-entered by later ticks. The timer restarts only after both have returned.
            tmrEventi.Stop();

            EventoTmr();

            NewVersion();

            tmrEventi.Start();
        }

        /// <summary>
        /// Program.m_NewVersion is cleared before the prompt, so the question is asked once each
        /// time the flag is raised, whatever the answer. Only Yes starts the update; No and Cancel
        /// both leave the program running.
        /// </summary>
        private void NewVersion()
        {
            if (Program.m_NewVersion)
            {
                Program.m_NewVersion = false;
                if (MessageBox.Show(MultiLang.ml.ml_string(580, "New updates are present.") + "\n\r" +
                                    MultiLang.ml.ml_string(581, "Close the program and proceed with the update?"),
                                    this.Text + MultiLang.ml.ml_string(582,"Update"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information)
                                    == DialogResult.Yes)
                {
                    UpdateSoftware();
                }

            }
        }

        /// <summary>
        /// Evento azionato dal timer per il controllo di presenza dispositivo e lo stato di esso (in un range di +/- 1sec)
        /// </summary>
        private void EventoTmr()
        {
            // Per-tick dispatch: no device clears the per-connection flags and shows the
            // disconnected state; a device of the wrong type only warns; an idle device goes to
            // GeniusPlugged, which does work only on the first idle tick after a disconnect; any
            // of the three SERVER statuses opens frmEcuEwb modally.
            if (m_ProcEStato.isPlugged())
            {
                // Any device type other than 0x03 is rejected here. The warning looks the type up
                // in m_DeviceType and appears once per connection, because m_bNewConnet is cleared
                // on the first warning and set again only when isPlugged turns false.
                if (m_ProcEStato.GetGeniusTypePlugged() != 0x03)
                {
                    if (m_bNewConnet)
                    {
                        m_bNewConnet = false;
                        MessageBox.Show(MultiLang.ml.ml_string(583, "Device not supported. Current Device type : ") + m_ProcEStato.m_DeviceType[m_ProcEStato.GetGeniusTypePlugged()],
                            this.Text + MultiLang.ml.ml_string(584, "Device Info"),
                                                                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Returning here leaves m_plugged and the controls unchanged, so an
                    // unsupported device keeps the state left by the previous tick.
                    return;
                }

                //Controllo lo Stato dello strumento connesso
                USBStatus code = m_ProcEStato.getUSBStatus();

                if (code == USBStatus.USBSTATUS_IDLE)
                {
                    GeniusPlugged();
                }
                else if ((code == USBStatus.USBSTATUS_SERVERPRESENT)
                    || (code == USBStatus.USBSTATUS_SERVERNEED) || (code == USBStatus.USBSTATUS_SERVEREXCHANGE))
                {
                    // For the three server statuses the dialog works with the session; once it
                    // closes, GeniusUnPlugged makes the next idle tick probe the device again.
                    frmEcuEwb frm_Ecu_Ewb = new frmEcuEwb(m_ProcEStato);
                    frm_Ecu_Ewb.ShowDialog();
                    frm_Ecu_Ewb.Dispose();
                    GeniusUnPlugged();
                }
                else
                {
                    // Any other USB status shows the disconnected state but leaves m_bNewConnet
                    // and m_Blocked as they are.
                    GeniusUnPlugged();
                }
            }
            else
            {
                // Device removed: re-arms the type warning and releases the mandatory-update
                // guard, so the next connection starts clean.
                m_bNewConnet = true;
                m_Blocked = false;
                GeniusUnPlugged();
            }

        }

        private void showSplash()
        {
            if (m_wAttesa != null)
            {
                m_wAttesa.Show();
            }
        }

        /// <summary>
        /// Focuses the main form even when no wait window exists.
        /// </summary>
        private void hideSplash()
        {
            if (m_wAttesa != null)
            {
                m_wAttesa.Hide();
            }

            this.Focus();
        }


        /// <summary>
        /// funzione chiamata quando viene rilevata la connessione del dispositivo
        /// </summary>
        private void GeniusPlugged()
        {
            // Out-values filled by isDwnl, isUpll, isUdtl and isInitialized respectively; they
            // stay false when their probe is skipped.
            bool bFileDaSTU = false;
            bool bFileAllaSTU = false;
            bool bScambioInUpdt = false;
            bool bConfigVirgin = false;

            // Collects the probe results with &=, so each probe runs only if all the earlier ones
            // succeeded, and the first failure skips the rest.
            bool bTestEstatoOperativo = true;

            // Runs only on the first idle tick after GeniusUnPlugged; while m_plugged stays true,
            // later idle ticks fall through with nothing to do.
            if (!m_plugged)
            {
                // A fresh wait window is created for each probe and shown at once.
                m_wAttesa = new CWait();
                showSplash();

                // Assumed virgin until isVirgin overwrites it just below; as an out argument it is
                // assigned by that call even when the call reports failure.
                m_bVirgin = true;

                // Set before any early return below, so a probe that stops on an error or on
                // m_Blocked is not retried until the device is removed or an action calls
                // GeniusUnPlugged.
                m_plugged = true;

                // The import, pack and log entries are enabled before the probes, so they stay
                // usable even when a later probe fails.
                importABLToolStripMenuItem.Enabled = true;
                getLogFilesToolStripMenuItem.Enabled = true;
                loadPackToolStripMenuItem.Enabled = true;
                updateFilePRTToolStripMenuItem.Enabled = true;
                importFileCRPToolStripMenuItem.Enabled = true;

                if (bTestEstatoOperativo)
                {
                    bTestEstatoOperativo &= m_ProcEStato.isVirgin(out m_bVirgin);
                }

                // When m_Blocked is set, the probe stops here with only the entries enabled above
                // available and the info action still disabled.
                if (m_Blocked)
                {
                    //Espongo messaggio informativo su impossibilità di eseguire la funzione INFO
                    hideSplash();
                    return;
                }
                // m_Blocked is held only while these label and button updates run.
                m_Blocked = true;
                // Setting Text raises lblInfo_TextChanged, which rebrands the string when a custom
                // program name is configured.
                lblInfo.Text = MultiLang.ml.ml_string(44, "Click here to visualize information about your MyGenius device.");
                lblInfo.Font = new Font(lblInfo.Font, FontStyle.Regular);
                btnInfo.Enabled = true;
                infoToolStripMenuItem.Enabled = true;
                m_Blocked = false;

                if (bTestEstatoOperativo)
                {
                    bTestEstatoOperativo &= m_ProcEStato.isDwnl(out bFileDaSTU);
                }

                if (bTestEstatoOperativo)
                {
                    bTestEstatoOperativo &= m_ProcEStato.isUpll(out bFileAllaSTU);
                }

                if (bTestEstatoOperativo)
                {
                    bTestEstatoOperativo &= m_ProcEStato.isUdtl(out bScambioInUpdt);
                }

                if (bTestEstatoOperativo)
                {
                    bTestEstatoOperativo &= m_ProcEStato.isInitialized(out bConfigVirgin);
                }

                // A failed probe shows the session's last error with polling disabled during the
                // message box, then returns without enabling download or upload.
                if (!bTestEstatoOperativo)
                {
                    Error err;

                    hideSplash();
                    err = m_ProcEStato.getLastError();
                    tmrEventi.Enabled = false;
                    System.Windows.Forms.MessageBox.Show(err.Message, err.Caption, System.Windows.Forms.MessageBoxButtons.OK, err.Icon);
                    tmrEventi.Enabled = true;
                    return;
                }


                // bRidisegno is true only when the wait-for-change query succeeds and reports no
                // pending change; a failed query leaves it false, the same as a pending change.
                bool bCambioAttesa, bRidisegno = false;
                if (m_ProcEStato.IsMyGeniusAttesaCambio(out bCambioAttesa))
                {
                    bRidisegno = !bCambioAttesa;
                }


                // The mandatory registration and update runs when the device is virgin, when the
                // configuration is virgin and no change is pending, or when the session reports
                // that an ABL is needed. Example: a virgin configuration with a pending change
                // skips this branch and reaches the locked-device warning below.
                if ((m_bVirgin)||((bConfigVirgin)&&(bRidisegno))||(m_ProcEStato.NeedMygeniusABL()))
                {
                    if (m_Blocked)
                    {
                        //Espongo messaggio informativo su impossibilità di eseguire la funzione INFO
                        hideSplash();
                        return;
                    }
                    // Held while STU_Procedure runs and released on both outcomes.
                    m_Blocked = true;
                    hideSplash();
                    if (STU_Procedure())
                    {
                        // On success the controls are reset and m_plugged cleared, so the next
                        // idle tick probes the freshly updated device. On failure m_plugged stays
                        // true and the probe is not retried until the device is reconnected.
                        GeniusUnPlugged();
                        m_Blocked = false;
                        hideSplash();
                    }
                    else
                    {
                        hideSplash();
                        System.Windows.Forms.MessageBox.Show(
                                                 MultiLang.ml.ml_string(277, "Update procedure completed with error. Retry.")
                                            , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_Blocked = false;
                    }

                    return;
                }
                else if (bConfigVirgin && !bRidisegno)
                {
                    // Virgin configuration with a change pending: the user is warned, but the
                    // probe goes on to set the download and upload controls.
                    hideSplash();
                    System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(606, "Device locked waiting for the manager brand change permission."),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Download and upload are offered only when the status allows them. The disabled
                // branch leaves the menu entries alone, since GeniusUnPlugged disabled them before
                // this probe could run.
                if (bFileDaSTU)
                {
                    lblDownDescription.Text = MultiLang.ml.ml_string(28, "Click here to start the 'Download from MyGenius' procedure. You can Download the original file of your car from the MyGenius device.");
                    lblDownDescription.Font = new Font(lblDownDescription.Font, FontStyle.Regular);
                    btnDownload.Enabled = true;
                    downloadFromToolStripMenuItem.Enabled = true;
                }
                else
                {
                    lblDownDescription.Text = MultiLang.ml.ml_string(275, "The status of your MyGenius does not permit this action.");
                    btnDownload.Enabled = false;
                }

                if (bFileAllaSTU)
                {
                    lblUplDescription.Text = MultiLang.ml.ml_string(276, "Click here to start the 'Upload to MyGenius'. Here you can upload a modified file to your MyGenius device.");
                    lblUplDescription.Font = new Font(lblUplDescription.Font, FontStyle.Regular);
                    btnUpload.Enabled = true;
                    uploadToToolStripMenuItem.Enabled = true;
                }
                else
                {
                    lblUplDescription.Text = MultiLang.ml.ml_string(275, "The status of your MyGenius does not permit this action.");
                    btnUpload.Enabled = false;
                }

                // A failure to reset the device status to NOINFO is reported but does not stop the
                // probe.
                if (!m_ProcEStato.SetMyGeniusStatus(StatiScambioFile.NOINFO))
                {
                    hideSplash();
                    Error err;
                    err = m_ProcEStato.getLastError();
                    // Within a tick the timer is already stopped, and the tick restarts it.
                    bool bTimerAttivo = tmrEventi.Enabled;
                    tmrEventi.Enabled = false;

                    System.Windows.Forms.MessageBox.Show(err.Message, err.Caption, System.Windows.Forms.MessageBoxButtons.OK, err.Icon);

                    tmrEventi.Enabled = bTimerAttivo;
                }

                string strCod = "";
                // A missing manager code closes the main form. On success the code is stored in
                // the registry, where bwFeedRSS_DoWork reads it at the next start to choose the
                // RSS feed.
                if (!m_ProcEStato.getCodManager(out strCod))
                {
                    hideSplash();
                    Error err;
                    err = m_ProcEStato.getLastError();
                    Visualizza(err);
                    Close();
                    return;
                }
                CRegKey.SetMYGLastCodCli(strCod);

                string strGosInfo = "";
                MYGeniusStatus GStatus = new MYGeniusStatus();
                // The status record supplies PrtCode and IdCode, used below for the
                // protocol-document prompt and the brand code; a failed read also closes the main
                // form.
                if (!m_ProcEStato.getMyGStatus(ref GStatus, ref strGosInfo))
                {
                    hideSplash();
                    Error err;
                    err = m_ProcEStato.getLastError();
                    Visualizza(err);
                    Close();
                    return;
                }

                string strNS = "";
                // The serial number is compared with CambioSerial for the brand-change check and
                // is paired with PrtCode for the document-prompt record.
                m_ProcEStato.getNumeroSeriale(out strNS);

                hideSplash();

                // Brand-change confirmation: STU_Procedure stores the brand code, the serial and
                // CambioOkFlag before updating the device. On a later probe of the same serial, a
                // non-empty code that differs from the stored one counts as a completed change.
                // Example: stored code X and new code Y show both family names, then Y is stored
                // and the flag cleared; an equal code leaves the flag set for later probes.
                if (Properties.Settings.Default.CambioOkFlag)
                {
                    string strCodeBrandNewBranch = string.Empty;
                    if (MyGBrandCode(GStatus, ref strCodeBrandNewBranch) && (strCodeBrandNewBranch != string.Empty)
                        && Properties.Settings.Default.CambioFamiglia != strCodeBrandNewBranch && Properties.Settings.Default.CambioSerial == strNS)
                    {
                        // With no stored family the new code is recorded without any message.
                        if (Properties.Settings.Default.CambioFamiglia != string.Empty)
                        {
                            string strPrevOldBranch = string.Empty, strNewBranch = string.Empty;
                            string strMessStampa = MultiLang.ml.ml_string(628, "Brand Change performed.");

                            if (m_ProcEStato.GetFamilyNameByFamCod(Properties.Settings.Default.CambioFamiglia, ref strPrevOldBranch) && strPrevOldBranch != string.Empty)
                            {
                                strMessStampa += "\n" + MultiLang.ml.ml_string(629, "Previous Brand:") + " " + strPrevOldBranch;
                            }

                            if (m_ProcEStato.GetFamilyNameByFamCod(strCodeBrandNewBranch, ref strNewBranch) && strNewBranch != string.Empty)
                            {
                                strMessStampa += "\n" + MultiLang.ml.ml_string(630, "New Brand:") + " " + strNewBranch;
                            }

                            MessageBox.Show(strMessStampa, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        Properties.Settings.Default.CambioFamiglia = strCodeBrandNewBranch;
                        Properties.Settings.Default.CambioOkFlag = false;
                        Properties.Settings.Default.Save();
                    }
                }

                // The protocol-document prompt needs an Internet connection, a protocol code, and
                // GetSerialProtForManDownload returning false for this serial and protocol.
                // SetSerialProtForManDownload records the pair only after the document exists and
                // the user presses OK, so declining brings the prompt back on the next probe.
                if (InternetConn.IsConnect() && GStatus.PrtCode != null && GStatus.PrtCode != "" &&
                    !CRegKey.GetSerialProtForManDownload(strNS, GStatus.PrtCode))
                {
                    m_DocProt = new DocsProtAndPlugin();
                    bool bProt = false;
                    if (GStatus.PrtCode != null && GStatus.PrtCode != "")
                        bProt = m_DocProt.VerifyDoc("FLASH_" + GStatus.PrtCode + "_MYG", "SERIAL");


                    if (bProt &&
                          MessageBox.Show(MultiLang.ml.ml_string(1904, "WARNING: the writing procedure on the vehicle requires specific operations.") + "\n" +
                                                MultiLang.ml.ml_string(1905, "Refer to the dedicated manual for more info."), this.Text,
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        // The document opens with the main form's size and location, and the pair
                        // is then recorded in the registry.
                        if (DownloadSerialMan(m_DocProt, GStatus.PrtCode))
                        {
                            CRegKey.SetSerialProtForManDownload(strNS, GStatus.PrtCode);
                        }
                    }
                }

                //Gestione attivazione/disabilitazione menu
                updateFilePRTToolStripMenuItem.Enabled = true;
                importFileCRPToolStripMenuItem.Enabled = true;
                importABLToolStripMenuItem.Enabled = true;
                loadPackToolStripMenuItem.Enabled = true;

                m_plugged = true;
            }
        }

        /// <summary>
        /// Hands the helper the main form's size and location and opens the protocol's document in
        /// the SERIAL category. Its only return statement returns true, so the caller records the
        /// pair whenever this runs.
        /// </summary>
        private bool  DownloadSerialMan(DocsProtAndPlugin docProt, string prtCode)
        {
            docProt.m_SizeWidth = this.Size.Width;
            docProt.m_SizHeight = this.Size.Height;
            docProt.m_Location = this.Location;
            docProt.b_openSerialDocsDir = false;
            if (prtCode != null && prtCode != "")
                docProt.OpenDoc("FLASH_" + prtCode + "_MYG", "SERIAL");
                            
            return true;
        }

        /// <summary>
        /// Derives the brand code from the status record: for any IdCode other than "0308" it is
        /// IdCode itself. For "0308" the GOS version is read, commas and dots are stripped and the
        /// rest parsed as a number; above 5002 the code gets "_" and the VID code appended,
        /// otherwise it becomes empty. Example: "5.0.10" gives 5010 and so "0308_" plus the VID;
        /// "5.0.2" gives 502 and an empty code. A failed device read shows the error, closes the
        /// main form and returns false.
        /// </summary>
        private bool MyGBrandCode(MYGeniusStatus GStatus, ref string codeBrand)
        {
            string strBrand = "";
            int nVIDCode = 0;



            codeBrand = GStatus.IdCode;

            if (GStatus.IdCode == "0308")
            {
                string strVersGos = "";
                if (!m_ProcEStato.getGOSVersion(ref strVersGos))
                {
                    Error err;
                    err = m_ProcEStato.getLastError();
                    Visualizza(err);
                    Close();
                    return false;
                }
                // A version string containing letters makes float.Parse throw, and the exception
                // leaves this method uncaught.
                float fGOS = float.Parse(strVersGos.Replace(",", "").Replace(".", ""));

                if (fGOS > 5002f)
                {
                    if (!m_ProcEStato.getMyGBrand(ref strBrand, ref nVIDCode))
                    {
                        Error err;
                        err = m_ProcEStato.getLastError();
                        Visualizza(err);
                        Close();
                        return false;
                    }
                    codeBrand += "_" + nVIDCode;
                }
                else
                {
                    codeBrand = string.Empty;
                }
            }

            return true;
        }

        /// <summary>
        /// Effettua la trafila iniziale
        /// </summary>
        private bool STU_Procedure()
        {
            // The wait cursor is restored in the finally block on every exit path, including the
            // early returns below.
            this.Cursor = Cursors.WaitCursor;
            bool bProcOk = true;
            bool bResiDis = false;
            bool bResiMan = false;
            // The user is told the update is mandatory before any device read; there is no way to
            // decline here.
            MessageBox.Show(MultiLang.ml.ml_string(274, "Your MyGenius need a mandatory update. \nCheck your Internet connection, and that your firewall \ndoes not block the application from accessing Internet."),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

            try
            {
                string strSerialeMyGenius = "";
                string strCodManager;
                MYGeniusStatus GStatus = new MYGeniusStatus();

                // A missing manager code, serial or status returns false before registration;
                // GeniusPlugged then shows its generic failed-update message.
                if (!m_ProcEStato.getCodManager(out strCodManager))
                {
                    bProcOk = false;
                    return bProcOk;
                }

                if (!m_ProcEStato.getNumeroSeriale(out strSerialeMyGenius))
                {
                    bProcOk = false;
                    return bProcOk;
                }

                //prelevo parametri
                string strCodeBrand = "";
                // strCodeBrand receives a string from getMyGStatus here and is then overwritten by
                // MyGBrandCode below.
                if (!m_ProcEStato.getMyGStatus(ref GStatus, ref strCodeBrand))
                {
                    bProcOk = false;
                    return bProcOk;
                }

                //Registro il servizio
                bProcOk &= STUGest.RegistraServizio(strSerialeMyGenius, strCodManager);
                // Both branches set bResiDis to true, so the brand memo and the device update run
                // whatever RegistraServizio returned, while bProcOk keeps the registration result
                // for the final return. Example: registration fails and the device update
                // succeeds, so no error box appears here, the method returns false and
                // GeniusPlugged reports a failed update.
                if (!bProcOk)
                {
                    bResiDis = true;

                }
                else
                {
                    bResiDis = true;//bProcOk è true
                }



                if (bResiDis)
                {
                    //gestione speciale della registrazione memoria Filtro modifiche cambio marchio
                    if (MyGBrandCode(GStatus, ref strCodeBrand) && strCodeBrand != string.Empty)
                    {
                        // The brand code, serial and pending flag are stored before the update, so
                        // the first probe after it can compare codes and announce a brand change;
                        // an empty code skips the memo.
                        Properties.Settings.Default.CambioFamiglia = strCodeBrand;
                        Properties.Settings.Default.CambioSerial = strSerialeMyGenius;
                        Properties.Settings.Default.CambioOkFlag = true;
                        Properties.Settings.Default.Save();
                    }

                    // true marks this as the mandatory update, unlike UpdateControllato, which
                    // passes false; the polling timer is handed over by reference.
                    bResiMan = m_ProcEStato.UpdateDevice(ref tmrEventi, true);

                }

                if ((!bResiDis) || (!bResiMan))
                {

                    // A locally built error; each failed step adds its line, and the last matching
                    // check sets MessageNumber, which Visualizza shows in brackets.
                    Error err = new Error(0, ErrorSource.DLL);
                    err.Message = "";
                    err.SimpleMessage = "";

                    if (!bResiDis)
                    {
                        err.Message += MultiLang.ml.ml_string(272, "Registration did not succeed.\n");
                        err.MessageNumber = 1001;
                    }
                    if (!bResiMan)
                    {
                        err.Message += MultiLang.ml.ml_string(270, "GOS update did not succeed.\n");
                        err.MessageNumber = 1002;
                    }

                    Visualizza(err);
                    return false;
                }
            }
            catch (Exception ex)
            {
                bProcOk = false;
                // Any exception is shown in a plain message box and turns the result into false.
                System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(269, "An error occurred: \n") + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return bProcOk;
        }

        /// <summary>
        /// funzione chiamata quando viene rilevata la disconnessione del dispositivo
        /// </summary>
        private void GeniusUnPlugged()
        {
            //Cose da fare quando non è collegato il dispositivo/server
            string strDescrizione = MultiLang.ml.ml_string(268, "Connect your MyGenius device to access this feature.");
            // Resets the texts that GeniusPlugged sets; the TextChanged handlers rebrand the new
            // strings.
            lblDownDescription.Enabled = true;
            lblDownDescription.Text = strDescrizione;
            btnDownload.Enabled = false;
            downloadFromToolStripMenuItem.Enabled = false;

            lblUplDescription.Text = strDescrizione;
            btnUpload.Enabled = false;
            uploadToToolStripMenuItem.Enabled = false;

            lblInfo.Text = strDescrizione;
            btnInfo.Enabled = false;
            infoToolStripMenuItem.Enabled = false;
            getLogFilesToolStripMenuItem.Enabled = false;

            //Gestione attivazione/disabilitazione menu
            importABLToolStripMenuItem.Enabled = false;
            loadPackToolStripMenuItem.Enabled = false;
            updateFilePRTToolStripMenuItem.Enabled = false;
            importFileCRPToolStripMenuItem.Enabled = false;

            // Clearing this is what lets GeniusPlugged run again, which is why device-changing
            // actions call this method to force a fresh probe on the next idle tick.
            m_plugged = false;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // No preview is wanted yet, so the form starts at its compact height until the RSS
            // worker finishes.
            ResizeFormNews();

            // A custom program name hides the preview toggle and its separator at load.
            if(Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                disableRSSPreviewToolStripMenuItem.Visible = false;
                toolStripSeparator4.Visible = false;
            }
            if (!Properties.Settings.Default.previewFeedRSS)
            {
                disableRSSPreviewToolStripMenuItem.Text = MultiLang.ml.ml_string(640,"Enable RSS Preview");
            }

            // Turns off the HTTP "Expect: 100-continue" handshake for web requests created
            // afterwards in this process, so request bodies are sent without waiting for an
            // interim server reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            // A library version mismatch offers the software update and then hides the form and
            // exits whatever the answer; the polling timer is not started in that case.
            if (!m_ProcEStato.isCorrectVersion())
            {
                if (MessageBox.Show(MultiLang.ml.ml_string(370, "Unable to find the correct version of the DWGeniusCom dll.\n Do you want to start a software upgrade? "),
                    MultiLang.ml.ml_string(371, "Software upgrade"),
                       MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    UpdateSoftware();
                }

                this.Visible = false;

                Application.Exit();
            }
            else
            {
                // Polling starts only here, after the version check has passed, with a one-second
                // interval.
                this.tmrEventi.Interval = 1000;
                this.tmrEventi.Start();
            }

            // The resource text holds a backslash followed by n; this turns it into a real line
            // break.
            btnDownload.Text = btnDownload.Text.Replace("\\n", "\n");

            // The icon is taken from the AppData setting path first and the working directory
            // second; with neither file present the designer icon stays.
            if (File.Exists(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon))
            {
                this.Icon = Icon.ExtractAssociatedIcon(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon);
            }
            else if (File.Exists(m_cCurrentPath + Properties.Settings.Default.Icon))
            {
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(m_cCurrentPath + Properties.Settings.Default.Icon);
            }

            if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                this.Text = this.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);

                // With a custom name, captions longer than 25 characters get the name swapped in
                // place, while shorter ones get a line break before it so the button text wraps
                // there. Example: a 20-character caption becomes two lines; a 30-character one
                // stays on one line.
                if (btnDownload.Text.Length > 25)
                {
                    btnDownload.Text = btnDownload.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                }
                else
                {
                    btnDownload.Text = btnDownload.Text.Replace("MyGenius", "\n" + Properties.Settings.Default.NameProgram);
                }
                if (btnUpload.Text.Length > 25)
                {
                    btnUpload.Text = btnUpload.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                }
                else
                {
                    btnUpload.Text = btnUpload.Text.Replace("MyGenius", "\n" + Properties.Settings.Default.NameProgram); 
                }
                btnUpload.Text = btnUpload.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                downloadFromToolStripMenuItem.Text = downloadFromToolStripMenuItem.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                uploadToToolStripMenuItem.Text = uploadToToolStripMenuItem.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                updateToolStripMenuItem.Text = updateToolStripMenuItem.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                aboutToolStripMenuItem.Text = aboutToolStripMenuItem.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                lblDownDescription.Text = lblDownDescription.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                lblUplDescription.Text = lblUplDescription.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                lblInfo.Text = lblInfo.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                lblUpdate.Text = lblUpdate.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);

                //MyGenius specifico
                softwareManualToolStripMenuItem.Visible = false;
            }

            // The version comes from the executing assembly in its four-part
            // major.minor.build.revision form.
            lblVer.Text = "Rev. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            
            // Starts the RSS fetch off the UI thread; pbRSSWait stays visible until the completion
            // handler hides it.
            bwFeedRSS.RunWorkerAsync();
            
        }

        #endregion private functions

       

        /// <summary>
        /// UpdateScelta is told whether a device is connected, and Cancel leaves everything as it
        /// is. A device update without a software update calls GeniusUnPlugged, so the next tick
        /// re-probes; when the software update is chosen too, UpdateSoftware may close the form
        /// straight after.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            UpdateScelta wUpdateScelta = new UpdateScelta(m_plugged);
            wUpdateScelta.ShowDialog();
            if (wUpdateScelta.DialogResult == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            if (wUpdateScelta.chkDevice.CheckState == CheckState.Checked)
            {
                UpdateControllato();

                if (wUpdateScelta.chkSoftware.CheckState != CheckState.Checked)
                {
                    GeniusUnPlugged();
                }
            }

            if (wUpdateScelta.chkSoftware.CheckState == CheckState.Checked)
            {
                UpdateSoftware();
            }
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Voluntary device update. It returns without any message when the configuration is virgin
        /// and a change is pending or the change query failed; otherwise it calls UpdateDevice with
        /// false. An isInitialized failure is shown with polling disabled during the message box.
        /// </summary>
        private void UpdateControllato()
        {
            bool bConfigVirgin = false;
            if (!m_ProcEStato.isInitialized(out bConfigVirgin))
            {
                Error err;
                err = m_ProcEStato.getLastError();
                tmrEventi.Enabled = false;
                System.Windows.Forms.MessageBox.Show(err.Message, err.Caption, System.Windows.Forms.MessageBoxButtons.OK, err.Icon);
                tmrEventi.Enabled = true;
                return;
            }

            bool bCambioAttesa, bRidisegno = false;
            if (m_ProcEStato.IsMyGeniusAttesaCambio(out bCambioAttesa))
            {
                bRidisegno = !bCambioAttesa;
            }

            if ((bConfigVirgin)&&(!bRidisegno))
            {
                return;
            }


            m_ProcEStato.UpdateDevice(ref tmrEventi,false);
            
        }
        

        /// <summary>
        /// Launches the external updater for this client. NO_ERROR closes the main form and returns
        /// true; a lastError of -1 returns true with the form still open; a user cancel shows an
        /// information message and any other code shows the DsError name, both returning false.
        /// </summary>
        private bool UpdateSoftware()
        {
            GestioneDsUpdate gestioneDsUpdate = new GestioneDsUpdate();
            gestioneDsUpdate.dsArgument = GestioneDsUpdate.MYGCLIENT;
            gestioneDsUpdate.RunDsUpdate();
            if (gestioneDsUpdate.lastError == (int)DsError.NO_ERROR)
            {
                Close();
            }
            else if (gestioneDsUpdate.lastError != -1)
            {
                if (gestioneDsUpdate.lastError != (int)DsError.DSSTART_USERCANC)
                {
                    MessageBox.Show(MultiLang.ml.ml_string(267, "An error occurred while opening DSUpdate\n[") + ((DsError)gestioneDsUpdate.lastError).ToString() + "]", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string strMessaggio = MultiLang.ml.ml_string(283, "MyGenius Client: software update cancelled.\n");
                    if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                        strMessaggio = strMessaggio.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                    }
                    MessageBox.Show(strMessaggio,
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Remembers the chosen file's folder for the next dialog. The file is first read as a
        /// remote-activation XML document; exactly one Activation entry makes it an activation,
        /// which the device must accept and which is applied through RemoteConfiguration instead of
        /// a plain upload. Anything else goes to ABLUpload.
        /// </summary>
        private void ABLProcedure()
        {
            ofdABL.InitialDirectory = Properties.Settings.Default.ABLFolder;
            ofdABL.Filter = "ABL file (*.abl)|*.abl|All files (*.*)|*.*";
            ofdABL.FileName = "*.abl";
            ofdABL.Title = MultiLang.ml.ml_string(289, "Select ABL file to upload");

            if (ofdABL.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.ABLFolder = Path.GetDirectoryName(ofdABL.FileName);
                Properties.Settings.Default.Save();

                #region activation check
                //inserito controllo super speciale specifico attivazione per evitare danni utente
                bool bIsActivation = false;
                try
                {
                    RemoteActivation rmAttivation = new RemoteActivation();
                    rmAttivation.ReadXml(ofdABL.FileName);
                    // Zero or several Activation entries leave bIsActivation false, so the file is
                    // uploaded like any other ABL.
                    if (rmAttivation.Activation.Count == 1)
                    {
                        bIsActivation = true;
                        bool bIsabled = false;
                        // The device is asked whether it accepts an activation ABL; a failed query
                        // shows the session error with a generic prefix and stops.
                        if (!m_ProcEStato.isAccettaABLAttivazione(out bIsabled))
                        {
                            Error err;
                            err = m_ProcEStato.getLastError();
                            err.SimpleMessage = MultiLang.ml.ml_string(273, "An error occurred: ");
                            Visualizza(err);
                            return;
                        }

                        if (!bIsabled)
                        {
                            string stringa = MultiLang.ml.ml_string(523,"The MyGenius can not accept this ABL file.");
                            if (Properties.Settings.Default.NameProgram != "MyGenius" &&
                                Properties.Settings.Default.NameProgram != ""){
                                    stringa = stringa.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                            }
                            System.Windows.Forms.MessageBox.Show(stringa,
                                                                this.Text + " " + MultiLang.ml.ml_string(522, "Import ABL"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // RemoteConfiguration receives the parsed document rather than the file
                        // name.
                        if (!m_ProcEStato.RemoteConfiguration(rmAttivation))
                        {
                            Visualizza(m_ProcEStato.getLastError());
                            return;
                        }

                        string strMessaggio = MultiLang.ml.ml_string(573, "ABL file correctly loaded.\n\nWarning! MyGenius configurations have been modified, it's obligatory to update the MyGenius in order to make modifications effective."); 
                        if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                            strMessaggio = strMessaggio.Replace("MyGenius", Properties.Settings.Default.NameProgram);
                        }
                        System.Windows.Forms.MessageBox.Show(strMessaggio,
                                                                 this.Text,
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After the activation is applied, GeniusUnPlugged makes the next tick
                        // probe the device again.
                        GeniusUnPlugged();
                        return;
                    }
                }
                catch (XmlException)
                {
                }
                catch (Exception ex)
                {
                    Error err = new Error(0, ErrorSource.DLL);
                    err.Message = MultiLang.ml.ml_string(287, "An error occurred:\n") + ex.Message;
                    err.Caption = MultiLang.ml.ml_string(202, "Error");
                    err.Icon = MessageBoxIcon.Error;
                    err.SimpleMessage = "";
                    Visualizza(err);
                    return;
                }
                #endregion

                // An XmlException from ReadXml lands here with bIsActivation false, so a file that
                // is not such an XML document proceeds to the ordinary upload.
                if (bIsActivation)
                    return;

                // A failed upload shows the session's last error and leaves the controls
                // unchanged.
                if (!m_ProcEStato.ABLUpload(ofdABL.FileName))
                {
                    Error err = m_ProcEStato.getLastError();
                    Visualizza(err);
                    return;
                }

                System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(286, "ABL uploaded successfully"), this.Text,
                   MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A successful upload resets the controls so that the next tick re-reads the
                // device.
                GeniusUnPlugged();
            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            InfoProcedure();
        }

        #region Menu Events
        /// <summary>
        /// The menu route brackets the wizard with Disconnect and Connect on the session, unlike
        /// the upload button, and does not call GeniusUnPlugged afterwards.
        /// </summary>
        private void uploadToMyGeniusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_ProcEStato.Disconnect();
            UploadProcedure();
            m_ProcEStato.Connect();
        }

        private void downloadFromMyGeniusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DownloadProcedure();
        }

        /// <summary>
        /// Same Disconnect and Connect bracket around the ABL import.
        /// </summary>
        private void importABLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_ProcEStato.Disconnect();
            ABLProcedure();
            m_ProcEStato.Connect();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();

            Dispose();
        }

        /// <summary>
        /// Menu twin of btnUpdate_Click, without the wait cursor.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateScelta wUpdateScelta = new UpdateScelta(m_plugged);
            wUpdateScelta.ShowDialog();
            if (wUpdateScelta.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (wUpdateScelta.chkDevice.CheckState == CheckState.Checked)
            {
                UpdateControllato();

                if (wUpdateScelta.chkSoftware.CheckState != CheckState.Checked)
                {
                    GeniusUnPlugged();
                }
            }

            if (wUpdateScelta.chkSoftware.CheckState == CheckState.Checked)
            {
                UpdateSoftware();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AboutBox = new AboutBox();
            try
            {
                AboutBox.ShowDialog();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds one message: SimpleMessage, then a line with the error code in parentheses
        /// followed by Message, then the message number in brackets when it is non-zero. Example:
        /// number 1002 puts "[1002]" on the last line; number 0 leaves that line empty.
        /// </summary>
        public void Visualizza(Error err)
        {
            string strErrMes = "";

            if (err.MessageNumber != 0)
            {
                strErrMes = "[" + err.MessageNumber.ToString() + "]";
            }

            MessageBox.Show(err.SimpleMessage + "\n(" + err.errCode + ") " + err.Message + "\n" + strErrMes, err.Caption, MessageBoxButtons.OK, err.Icon);
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InfoProcedure();
        }

        /// <summary>
        /// funzione per l'esecuzione del programma ds update
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the external updater in options mode; the process handle comes back in
            // m_dsProcess for tmrDsOpt_Tick. The error text here is not passed through MultiLang.
            ProcessStartInfo startInfo = new ProcessStartInfo();
            GestioneDsUpdate gestioneDsUpdate = new GestioneDsUpdate();

            gestioneDsUpdate.RunDsUpdateOpt(ref m_dsProcess);
            if (gestioneDsUpdate.lastError != (int)DsError.NO_ERROR)
            {
                MessageBox.Show("An error occurred while opening DSUpdate\n" + "[" + ((DsError)gestioneDsUpdate.lastError).ToString() + "]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Polls the options process: once it has exited, or when no process was stored, the main
        /// form is enabled again and this timer stops.
        /// </summary>
        private void tmrDsOpt_Tick(object sender, EventArgs e)
        {
            if (m_dsProcess != null)
            {
                if (m_dsProcess.HasExited)
                {
                    tmrDsOpt.Stop();
                    this.Enabled = true;
                    tmrDsOpt.Enabled = false;
                    tmrDsOpt.Stop();
                    m_dsProcess = null;
                }
            }
            else
            {
                this.Enabled = true;
                tmrDsOpt.Enabled = false;
                tmrDsOpt.Stop();
            }
        }

        private void selectLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLingua wfrmLanguageSelected = new frmLingua();

            wfrmLanguageSelected.ShowDialog();
        }

        private void getLogFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<MyGeniusLog> lstMyGenFilesLog = new List<MyGeniusLog>();
            {

                // The log dialog shares the session by reference, so polling is paused while it is
                // open.
                tmrEventi.Stop();

                LogFiles frmLogFiles = new LogFiles(ref m_ProcEStato);

                frmLogFiles.ShowDialog();

                tmrEventi.Start();
            }
        }

        /// <summary>
        /// Same Disconnect and Connect bracket around the pack update.
        /// </summary>
        private void loadPackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_ProcEStato.Disconnect();
            UpdateFromPack();
            m_ProcEStato.Connect();
        }

        /// <summary>
        /// Starts in the last pack folder, or in the user's Documents folder when none is saved,
        /// and stores the chosen folder before the upload. A failed update shows the session error;
        /// success resets the controls so the next tick re-probes.
        /// </summary>
        private void UpdateFromPack()
        {
            //modifiche utile x visualizzazione di default delle cartelle
            string strDirDefPackFile = Properties.Settings.Default.PACKFolder;

            if (strDirDefPackFile == "")
            {
                strDirDefPackFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            ofdPACK.InitialDirectory = strDirDefPackFile;
            ofdPACK.Filter = "Pack file (*.cab)|*.cab|All files (*.*)|*.*";
            ofdPACK.FileName = "*Pack.cab";
            ofdPACK.Title = MultiLang.ml.ml_string(542, "Select PACK file to upload");

            if (ofdPACK.ShowDialog() == DialogResult.OK)
            {
               
                Properties.Settings.Default.PACKFolder = Path.GetDirectoryName(ofdPACK.FileName);
                Properties.Settings.Default.Save();
                if (!m_ProcEStato.Update(ofdPACK.FileName))
                {
                    Error err = m_ProcEStato.getLastError();
                    Visualizza(err);
                    return;
                }
            
                System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(543, "PACK uploaded successfully"), this.Text,
                   MessageBoxButtons.OK, MessageBoxIcon.Information);

                GeniusUnPlugged();
            }
        }

        /// <summary>
        /// PRT and CRP imports share openFileDialog1, so each handler sets its own filter, file
        /// name and title before showing it. A failure shows the session error; neither import
        /// calls GeniusUnPlugged.
        /// </summary>
        private void updateFilePRTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Imposta il filtro per i file
            openFileDialog1.Filter = "PRT File|*.prt|All files (*.*)|*.*";
            openFileDialog1.FileName = "*.prt";
            openFileDialog1.Title = MultiLang.ml.ml_string(585, "Select prt File to Upload");

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!m_ProcEStato.ImportFile("\\System\\Protocol", openFileDialog1.FileName))
                {
                    Error err = m_ProcEStato.getLastError();
                    Visualizza(err);
                }
            }
        }

        private void importFileCRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Imposta il filtro per i file
            openFileDialog1.Filter = "CRP File|*.crp|All files (*.*)|*.*";
            openFileDialog1.FileName = "*.crp";
            openFileDialog1.Title = MultiLang.ml.ml_string(586, "Select crp File to Upload");

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                if (!m_ProcEStato.ImportFile("\\System\\CRP", openFileDialog1.FileName))
                {
                    Error err = m_ProcEStato.getLastError();
                    Visualizza(err);
                }
            }
        }
        #endregion Menu Events

        /// <summary>
        /// Rebrands any text assigned to this label, so GeniusPlugged and GeniusUnPlugged can
        /// assign default-named strings and have the configured name swapped in here.
        /// </summary>
        private void lblDownDescription_TextChanged(object sender, EventArgs e)
        {
            if(Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                lblDownDescription.Text = lblDownDescription.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
            }
        }

        private void lblInfo_TextChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                lblInfo.Text = lblInfo.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
            }
        }

        private void lblUplDescription_TextChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != ""){
                lblUplDescription.Text = lblUplDescription.Text.Replace("MyGenius", Properties.Settings.Default.NameProgram);
            }
        }

        /// <summary>
        /// The request is sent only when the wait-for-change query succeeds and reports nothing
        /// pending; a pending change shows the locked warning, and a failed query is treated as a
        /// connection problem. After a successful request the status is reset to NOINFO; a failure
        /// there is shown, but the confirmation still follows.
        /// </summary>
        private void brandChangeRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bCambioAttesa;
            if (m_ProcEStato.IsMyGeniusAttesaCambio(out bCambioAttesa))
            {
                if (!bCambioAttesa)
                {
                    if (MessageBox.Show(MultiLang.ml.ml_string(597, "Confirm Forced reset / Brand change request?"),
                        MultiLang.ml.ml_string(608, "Forced reset / Brand change request"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A failed request shows the session error with polling disabled during
                        // the message box and stops before the status reset.
                        if (!m_ProcEStato.ReqMyGeniusChangeFam())
                        {
                            Error err;
                            err = m_ProcEStato.getLastError();

                            tmrEventi.Enabled = false;
                            System.Windows.Forms.MessageBox.Show(err.Message, err.Caption, System.Windows.Forms.MessageBoxButtons.OK, err.Icon);
                            tmrEventi.Enabled = true;

                            return;
                        }

                        if (!m_ProcEStato.SetMyGeniusStatus(StatiScambioFile.NOINFO))
                        {
                            Error err;
                            err = m_ProcEStato.getLastError();

                            tmrEventi.Enabled = false;
                            System.Windows.Forms.MessageBox.Show(err.Message, err.Caption, System.Windows.Forms.MessageBoxButtons.OK, err.Icon);
                            tmrEventi.Enabled = true;
                        }

                        MessageBox.Show(MultiLang.ml.ml_string(605, "Forced reset / Brand change request confirmed.     "),
                            MultiLang.ml.ml_string(598, "Forced reset / Brand change request"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(MultiLang.ml.ml_string(606, "Device locked waiting for the manager brand change permission."),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                //messaggio manca finestra di errore che una connessione internet necessaria
                MessageBox.Show("Check you internet connection and that your firewall does not clock the application from accessing to internet\u200F", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Toggles the two entries independently: Available reads false while an item is hidden, so
        /// each click flips its visibility and enabled state together. GeniusPlugged and
        /// GeniusUnPlugged change only Enabled, so a hidden entry stays hidden across connections.
        /// </summary>
        private void riabilitaFinestreObsoleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (importABLToolStripMenuItem.Available==false)
            {
                importABLToolStripMenuItem.Enabled = true;
                importABLToolStripMenuItem.Visible = true;
            }
            else
            {
                importABLToolStripMenuItem.Enabled = false;
                importABLToolStripMenuItem.Visible = false;
            }

            if (loadPackToolStripMenuItem.Available == false)
            {
                loadPackToolStripMenuItem.Enabled = true;
                loadPackToolStripMenuItem.Visible = true;
            }
            else
            {
                loadPackToolStripMenuItem.Enabled = false;
                loadPackToolStripMenuItem.Visible = false;
            }
        }

        private void rSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadRss(0);
        }

        private void btnRss_Click(object sender, EventArgs e)
        {
            LoadRss(0);
        }

        /// <summary>
        /// Opens the viewer at the given article, then recounts the unread articles and rewrites
        /// the " (n)" suffix that RunWorkerCompleted first appended. Example: "Text (3)" becomes
        /// "Text (2)" after one article is read. Does nothing while the list is null or empty.
        /// </summary>
        private void LoadRss(int idSelectedFeed)
        {
            if (listaFeed != null && listaFeed.Count > 0)
            {
                RSS rssViewer = new RSS();
                rssViewer.indiceFeedSelezionato = idSelectedFeed;
                //Recupero feed RSS
                rssViewer.listaFeed = listaFeed;

                rssViewer.ShowDialog();
                CRSS cRss = new CRSS();
                int feedLetti = cRss.getNumFeedLetti(listaFeed);
                // With no unread articles left the suffix is removed; the try blocks absorb the
                // exception Substring raises when a text carries no " (" at all.
                if (listaFeed.Count - feedLetti > 0)
                {
                    rSSToolStripMenuItem.Text = rSSToolStripMenuItem.Text.Substring(0, rSSToolStripMenuItem.Text.IndexOf(" ("));
                    rSSToolStripMenuItem.Text += " (" + (listaFeed.Count - feedLetti) + ")";
                    btnRss.Text = btnRss.Text.Substring(0, btnRss.Text.IndexOf(" ("));
                    btnRss.Text += " (" + (listaFeed.Count - feedLetti) + ")";
                }
                else
                {
                    try
                    {
                        rSSToolStripMenuItem.Text = rSSToolStripMenuItem.Text.Substring(0, rSSToolStripMenuItem.Text.IndexOf(" ("));
                    }
                    catch (Exception ex) { }
                    try
                    {
                        btnRss.Text = btnRss.Text.Substring(0, btnRss.Text.IndexOf(" ("));
                    }
                    catch (Exception ex) { }
                }
                GestioneAnteprimaNewsRSS(feedLetti);
            }
        }

        /// <summary>
        /// With unread articles the preview is shown on the first article flagged isNew, and the
        /// unread count decides whether the arrows are enabled; with none it is hidden and reset to
        /// the first article.
        /// </summary>
        private void GestioneAnteprimaNewsRSS(int feedLetti)
        {
            if (listaFeed.Count - feedLetti > 0)
            {
                visualizzaAnteprima = true;
                ResizeFormNews();
                // The list is walked in order and the first new article wins; the unread count
                // comes from CRSS, not from this walk.
                foreach (RssArticle feed in listaFeed)
                {
                    if (feed.isNew)
                    {
                        indxCurrentFeed = listaFeed.IndexOf(feed);
                        PopolaAnteprimaRSS(listaFeed.Count - feedLetti);
                        break;
                    }
                    //Mi prendo il primo non letto
                }
            }
            else
            {
                visualizzaAnteprima = false;
                indxCurrentFeed = 0;
                PopolaAnteprimaRSS(0);
                ResizeFormNews();
            }
        }

        /// <summary>
        /// The title is cut near 50 characters and the text near 70 by GetShortText. An unread
        /// count of 1 disables both arrows; the arrow handlers pass -1 so they stay enabled. An
        /// index out of range blanks both labels.
        /// </summary>
        private void PopolaAnteprimaRSS(int numFeedNonLetti)
        {
            if (listaFeed.Count > 0)
            {
                lblTitle.Location = new Point(6, lblTitle.Location.Y);
                try
                {
                    lblTitle.Text = GetShortText(listaFeed[indxCurrentFeed].title, 50);
                    lblText.Text = GetShortText(listaFeed[indxCurrentFeed].description, 70);
                }
                catch (Exception ex)
                {
                    lblTitle.Text = "";
                    lblText.Text = "";
                }
                if (numFeedNonLetti == 1)
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Plain-text preview: tags are removed with a non-greedy pattern, line feeds dropped, and
        /// a set of named entities decoded when an ampersand is present. Text shorter than the
        /// limit is returned whole; otherwise it is cut at the first space at or after the limit
        /// and given "...". Example: limit 50 with the first such space at index 53 returns 53
        /// characters plus "...". Any failure, such as a null description, yields an empty string.
        /// </summary>
        private string GetShortText(string description, int lunghezzaPreview)
        {
            string shortText = "";
            try
            {
                description = Regex.Replace(description, "<.*?>", string.Empty);
                description = description.Replace("\n", string.Empty);
                if (description.Contains("&"))
                {
                    description = description.Replace("&nbsp;", " ");
                    description = description.Replace("&lt;", "<");
                    description = description.Replace("&gt;", ">");
                    // "&amp;" is decoded after "&lt;" and "&gt;", so "&amp;lt;" ends as "&lt;"
                    // rather than "<".
                    description = description.Replace("&amp;", "&");
                    description = description.Replace("&quot;", "\"");
                    description = description.Replace("&apos;", "'");
                    description = description.Replace("&cent;", "¢");
                    description = description.Replace("&pound;", "£");
                    description = description.Replace("&yen;", "¥");
                    description = description.Replace("&euro;", "€");
                    description = description.Replace("&copy;", "©");
                    description = description.Replace("&reg;", "®");
                    description = description.Replace("&rsquo;", "'");
                    description = description.Replace("&aacute;", "á");
                    description = description.Replace("&agrave;", "à");
                    description = description.Replace("&eacute;", "é");
                    description = description.Replace("&egrave;", "è");
                    description = description.Replace("&iacute;", "í");
                    description = description.Replace("&igrave;", "ì");
                    description = description.Replace("&oacute;", "ó");
                    description = description.Replace("&ograve;", "ò");
                    description = description.Replace("&uacute;", "ú");
                    description = description.Replace("&ugrave;", "ù");
                    description = description.Replace("&quot;", "\"");
                    description = description.Replace("&ldquo;", "“");
                    description = description.Replace("&rdquo;", "”");
                    description = description.Replace("&lsquo;", "‘");
                    description = description.Replace("&rsquo;", "’");
                }
                if (description.Length < lunghezzaPreview)
                {
                    lunghezzaPreview = description.Length;
                    shortText = description.Substring(0, (lunghezzaPreview));
                }
                else
                {
                    try
                    {
                        // When no space exists at or after the limit, IndexOf returns -1,
                        // Substring throws ArgumentOutOfRangeException and the catch below cuts at
                        // exactly the limit. Text exactly as long as the limit also ends there and
                        // comes back whole with "..." appended.
                        shortText = description.Substring(0, description.IndexOf(" ", (lunghezzaPreview))) + "...";
                    }
                    catch (IndexOutOfRangeException)
                    {
                        shortText = description.Substring(0, (lunghezzaPreview)) + "...";
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        shortText = description.Substring(0, (lunghezzaPreview)) + "...";
                    }
                }
            }
            catch (Exception ex)
            {
                shortText = "";
            }
            return shortText;
        }

        /// <summary>
        /// Showing the preview needs both unread articles and the previewFeedRSS setting; it sets
        /// the height to 545 and moves the version label and the frame down. When the preview is
        /// wanted but the setting is off, nothing changes.
        /// </summary>
        private void ResizeFormNews()
        {
            if (visualizzaAnteprima)
            {
                if (Properties.Settings.Default.previewFeedRSS)
                {
                    gbRSSPreview.Visible = true;
                    this.Size = new Size(this.Size.Width, 545);
                    lblVer.Location = new Point(lblVer.Location.X, 452);
                    groupBox1.Location = new Point(groupBox1.Location.X, 458);
                }
            }
            else
            {
                gbRSSPreview.Visible = false;
                // Hiding traces as: a height of 510 becomes 435, 435 stays, and any other height
                // becomes 470; the label and frame then move back up.
                if (this.Size.Height == 510)
                {
                    this.Size = new Size(this.Size.Width, 435);
                }
                if (this.Size.Height != 435)
                {
                    this.Size = new Size(this.Size.Width, 470);
                }
                lblVer.Location = new Point(lblVer.Location.X, 372);
                groupBox1.Location = new Point(groupBox1.Location.X, 378);
            }
        }

        /// <summary>
        /// Moves backwards through the list, wrapping from the first article to the last, and stops
        /// at the first article flagged isNew. The loop runs at most Count+1 steps, so with no new
        /// article it stops after one full round. Example: Count 4, index 1, only index 3 new:
        /// steps to 0, wraps to 3 and stops.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= listaFeed.Count; i++)
            {
                indxCurrentFeed--;
                if (indxCurrentFeed < 0)
                {
                    indxCurrentFeed = listaFeed.Count - 1;
                }
                if (listaFeed[indxCurrentFeed].isNew == true)
                {
                    break;
                }
            }


            PopolaAnteprimaRSS(-1);
        }

        /// <summary>
        /// Mirror of btnNext_Click: moves forward and wraps past the end to index 0.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= listaFeed.Count; i++)
            {
                indxCurrentFeed++;
                if (indxCurrentFeed >= listaFeed.Count)
                {
                    indxCurrentFeed = 0;
                }
                if (listaFeed[indxCurrentFeed].isNew == true)
                {
                    break;
                }
            }

            PopolaAnteprimaRSS(-1);
        }

        /// <summary>
        /// Clicks on the preview title, icon or text open the viewer at the article shown.
        /// </summary>
        private void lblTitle_Click(object sender, EventArgs e)
        {
            LoadRss(indxCurrentFeed);
        }

        private void pbRSSNew_Click(object sender, EventArgs e)
        {
            LoadRss(indxCurrentFeed);
        }

        private void lblText_Click(object sender, EventArgs e)
        {
            LoadRss(indxCurrentFeed);
        }

        /// <summary>
        /// Runs on the worker thread. With the default program name the feed is fetched with the
        /// last manager code saved by GeniusPlugged, or an empty code when none is stored. With a
        /// custom name it is fetched only when that code starts with "C"; otherwise the list is
        /// empty, which hides the RSS controls on completion. The result goes to listaFeed for
        /// RunWorkerCompleted.
        /// </summary>
        private void bwFeedRSS_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //recupero rss new
            List<string> serviziAttivi = new List<string>();
            serviziAttivi.Add("RACE - MyGenius");
            
            CRSS cRss = new CRSS();
            if (Properties.Settings.Default.NameProgram == "MyGenius" || Properties.Settings.Default.NameProgram == "")
            {
                string codCli;
                if (!CRegKey.GetMYGLastCodCli(out codCli))
                {
                    codCli = "";
                }
                listaFeed = cRss.getRSS(50, serviziAttivi, codCli);
                return;
            }
            else
            {
                //mygenius cli
                string codCli;
                if (!CRegKey.GetMYGLastCodCli(out codCli))
                {
                    codCli = "";
                }
                if (codCli != null && codCli.StartsWith("C"))
                {
                    listaFeed = cRss.getRSS(50, serviziAttivi, codCli);
                }
                else
                {
                    listaFeed = new List<RssArticle>();
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread once the fetch ends. It appends the unread count in parentheses to
        /// the menu and button texts, hides the loading picture, hides both RSS controls for an
        /// empty list and then sets up the preview. Example: 5 articles with 2 read append " (3)".
        /// </summary>
        private void bwFeedRSS_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CRSS cRss = new CRSS();
            int feedLetti = cRss.getNumFeedLetti(listaFeed);
            if (listaFeed.Count - feedLetti > 0)
            {
                rSSToolStripMenuItem.Text += " (" + (listaFeed.Count - feedLetti) + ")";
                btnRss.Text += " (" + (listaFeed.Count - feedLetti) + ")";
            }
            pbRSSWait.Visible = false;
            if (listaFeed.Count == 0)
            {
                btnRss.Visible = false;
                rSSToolStripMenuItem.Visible = false;
            }
            else
            {
                btnRss.Visible = true;
                rSSToolStripMenuItem.Visible = true;
                // Shown again here, on the UI thread, for a non-default branding that hid it in Load.
                disableRSSPreviewToolStripMenuItem.Visible = true;
                toolStripSeparator4.Visible = true;
            }
            GestioneAnteprimaNewsRSS(feedLetti);
        }

        /// <summary>
        /// Flips the persisted preview setting and the menu caption; the panel itself is not
        /// resized until the next preview refresh.
        /// </summary>
        private void disableRSSPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.previewFeedRSS)
            {
                Properties.Settings.Default.previewFeedRSS = false;
                disableRSSPreviewToolStripMenuItem.Text = MultiLang.ml.ml_string(640, "Enable RSS Preview");
            }
            else
            {
                Properties.Settings.Default.previewFeedRSS = true;
                disableRSSPreviewToolStripMenuItem.Text = MultiLang.ml.ml_string(641, "Disbale RSS Preview");
            }
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// The cursor is set on the form, so leaving the label restores the default cursor for the
        /// whole window.
        /// </summary>
        private void lblTitle_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lblTitle_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void lblText_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lblText_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Online, the manual opens through the helper with the form's size and location; offline,
        /// a locally stored copy is tried, with a warning when it is absent.
        /// </summary>
        private void softwareManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string  nameProductDoc = "mygenius_client";

            m_DocManual = new CDocsManuals();
            if (InternetConn.IsConnect())
            {
                m_DocManual.m_SizeWidth = this.Size.Width;
                m_DocManual.m_SizHeight = this.Size.Height;
                m_DocManual.m_Location = this.Location;
                m_DocManual.OpenDoc(nameProductDoc);
            }
            else
            {

                if (!m_DocManual.OpenDocOfLine(nameProductDoc))
                {
                    MessageBox.Show(MultiLang.ml.ml_string(858, "File not found!\n\rConnect your PC to the Internet and restart program to download the file from Welnovan website.")
                        , MultiLang.ml.ml_string(1877, "Software manual"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Online with saved serial-protocol entries in the registry, the helper first verifies
        /// those documents, and the folder opens only when verification succeeds; with no entries,
        /// or offline, the folder opens directly.
        /// </summary>
        private void protocolManualsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
            if (InternetConn.IsConnect())
            {
                
                //rigenero la cartella psublic protocol doc startupoffline
                List<string> lstProtSerialDocSaved = CRegKey.GetSerialProtList();
                
                if (lstProtSerialDocSaved.Count > 0)
                {
                    m_DocProt = new DocsProtAndPlugin();
                    m_DocProt.m_SizeWidth = this.Size.Width;
                    m_DocProt.m_SizHeight = this.Size.Height;
                    m_DocProt.m_Location = this.Location;
                    m_DocProt.b_openSerialDocsDir = true;
                    if (m_DocProt.VerifyDocs(lstProtSerialDocSaved, "SERIAL"))
                    {
                        AperturaDirManuali();
                    }
                }
                else
                {
                    AperturaDirManuali();
                }
            }
            else
            {
                AperturaDirManuali();
            }


        }

        /// <summary>
        /// Looks in a fixed subfolder of the common program files folder and does nothing when it
        /// is missing. A chosen PDF goes to CPDF.callPdf, and when that returns false it is opened
        /// by the shell's default handler through Process.Start.
        /// </summary>
        private void AperturaDirManuali() 
        {

            string nomeDIrCommonDoc = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles), "Welnovan\\SERIALDOCS");

            //se esiste apro pdf da li
            if (System.IO.Directory.Exists(nomeDIrCommonDoc))
            {
                OpenFileDialog ofdPdf = new OpenFileDialog();
                // Mono matches the pattern case-sensitively; the documents are named .PDF.
                ofdPdf.Filter = "Pdf files (*.Pdf)|*.Pdf;*.PDF";
                ofdPdf.InitialDirectory = nomeDIrCommonDoc;
                
                if (ofdPdf.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(ofdPdf.FileName))
                    {
                        if (!CPDF.callPdf(ofdPdf.FileName))
                        {
                            Process.Start(ofdPdf.FileName);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(MultiLang.ml.ml_string(1896, "File not found!\t\t"),
                           MultiLang.ml.ml_string(1900, "Serial Protocols")
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
