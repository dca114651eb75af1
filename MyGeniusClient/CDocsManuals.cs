/*
 * Finds, downloads and opens PDF software manuals for the current language. OpenDoc asks the web
 * service for the manual list and sorts each entry into present or to-download by looking for a
 * local copy with a matching MD5 under the common program files folder. It then opens the local
 * PDF or, if the user agrees, runs the FTP download on a BackgroundWorker behind a wait dialog. On
 * completion the files are copied into folders derived from their FTP paths, the temporary copies
 * are deleted and the requested manual is opened; the lists, dialog and FTP object are instance
 * state shared by these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using System.IO;
using System.Xml.Serialization;
using System.Drawing;

using System.ComponentModel;
using System.Net;
using Microsoft.Win32;

namespace MyGeniusClient
{
    class CDocsManuals
    {
        /// <summary>
        /// One manual as listed by the web service; cInfoDateTime keeps its default value when the
        /// service marks no date.
        /// </summary>
        internal struct InfoDoc
        {
            public string cInfoAliasName;
            public string cInfoFileMD5;
            public string cInfoFtpName;
            public DateTime cInfoDateTime;
            public string cCulture;
        }
        	

        /// <summary>
        /// Does the FTP download off the UI thread; its completion handler copies the files and
        /// opens the manual.
        /// </summary>
        private BackgroundWorker bwDownloadFile;
        
        /// <summary>
        /// Wait dialog shown during the download; the worker handlers stop the FTP transfer once it
        /// has been closed, and its pause flag is forwarded to m_objFtp.
        /// </summary>
        public frmFTP			m_WDlg;
        public CFtp				m_objFtp;
        
        /// <summary>
        /// Every manual returned by the service, then split into those needing download and those
        /// already up to date; nothing in this class clears them, so repeated OpenDoc calls on one
        /// instance accumulate entries.
        /// </summary>
        private ArrayList		m_ListFiles				= new ArrayList();
        private ArrayList		m_ListDownloadFiles		= new ArrayList();
        private ArrayList		m_ListPresentFiles		= new ArrayList();

        private string			m_cPathManuals;
        
        /// <summary>
        /// Folder combined with each downloaded file's path to form the copy source in
        /// ExtracDownloadFiles.
        /// </summary>
        private string			m_cPathDestDecompression;	
        private string			m_cDownloadDir;
        private string			m_cCulture;
        private string			m_ParzNomeFile;
        /// <summary>
        /// Bounds of the caller's window; when both sizes are positive, the wait dialog is centered
        /// on the rectangle starting at m_Location.
        /// </summary>
        public int				m_SizeWidth;
        public int				m_SizHeight;
        public Point			m_Location;

        public CDocsManuals()
        {
            m_cPathManuals = "Welnovan\\SoftwareDocs";

            bwDownloadFile = new BackgroundWorker();
            bwDownloadFile.DoWork += new DoWorkEventHandler(bwDownloadFile_DoWork);
            bwDownloadFile.ProgressChanged += new ProgressChangedEventHandler(bwDownloadFile_ProgressChanged);
            bwDownloadFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwDownloadFile_RunWorkerCompleted);
            bwDownloadFile.WorkerSupportsCancellation = true;

            m_cPathDestDecompression = Path.Combine(Path.GetTempPath(), "DsmTmp");
            m_cDownloadDir = Path.Combine(Path.GetTempPath(),"DsmTmpDownload");
            // A download folder left from an earlier instance is deleted and recreated, so each
            // instance starts with it empty.
            if (Directory.Exists(m_cDownloadDir))
            {
                CSharpExtend.DeleteDirectory(m_cDownloadDir);
            }
            Directory.CreateDirectory(m_cDownloadDir);
            // Culture code used both in the service query and as the suffix of the PDF names
            // looked up locally.
            m_cCulture                  =   CSharpExtend.ConverLinguaToCode(Properties.Settings.Default.Lingua);
        }


        /// <summary>
        /// The service query depends only on the culture, not on ParzNomeFile, so the download set
        /// covers whatever manuals the service lists.
        /// </summary>
        public void OpenDoc(string ParzNomeFile)
        {
            Cursor.Current      = Cursors.WaitCursor;
            m_ParzNomeFile = ParzNomeFile;
            try
            {
                // Stops web requests from sending an Expect: 100-continue header and waiting for
                // the interim reply; the setting is process-wide.
                System.Net.ServicePointManager.Expect100Continue = false;
                CWebServicesDS objManuals = new CWebServicesDS();

                List<CWebStructures.DSAggInfo> Infos    =   objManuals.GetManual(m_cCulture, true);
                if (Infos == null)
                {
                    Visualizza(objManuals.getLastError());
                    return;
                }
                if (Infos.Count < 1)
                {
                    MessageBox.Show(MultiLang.ml.ml_string(1895,"No documents found for code: ")+m_ParzNomeFile, MultiLang.ml.ml_string(657,"Software manual"));
                    return;
                }

                foreach (CWebStructures.DSAggInfo infoDoc in Infos)
                {
                    addFileInfo(infoDoc,m_cCulture);
                }
            }
            catch (SystemException intExc)
            {
                // A failure here still falls through to the download check below, using whatever
                // entries were classified before the exception.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(intExc.Message);
            }
            Cursor.Current = Cursors.Default;
            //Controllo se sono stati selezionati file da scaricare

            if (m_ListDownloadFiles.Count > 0)
            {
                // No and Cancel both open the local copy, which may be missing or outdated; only
                // Yes starts the worker, and the manual is then opened after the copy step in
                // ExtracDownloadFiles.
                DialogResult result = MessageBox.Show(MultiLang.ml.ml_string(1898,"Documentation obsolete or not found.\n\rDownload the documentation from Welnovan website?"), MultiLang.ml.ml_string(657,"Software manual"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        InitializesWaitDlg(); 
                        bwDownloadFile.RunWorkerAsync();
                    }
                    else
                    {
                        OpenDoc();
                    }
            }
            else
            {
                OpenDoc();
            }
        }



        public void Visualizza(Error err)
        {
            string cNumErr = "";
            if (err.MessageNumber != 0)
            {
                cNumErr = "[" + err.MessageNumber.ToString()+"]";
            }
            MessageBox.Show(err.SimpleMessage+"\n("+err.errCode+") "+err.Message+"\n"+cNumErr, err.Caption, MessageBoxButtons.OK, err.Icon);
        }


        private void InitializesWaitDlg()
        {
            m_WDlg = new frmFTP();

            if (m_SizeWidth > 0 && m_SizHeight > 0)
            {
                // Example: parent at (100, 50) sized 800x600 with a 300x200 dialog gives X = 100 +
                // 400 - 150 = 350 and Y = 50 + 300 - 100 = 250, centering the dialog.
                Point positionParentWindow = new Point(m_Location.X, m_Location.Y);
                positionParentWindow.X = positionParentWindow.X + m_SizeWidth / 2 - m_WDlg.Size.Width / 2;
                positionParentWindow.Y = positionParentWindow.Y + m_SizHeight / 2 - m_WDlg.Size.Height / 2;
                m_WDlg.Location = positionParentWindow;
            }
            else
            {
                m_WDlg.StartPosition = FormStartPosition.CenterScreen;
            }
            m_WDlg.Show();
        }

        private bool OpenDoc()
        {
            // Looks only in the top manuals folder, not in the subfolders that GetDirOfThisDoc may
            // choose for downloaded files.
            if (!OpenDocOfLine(m_ParzNomeFile))
            {
                MessageBox.Show("\tDocumentation not found!\t","Manuale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void addFileInfo(CWebStructures.DSAggInfo Info, string cCulture)
        {
            InfoDoc AppInfo;
            AppInfo = new InfoDoc();
            // Only the file name of the alias is kept, so any folder part of it is dropped.
            AppInfo.cInfoAliasName	                =	Path.GetFileName(Info.aliasNameField);
            AppInfo.cInfoFileMD5	                =	Info.fileMD5Field;
            AppInfo.cInfoFtpName	                =	Info.ftpNameField;
            
            try
            {
                if (Info.dateFieldSpecified)
                {
                    AppInfo.cInfoDateTime           =   Info.dateField;
                }
            }
            catch { }

            AppInfo.cCulture						=	cCulture;

            m_ListFiles.Add(AppInfo);
            
            // Entries with no resolvable local folder count as present, since IsDocDaScaricare
            // returns false for them.
            if (IsDocDaScaricare(AppInfo))
            {
                m_ListDownloadFiles.Add(AppInfo);
            }
            else
            {
                m_ListPresentFiles.Add(AppInfo);
            }
        }

        /// <summary>
        /// A missing local file, or one whose MD5 differs from the service value, needs download.
        /// </summary>
        private bool IsDocDaScaricare(InfoDoc objInfoDoc)
        {
                        
            string cPathDoc = "";
            if (!GetDirOfThisDoc(objInfoDoc.cInfoFtpName, Path.GetFileName(objInfoDoc.cInfoAliasName), out cPathDoc))
            {
                return false;
            }

            string FileToCheck = Path.Combine(cPathDoc,objInfoDoc.cInfoAliasName);

            if (!File.Exists(FileToCheck))
            {
                return true;
            }
            
            if (!CAggiornamenti.IsCorrectMD5(FileToCheck, objInfoDoc.cInfoFileMD5))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Maps an FTP path to a local folder: the first three folders are appended to the manuals
        /// folder under common program files, any further ones are joined with '_' into one
        /// subfolder, and a FILECOMUNI folder restarts from the common program files folder.
        /// </summary>
        private bool GetDirOfThisDoc(string cFtpName, string cFile, out string cPath)
        {
            cPath       = "";

            string cSubDir = "";
            //Cerco sottodirectory
            int IfilePos        = cFtpName.IndexOf(cFile);
            // cFile must appear in cFtpName; IndexOf takes its first occurrence.
            if (IfilePos ==-1)
            {
                return false;
            }

            cPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
            cPath = Path.Combine(cPath, m_cPathManuals);

            // Default count when the file name starts the FTP path; the block below is then
            // skipped and the path stays at the manuals root.
            int nNumFolders = 3;
            if (IfilePos > 0)
            {
                // IfilePos - 1 drops the separator before the file name. Example:
                // 'A\B\C\D\E\x.pdf' with cFile 'x.pdf' gives IfilePos 10, the cut 'A\B\C\D\E',
                // five folders and cSubDir 'D_E', so the result ends in SoftwareDocs\A\B\C\D_E.
                string cCutFilename = cFtpName.Substring(0,IfilePos-1);
                string[] cFolders = cCutFilename.Split('\\');
                nNumFolders = cFolders.Length;

                if (nNumFolders > 3)	// che sono Software, DOCS e SOFTWARE di servizio
                {		//Ci sono sottodirectory
                    nNumFolders = 3;
                    for (int i = nNumFolders; i < cFolders.Length; i++)
                    {
                        if (cSubDir != "")
                        {
                            cSubDir += "_";
                        }
                        cSubDir += cFolders[i];
                    }
                }
                for (int i = 0; i < nNumFolders; i++)
                {
                    // A FILECOMUNI folder replaces everything built so far with the common program
                    // files folder; the following folders are appended to it.
                    if (cFolders[i].ToUpper() == "FILECOMUNI")
                    {
                        cPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                    }
                    else
                    {
                        cPath = Path.Combine(cPath,cFolders[i]);
                    }
                }
            }
            if (cSubDir != "")
            {
                cPath = Path.Combine(cPath,cSubDir);
            }
            // Rejects any result that resolves outside the common program files folder, for
            // example through '..' segments in the FTP path.
            if (!IsInsideFolder(cPath, Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)))
            {
                cPath = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both paths are made absolute and stripped of trailing separators; a prefix match needs a
        /// separator after the base, so Base\Sub passes while BaseX fails. Any exception from path
        /// resolution yields false.
        /// </summary>
        private static bool IsInsideFolder(string cPath, string cBaseDir)
        {
            try
            {
                char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
                string cFullPath = Path.GetFullPath(cPath).TrimEnd(separators);
                // Under Mono the common program files folder is "": like cPath, it then stands
                // for the current folder.
                string cFullBase = Path.GetFullPath(Path.Combine(cBaseDir, ".")).TrimEnd(separators);
                return cFullPath.Equals(cFullBase, StringComparison.OrdinalIgnoreCase)
                    || cFullPath.StartsWith(cFullBase + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }



        public bool OpenDocOfLine(string ParzNomeManuale)
        {
            string cPathManuals = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), m_cPathManuals);
            if (!ChkDocToOpen(cPathManuals, ParzNomeManuale))
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Tries the current culture first, then the fixed codes 1033 and 1040: for name MAN and
        /// culture code C the order is MAN_C.PDF, MAN_1033.PDF, MAN_1040.PDF, and the first
        /// existing file is opened.
        /// </summary>
        private bool ChkDocToOpen(string cManualsDir, string ParzNomeFile)
        {
            //Cerca e apre in Lingua Corrente 
                if (File.Exists(Path.Combine(cManualsDir, ParzNomeFile+"_" + m_cCulture + ".PDF")))
            {
                return OpenFile(Path.Combine(cManualsDir, ParzNomeFile + "_" + m_cCulture + ".PDF"));
            }
            else if (File.Exists(Path.Combine(cManualsDir, ParzNomeFile + "_1033.PDF")))
            {
                return OpenFile(Path.Combine(cManualsDir, ParzNomeFile + "_1033.PDF"));
            }
            else if (File.Exists(Path.Combine(cManualsDir, ParzNomeFile + "_1040.PDF")))
            {
                return OpenFile(Path.Combine(cManualsDir, ParzNomeFile + "_1040.PDF"));
            }
            return false;
        }


        /// <summary>
        /// Opens the PDF with CPDF.callPdf and, when that returns false, hands the path to
        /// Process.Start, which opens it with the program associated with its extension; true is
        /// returned once the file exists, whichever way it opened.
        /// </summary>
        private bool OpenFile(string PathFile)
        {

            string cExt         =   Path.GetExtension(PathFile).ToLower();
            string key          =   string.Format(@"HKEY_CLASSES_ROOT\{0}", cExt);

            Registry.GetValue(key, string.Empty, string.Empty);

            if (File.Exists(PathFile))
            {
                if (!CPDF.callPdf(PathFile))
                {
                    Process.Start(PathFile);
                }
                    return true;
            }
            else
            {
                MessageBox.Show(MultiLang.ml.ml_string(1896, "File not found!\t\t"), MultiLang.ml.ml_string(1899, "Manual"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }


        /// <summary>
        /// Runs on a worker thread; each queued path gets the 'DOCS/SOFTWARE/' prefix, which
        /// ExtracDownloadFiles later strips, and e.Result carries the boolean outcome of
        /// DownloadFile.
        /// </summary>
        void bwDownloadFile_DoWork(object sender, DoWorkEventArgs e)
        {
            m_objFtp = new CFtp();
            for (int i = 0; i < m_ListDownloadFiles.Count; i++)
            {
                m_objFtp.addFileToDownload("DOCS/SOFTWARE/" + ((InfoDoc)m_ListDownloadFiles[i]).cInfoFtpName, null);
            }
            e.Result = m_objFtp.DownloadFile(m_cDownloadDir, m_WDlg);
        }

        /// <summary>
        /// Raised on the thread that started the worker; a closed wait dialog stops the transfer
        /// and cancels the worker, otherwise the dialog's pause state is forwarded to the FTP
        /// object before the percentage is published globally.
        /// </summary>
        private void bwDownloadFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (m_WDlg == null || m_WDlg.IsDisposed)
            {
                m_objFtp.m_bStop = true;
                bwDownloadFile.CancelAsync();
                DisposeProcess();
            }
            else
            {
                m_objFtp.m_bPause = m_WDlg.bPause;
            }
            Program.g_nWorkerProgress = e.ProgressPercentage;
        }

        private void bwDownloadFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            /*If form is already closed exit */
            if (m_WDlg == null || m_WDlg.IsDisposed)
            {
                m_objFtp.m_bStop = true;
                bwDownloadFile.CancelAsync();
                DisposeProcess();
                return;
            }
            DisposeWDlg();


            // A failed download work has no Result: it is reported as a download that failed.
            if (e.Error != null || !(bool)e.Result)
            {
                DisposeProcess();
                if (m_objFtp != null)
                {
                    // An errCode of 0 is shown as a plain file missing on the site; any other code
                    // shows the FTP object's own error text, caption and icon.
                    if (m_objFtp.m_LastError.errCode == 0)
                    {
                        MessageBox.Show("File not found on Welnovan website.", "FTP Download File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(m_objFtp.m_LastError.Message, m_objFtp.m_LastError.Caption, MessageBoxButtons.OK, m_objFtp.m_LastError.Icon);
                    }
                }
                else
                {
                    MessageBox.Show("File not found on Welnovan website.", "FTP Download File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // A successful download that produced an empty file list still counts as not
                // found.
                if (m_objFtp.m_ListFiles.Count > 0)
                {
                    ExtracDownloadFiles(m_objFtp.m_ListFiles);
                    DisposeProcess();
                }
                else
                {
                    DisposeProcess();
                    MessageBox.Show("File not found on the Welnovan website. (2)", "FTP Download File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Copies each downloaded file into the folder GetDirOfThisDoc derives from its FTP name,
        /// deletes the source copies and opens the manual; a missing downloaded file returns false
        /// before anything is copied.
        /// </summary>
        private bool ExtracDownloadFiles(ArrayList FileToExtract)
        {
            int linkNum = FileToExtract.Count;
            string[] linkFtpName = new string[linkNum];

            for (int i = 0; i < linkNum; i++)
            {
                string cLinkFtpName = "";
                cLinkFtpName = ((CFtp.StructFile)FileToExtract[i]).LinkFtpFile;
                // Removes the 14-character 'DOCS/SOFTWARE/' prefix added in bwDownloadFile_DoWork,
                // giving back the FTP name that GetDirOfThisDoc expects.
                cLinkFtpName = cLinkFtpName.Substring(14, cLinkFtpName.Length - 14);

                linkFtpName[i] = cLinkFtpName;
            }
            //Fa l'estrazione
            int DescNum = FileToExtract.Count;

            ArrayList DescPathFile = new ArrayList();
            for (int i = 0; i < DescNum; i++)
            {
                DescPathFile.Add(((CFtp.StructFile)FileToExtract[i]).PathFile);
            }

            int linkFileDim = DescPathFile.Count;
            string[] sourceFiles = new string[linkFileDim];
            string[] destFiles = new string[linkFileDim];

            for (int i = 0; i < linkFileDim; i++)
            {
                if (File.Exists(DescPathFile[i].ToString()))
                {
                    string dirForCopy;
                    if (GetDirOfThisDoc(linkFtpName[i], Path.GetFileName(DescPathFile[i].ToString()), out dirForCopy))
                    {
                        if (!Directory.Exists(dirForCopy))
                        {
                            CSharpExtend.MKDIR(dirForCopy);
                            if (!Directory.Exists(dirForCopy))
                            {
                                MessageBox.Show(MultiLang.ml.ml_string(1897, "The folder was not created, the operation will be cancelled."), MultiLang.ml.ml_string(868,"Copy File"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                // Leaves this file's source and destination entries empty and
                                // moves on to the next file.
                                continue;
                            }
                        }
                        // Path.Combine returns PathFile unchanged when it is rooted, so the
                        // decompression folder only applies to relative paths.
                        sourceFiles[i] = Path.Combine(m_cPathDestDecompression, DescPathFile[i].ToString());
                        destFiles[i] = Path.Combine(dirForCopy, Path.GetFileName(DescPathFile[i].ToString()));
                    }
                }
                else
                {
                    MessageBox.Show("\tExtracted file not found\t","Manuali", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (!CSharpExtend.CopyFiles(sourceFiles, destFiles))
            {
                return false;
            }

            //Cancella file estrati
            for (int i = 0; i < sourceFiles.Length; i++)
            {
                if (File.Exists(sourceFiles[i]))
                {
                    CSharpExtend.DeleteFile(sourceFiles[i]);
                }
            }
           
            OpenDoc();
            return true;
        }

        /// <summary>
        /// Releases the FTP object without clearing the field, so the completion handler can still
        /// read m_LastError after calling this.
        /// </summary>
        public void DisposeProcess()
        {
            if (m_objFtp != null)
            {
                m_objFtp.Dispose();
            }
        }

        private void DisposeWDlg()
        {
            if (m_WDlg != null && !m_WDlg.IsDisposed)
            {
                m_WDlg.Close();
                m_WDlg.Dispose();
            }
        }
    }
}
