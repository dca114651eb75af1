/*
 * Asks a web service which protocol or plugin documents exist for a code and language. It checks
 * each one against the local copy under the common program files folder, by whether the file
 * exists and by its MD5. When everything matches, it opens the local document. When files are
 * missing or different, OpenDoc or VerifyDocs starts a BackgroundWorker that downloads them by FTP
 * into a temp folder behind a wait dialog; on completion the files are copied into folders derived
 * by GetDirOfThisDoc, and the document is opened unless only an update was requested. The three
 * ArrayLists are refilled on each call and read by the worker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using Microsoft.Win32;
using System.IO;
using System.ComponentModel;
using System.Net;
using System.Drawing;

namespace MyGeniusClient
{
	class DocsProtAndPlugin
	{
		/// <summary>
		/// Created anew in each download run; the completion handler reads its file list and last
		/// error, and IsBusy asks it whether its dialog is alive.
		/// </summary>
		public CFtp m_objFtp = null;
		/// <summary>
		/// Passed to the FTP download; if it is closed or disposed before the worker ends, the
		/// progress and completion handlers stop the transfer instead of processing results.
		/// </summary>
		public frmFTP m_WDlg = null;
		private BackgroundWorker bwDownloadFile;
		/// <summary>
		/// Set only by OpenDoc(string); the parameterless OpenDoc uses it to pick the document and
		/// falls back to the folder browser only while it is null.
		/// </summary>
		private string m_ParzNomeFile;
		/// <summary>
		/// Upper-cased; "SERIAL" and "PLUGIN" choose the local base folder and the FTP path prefix,
		/// while any other value leaves the base at common program files and makes OpenDocOfLine
		/// return false.
		/// </summary>
		private string m_sTipologia;
		private string m_cCulture;
		public bool b_openSerialDocsDir = false;
		/// <summary>
		/// Emptied and recreated by the constructor, so each instance downloads into a fresh
		/// folder.
		/// </summary>
		private string m_cDownloadDir = null;
		private string m_cPathDestDecompression;
		/// <summary>
		/// Holds every entry returned by the web service; addFileInfo also puts each entry into
		/// exactly one of the next two lists, depending on IsDocDaScaricare.
		/// </summary>
		private ArrayList m_ListFiles = new ArrayList();
		private ArrayList m_ListDownloadFiles = new ArrayList();
		private ArrayList m_ListPresentFiles = new ArrayList();
		/// <summary>
		/// Per-document data copied from the web service reply; the FTP name is the server path
		/// used both to download the file and to derive its local folder.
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
		/// When true, a check or download ends with an "up to date" message instead of opening a
		/// document.
		/// </summary>
		public bool m_bOnliAggFile = false;
		/// <summary>
		/// Set to true only at the end of a successful ExtracDownloadFiles.
		/// </summary>
		internal bool m_AggOK = false;
		/// <summary>
		/// Makes the download question count as Yes and hides the "up to date" messages; error and
		/// "not found" messages still appear.
		/// </summary>
		internal bool m_bNoMsg = false;
		public bool m_bChkOnline = false; // true se sta verificando sugli aggiornamenti;

		/// <summary>
		/// The worker handlers are wired once here. The culture code read from the language setting
		/// is sent to the web service and also forms part of the PDF names searched in
		/// ChkDocToOpen.
		/// </summary>
		public DocsProtAndPlugin()
		{
			m_AggOK = false; // se true vuol dire che ha avuto un aggiornamento della documentazione e il programma chiamante deve chiudersi.
			bwDownloadFile = new BackgroundWorker();
			bwDownloadFile.DoWork += new DoWorkEventHandler(this.bwDownloadFile_DoWork);
			bwDownloadFile.ProgressChanged += new ProgressChangedEventHandler(this.bwDownloadFile_ProgressChanged);
			bwDownloadFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwDownloadFile_RunWorkerCompleted);
			bwDownloadFile.WorkerSupportsCancellation = true;

			m_cPathDestDecompression = Path.Combine(Path.GetTempPath(), "DsmTmp");
			m_cDownloadDir = Path.Combine(Path.GetTempPath(), "DsmTmpDownload");
			if (Directory.Exists(m_cDownloadDir))
			{
				CSharpExtend.DeleteDirectory(m_cDownloadDir);
			}
			Directory.CreateDirectory(m_cDownloadDir);
			m_cCulture = CSharpExtend.ConverLinguaToCode(MyGeniusClient.Properties.Settings.Default.Lingua);
		}
		/// <summary>
		/// Only asks the web service whether a document exists: a null reply, meaning the call
		/// failed, and an empty list both give false, and no local file is examined.
		/// </summary>
		public bool VerifyDoc(string ParzNomeFile, string tipologia)
		{
			CWebServicesDS ws = new CWebServicesDS();
			List<CWebStructures.DSAggInfo> aDocsInfo = ws.GetDocInfo(ParzNomeFile, m_cCulture, tipologia, true);
			if ((aDocsInfo != null) && (aDocsInfo.Count > 0))
			{
				return true;
			}
			return false;
		}
		public void OpenDoc(string ParzNomeFile, string tipologia)
		{
			// While a download runs, its end opens the document; each call starts from empty lists.
			if (bwDownloadFile.IsBusy)
				return;
			m_ListFiles.Clear();
			m_ListDownloadFiles.Clear();
			m_ListPresentFiles.Clear();
			m_bChkOnline = false;
			Cursor.Current = Cursors.WaitCursor;
			m_ParzNomeFile = ParzNomeFile;
			m_sTipologia = tipologia.ToUpper();
			try
			{
				// Makes web requests send their body without waiting for an HTTP 100-Continue
				// reply from the server.
				ServicePointManager.Expect100Continue = false;
				CWebServicesDS ws = new CWebServicesDS();
				List<CWebStructures.DSAggInfo> aDocsInfo = ws.GetDocInfo(m_ParzNomeFile, m_cCulture, tipologia, true);
				// A null list means the service call failed, so its last error is shown and
				// nothing else runs.
				if (aDocsInfo == null)
				{
					Visualizza(ws.getLastError());
					return;
				}
				if (aDocsInfo.Count < 1)
				{
					if (m_ParzNomeFile != "*")
					{
						MessageBox.Show(MultiLang.ml.ml_string(1895, "No documents found for code: ") + m_ParzNomeFile, MultiLang.ml.ml_string(1900, "Serial Protocols"));
					}
					else
					{
						MessageBox.Show(MultiLang.ml.ml_string(1895, "No documents found for code: ") + "ALL", MultiLang.ml.ml_string(1900, "Serial Protocols"));
					}
					return;
				}
				foreach (CWebStructures.DSAggInfo Info in aDocsInfo)
				{
					addFileInfo(Info, m_cCulture);
				}
			}
			catch (SystemException e)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(e.Message);
			}
			Cursor.Current = Cursors.Default;
			if (m_ListDownloadFiles.Count > 0)
			{
				// No and Cancel both skip the download, and then no document is opened either.
				DialogResult downl = DialogResult.No;
				if (m_bNoMsg)
					downl = DialogResult.Yes;
				else
					downl = MessageBox.Show(MultiLang.ml.ml_string(1898, "Documentation obsolete or not found.\n\rDownload the documentation from Welnovan website?"), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if (downl == DialogResult.Yes)
				{
					m_bChkOnline = true;
					InitializesWaitDlg();
					// RunWorkerAsync returns at once; the document is opened later, from
					// RunWorkerCompleted through ExtracDownloadFiles.
					bwDownloadFile.RunWorkerAsync();
				}
			}
			else if (m_bOnliAggFile)
			{
				if (!m_bNoMsg)
				MessageBox.Show(MultiLang.ml.ml_string(1901, "The documentation of the Serial Protocols is updated to the latest version."), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Every document is present with a matching MD5, so the local copy is opened
				// directly.
				OpenDoc();
			}
		}
		/// <summary>
		/// Classifies a list of codes with one web service call, the same way OpenDoc does, but
		/// never opens a document. It returns false when a download has been started or a worker is
		/// already running, and true otherwise, including after service errors or an empty reply.
		/// </summary>
		public bool VerifyDocs(List<string> ParzNomeFile, string tipologia)
		{
			// As in OpenDoc: a running download is not started again.
			if (bwDownloadFile.IsBusy)
				return false;
			m_ListFiles.Clear();
			m_ListDownloadFiles.Clear();
			m_ListPresentFiles.Clear();
			bool bRes = true;
			m_bChkOnline = false;
			Cursor.Current = Cursors.WaitCursor;
			m_sTipologia = tipologia.ToUpper();
			try
			{
				ServicePointManager.Expect100Continue = false;
				CWebServicesDS ws = new CWebServicesDS();
				List<CWebStructures.DSAggInfo> aDocsInfo = ws.GetMultipleDocInfo(ParzNomeFile, m_cCulture, tipologia, true);
				if (aDocsInfo == null)
				{
					Visualizza(ws.getLastError());
					return bRes;
				}
				if (aDocsInfo.Count < 1)
				{
					{
						MessageBox.Show(MultiLang.ml.ml_string(1895, "No documents found for code: ") + "ALL", MultiLang.ml.ml_string(1900, "Serial Protocols"));
					}
					return bRes;
				}
				foreach (CWebStructures.DSAggInfo Info in aDocsInfo)
				{
					addFileInfo(Info, m_cCulture);
				}
			}
			catch (SystemException e)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(e.Message);
			}
			Cursor.Current = Cursors.Default;
			if (m_ListDownloadFiles.Count > 0)
			{
				DialogResult downl = DialogResult.No;
				if (m_bNoMsg)
					downl = DialogResult.Yes;
				else
					downl = MessageBox.Show(MultiLang.ml.ml_string(1898, "Documentation obsolete or not found.\n\rDownload the documentation from Welnovan website?"), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if (downl == DialogResult.Yes)
				{
					m_bChkOnline = true;
					InitializesWaitDlg();
					bwDownloadFile.RunWorkerAsync();
					bRes = false;
				}
			}
			else if (m_bOnliAggFile)
			{
				if (!m_bNoMsg)
				MessageBox.Show(MultiLang.ml.ml_string(1901, "The documentation of the Serial Protocols is updated to the latest version."), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
            return bRes;
		}
		public void Visualizza(Error err)
		{
			string cNumErr = "";
			// The number is appended only when it is non-zero, e.g. MessageNumber 12 adds a line
			// "[12]".
			if (err.MessageNumber != 0)
			{
				cNumErr = "[" + err.MessageNumber.ToString() + "]";
			}
			MessageBox.Show(err.SimpleMessage + "\n(" + err.errCode + ") " + err.Message + "\n" + cNumErr, err.Caption, MessageBoxButtons.OK, err.Icon);
		}

		private void addFileInfo(CWebStructures.DSAggInfo Info, string cCulture)
		{
			InfoDoc infoDoc = new InfoDoc();
			// Only the file name is kept, e.g. "A\B\x.pdf" becomes "x.pdf", which is then looked
			// for inside the FTP name.
			infoDoc.cInfoAliasName = Path.GetFileName(Info.aliasNameField);
			infoDoc.cInfoFileMD5 = Info.fileMD5Field;
			infoDoc.cInfoFtpName = Info.ftpNameField;
            try
            {
                // When the date is not flagged as specified, the field keeps the default DateTime;
                // any exception while reading it is swallowed.
                if (Info.dateFieldSpecified)
    				infoDoc.cInfoDateTime = Info.dateField;
            }
            catch
            {}
			infoDoc.cCulture = cCulture;
			m_ListFiles.Add(infoDoc);
			if (IsDocDaScaricare(infoDoc))
			{
				m_ListDownloadFiles.Add(infoDoc);
			}
			else
			{
				m_ListPresentFiles.Add(infoDoc);
			}
		}
		/// <summary>
		/// True when the file is missing from its computed folder or its MD5 differs. When the
		/// alias name does not occur in the FTP name, no folder can be derived, so the entry counts
		/// as present and is never downloaded.
		/// </summary>
		private bool IsDocDaScaricare(InfoDoc objInfoDoc)
		{
			string cPath;
			if (!GetDirOfThisDoc(objInfoDoc.cInfoFtpName, Path.GetFileName(objInfoDoc.cInfoAliasName), out cPath)) 
			{
				return false;
			}
			string sFullPathDoc = Path.Combine(cPath, objInfoDoc.cInfoAliasName);
			if (!File.Exists(sFullPathDoc))
			{
				return true;
			}
			if (!CAggiornamenti.IsCorrectMD5(sFullPathDoc, objInfoDoc.cInfoFileMD5))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Tries CPDF.callPdf first; if that returns false, the path goes to the shell through
		/// Process.Start. The result is true whenever the file exists, whichever way it was opened.
		/// </summary>
		private bool OpenFile(string PathFile)
		{
			string FileExt = Path.GetExtension(PathFile).ToLower();
			const string cLocation = "HKEY_CLASSES_ROOT\\{0}";

			string sPathEpplication = (string)Registry.GetValue(string.Format(cLocation, FileExt), string.Empty, string.Empty);

			if (File.Exists(PathFile))
			{
				if (!CPDF.callPdf(PathFile))
				{
					Process.Start(PathFile);
				}
				return true;
			}
			MessageBox.Show(MultiLang.ml.ml_string(1896, "File not found!\t\t"), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		/// <summary>
		/// Documentation made of several files is a folder, so it is opened in the shell after an
		/// explanatory message.
		/// </summary>
		private bool OpenDir(string PathDir)
		{
			if (Directory.Exists(PathDir))
			{
				MessageBox.Show(MultiLang.ml.ml_string(1903, "This documentation consists of several files."), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Process.Start(PathDir);
				return true;
			}
			MessageBox.Show(MultiLang.ml.ml_string(1902, "Directory not found!\t\t"), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		/// <summary>
		/// Must run on the UI thread before RunWorkerAsync, because DoWork hands m_WDlg to the
		/// download. Example: with m_Location (100,50), a caller of 800x600 and a 300x100 dialog,
		/// the dialog goes to (350,300); if either caller size is zero, it is centred on the
		/// screen.
		/// </summary>
		private void InitializesWaitDlg()
		{
			m_WDlg = new frmFTP();
			if ((m_SizeWidth > 0) && (m_SizHeight > 0))
			{
				Point ptLocation = new Point(m_Location.X, m_Location.Y);
				ptLocation.X = ptLocation.X + m_SizeWidth / 2 - m_WDlg.Size.Width / 2;
				ptLocation.Y = ptLocation.Y + m_SizHeight / 2 - m_WDlg.Size.Height / 2;
				m_WDlg.Location = ptLocation;
			}
			else
			{
				m_WDlg.StartPosition = FormStartPosition.CenterScreen;
			}
			m_WDlg.Show();
		}
		private void DisposeWDlg()
		{
			m_bChkOnline = false;
			if ((m_WDlg != null) && (!m_WDlg.IsDisposed))
			{
				m_WDlg.Close();
				m_WDlg.Dispose();
			}
		}
		/// <summary>
		/// Runs on the worker thread. Each FTP path is "DOCS/" + type + "/" + FTP name, e.g.
		/// "DOCS/SERIAL/" + "A\x.zip". The bool result of DownloadFile reaches the completion
		/// handler through e.Result.
		/// </summary>
		private void bwDownloadFile_DoWork(object sender, DoWorkEventArgs e)
		{
			m_bChkOnline = true;
			m_objFtp = new CFtp();
			for (int i = 0; i < m_ListDownloadFiles.Count; i++)
			{
				m_objFtp.addFileToDownload("DOCS/" + m_sTipologia + "/" + ((InfoDoc)m_ListDownloadFiles[i]).cInfoFtpName, null);
			}
			e.Result = m_objFtp.DownloadFile(m_cDownloadDir, m_WDlg);
		}
		private void bwDownloadFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// A closed wait dialog counts as a user cancel: the FTP object's stop flag is raised
			// and it is released; otherwise its pause flag mirrors the dialog.
			if ((m_WDlg == null) || (m_WDlg.IsDisposed))
			{
				m_objFtp.m_bStop = true;
				m_bChkOnline = false;
				bwDownloadFile.CancelAsync();
				DisposeProcess();
			}
			else
			{
				m_objFtp.m_bPause = m_WDlg.bPause;
			}
			// Progress is published through a global on Program for other code to read.
			Program.g_nWorkerProgress = e.ProgressPercentage;
		}
		private void bwDownloadFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread. A closed dialog means the user cancelled, so nothing is
			// extracted and no message is shown.
			if ((m_WDlg == null) || (m_WDlg.IsDisposed))
			{
				m_objFtp.m_bStop = true;
				bwDownloadFile.CancelAsync();
				m_bChkOnline = false;
				DisposeProcess();
				return;
			}
			DisposeWDlg();
			// e.Error is tested first because reading e.Result throws when the worker raised an
			// exception.
			if (e.Error != null || !(bool)e.Result)
			{
				DisposeProcess();
				if (m_objFtp != null)
				{
					// An error code of 0 from the FTP object is reported as the file not being
					// found.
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
				m_bChkOnline = false;
				return;
			}
			// Extraction has to read the FTP object's file list before DisposeProcess releases it.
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
			m_bChkOnline = false;
		}
		public void DisposeProcess()
		{
			if (m_objFtp != null)
				m_objFtp.Dispose();
			m_bChkOnline = false;
		}

		/// <summary>
		/// Builds three arrays indexed by downloaded file: the FTP name for GetDirOfThisDoc, the
		/// source path and the destination path. It then copies all files in one call, deletes the
		/// sources, and opens the document or shows the update message.
		/// </summary>
		private bool ExtracDownloadFiles(ArrayList FileToExtract)
		{
			int nNumFile = FileToExtract.Count;
			string[] FilesToExtract = new string[nNumFile];
			int i;
			string Pathzip;
			for (i = 0; i < nNumFile; i++)
			{
				Pathzip = "";
				if (m_sTipologia == "SERIAL")
				{
					Pathzip = ((CFtp.StructFile)FileToExtract[i]).LinkFtpFile;
					// Drops the 12-character prefix that DoWork added ("DOCS/SERIAL/" and
					// "DOCS/PLUGIN/" both have 12 characters), which leaves the FTP name as the
					// web service gave it.
					Pathzip = Pathzip.Substring(12, Pathzip.Length - 12);
				}
				if (m_sTipologia == "PLUGIN")
				{
					Pathzip = ((CFtp.StructFile)FileToExtract[i]).LinkFtpFile;
					Pathzip = Pathzip.Substring(12, Pathzip.Length - 12);
				}
				// For any other type the name stays "", so no folder can be derived for it.
				FilesToExtract[i] = Pathzip;
			}
			ArrayList listSrce = new ArrayList();
			for (i = 0; i < nNumFile; i++)
			{
				listSrce.Add(((CFtp.StructFile)FileToExtract[i]).PathFile);
			}
			int srceCount = listSrce.Count;
			string[] listSrceCopy = new string[srceCount];
			string[] listDest = new string[srceCount];
			for (int j = 0; j < srceCount; j++)
			{

                // One downloaded file missing from disk aborts the whole extraction before
                // anything is copied.
                if (File.Exists(listSrce[j].ToString()))
                {
                    string cPathToSave;
                    // When no folder can be derived, this entry stays null in both the source and
                    // destination arrays.
                    if (GetDirOfThisDoc(FilesToExtract[j], Path.GetFileName(listSrce[j].ToString()), out cPathToSave)) 
                    {
                        if (!Directory.Exists(cPathToSave))
                        {
                            // The folder is checked again after MKDIR; if it still doesn't exist,
                            // only this entry is skipped, after a message.
                            CSharpExtend.MKDIR(cPathToSave);
                            if (!Directory.Exists(cPathToSave))
                            {
                                MessageBox.Show(MultiLang.ml.ml_string(1897, "The folder was not created, the operation will be cancelled."), MultiLang.ml.ml_string(868, "Copy File"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                continue;
                            }
                        }
                        // Path.Combine returns PathFile unchanged when it is already rooted;
                        // otherwise the path is taken under the decompression folder.
                        listSrceCopy[j] = Path.Combine(m_cPathDestDecompression, listSrce[j].ToString());
                        listDest[j] = Path.Combine(cPathToSave, Path.GetFileName(listSrce[j].ToString()));
                    }
				} 
				else
				{
                    MessageBox.Show("\tExtracted file not found\t", "Serial Protocols", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				    return false;
				}
			}
			if (!CSharpExtend.CopyFiles(listSrceCopy, listDest))
			{
				return false;
			}
			for (int j = 0; j < listSrceCopy.Length; j++)
			{
				if (File.Exists(listSrceCopy[j]))
				{
					CSharpExtend.DeleteFile(listSrceCopy[j]);
				}
			}
			if (m_bOnliAggFile)
			{
				if (!m_bNoMsg)
				MessageBox.Show(MultiLang.ml.ml_string(1901, "The documentation of the Serial Protocols is updated to the latest version."), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				OpenDoc();
			}
			// Reached only when the copy succeeded.
			m_AggOK = true;
			m_bChkOnline = false;
			return true;
		}

		/// <summary>
		/// Derives the local folder from the part of the FTP name before the file name; false when
		/// the file name does not occur in it. Example: "A\B\C\D\E\f.pdf" with "f.pdf" gives index
		/// 10, a prefix of "A\B\C\D\E" (the -1 drops the separator) and five folders. The first
		/// three are nested under the base, and the rest are joined with "_", giving
		/// base\A\B\C\D_E. A folder named FILECOMUNI, in any case, resets the path to the common
		/// program files root, dropping the base.
		/// </summary>
		private bool GetDirOfThisDoc(string cFtpName, string cFile, out string cPath)
		{
			cPath = "";
			string cSubDir = "";

			int indexStrToSearch = cFtpName.IndexOf(cFile);
			if (indexStrToSearch == -1)
			{
				return false;
			}
			cPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
			if (m_sTipologia == "SERIAL")
			{
				cPath = Path.Combine(cPath, @"Welnovan\SERIALDOCS");
			}
			if (m_sTipologia == "PLUGIN")
			{
                cPath = Path.Combine(cPath, @"Welnovan\PLUGINDOCS");
			}
			// Index 0 means the file name starts the FTP name, so the type's base folder is used
			// alone.
			if (indexStrToSearch > 0)
			{
				string tmpPath = cFtpName.Substring(0, indexStrToSearch - 1);
				string[] folders = tmpPath.Split(new char[] { '\\' });
				int numFolders = folders.Length;
				if (numFolders > 3)
				{
					numFolders = 3;
					for (int i = numFolders; i < folders.Length; i++)
					{
						if (cSubDir != "")
						{
							cSubDir += "_";
						}
						cSubDir += folders[i];
					}
				}
				for (int i = 0; i < numFolders; i++)
				{
                    if (folders[i].ToUpper() == "FILECOMUNI")
                    {
                        cPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                    }
                    else
                    {
                        cPath = Path.Combine(cPath, folders[i]);
                    }
				}
			}
			if (cSubDir != "")
			{
				cPath = Path.Combine(cPath, cSubDir);
			}
			return true;
		}


		/// <summary>
		/// With a code set, that code's document is opened; without one, and only if
		/// b_openSerialDocsDir is set, the user picks a PDF from the serial folder. The result is
		/// false only when the code's document isn't found.
		/// </summary>
		private bool OpenDoc()
		{
			if (m_ParzNomeFile != null)
			{
				if (!OpenDocOfLine(m_ParzNomeFile))
				{
					MessageBox.Show("\tDocumentation not found!\t", "Serial Protocols", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
			}
			else if (b_openSerialDocsDir)
			{
				string cDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Welnovan\SERIALDOCS");
				if (Directory.Exists(cDir))
				{
					OpenFileDialog openFileDialog = new OpenFileDialog();
					// Mono matches the pattern case-sensitively; the documents are named .PDF.
					openFileDialog.Filter = "Pdf files (*.Pdf)|*.Pdf;*.PDF";
					openFileDialog.InitialDirectory = cDir;
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						if (File.Exists(openFileDialog.FileName))
						{
                            if (!CPDF.callPdf(openFileDialog.FileName))
                            {
                                Process.Start(openFileDialog.FileName);
                            }
						}
						else
						{
							MessageBox.Show(MultiLang.ml.ml_string(1896, "File not found!\t\t"), MultiLang.ml.ml_string(1900, "Serial Protocols"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					openFileDialog.Dispose();
				}
			}
			return true;
		}
		/// <summary>
		/// Plugin documents are looked for first with an "NT_" prefix in DOCS_NT, then under the
		/// plain code in DOCS.
		/// </summary>
		public bool OpenDocOfLine(string ParzNomeFile)
		{
			string cDocsDir;
			if (m_sTipologia == "SERIAL")
			{
                cDocsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Welnovan\SERIALDOCS");
                if (!ChkDocToOpen(cDocsDir, ParzNomeFile))
                {
                    return false;
                }
            }

			else if (m_sTipologia == "PLUGIN")
			{
                cDocsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Welnovan\PluginDocs\DOCS_NT");
                if (!ChkDocToOpen(cDocsDir, "NT_" + ParzNomeFile))
                {
                    cDocsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Welnovan\PluginDocs\DOCS");
                    if (!ChkDocToOpen(cDocsDir, ParzNomeFile))
                    {
                        return false;
                    }
                }
 
			}
			else
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// A folder named like the code takes priority over any file. After it come the PDF with
        /// the current culture code, then the "_1033" name, then the "_1040" name, e.g. "ABC_" +
        /// culture + ".PDF" before "ABC_1033.PDF". False when none of them exists.
        /// </summary>
        private bool ChkDocToOpen(string cDocsDir, string ParzNomeFile)
        {
            if (Directory.Exists(Path.Combine(cDocsDir, ParzNomeFile)))
            {
                return OpenDir(Path.Combine(cDocsDir, ParzNomeFile));
            }
            else
            {
                if (File.Exists(Path.Combine(cDocsDir, ParzNomeFile + "_" + m_cCulture + ".PDF")))
                {
                    return OpenFile(Path.Combine(cDocsDir, ParzNomeFile + "_" + m_cCulture + ".PDF"));
                }
                else
                {
                    if (File.Exists(Path.Combine(cDocsDir, ParzNomeFile + "_1033.PDF")))
                    {
                        return OpenFile(Path.Combine(cDocsDir, ParzNomeFile + "_1033.PDF"));
                    }
                    else
                    {
                        if (File.Exists(Path.Combine(cDocsDir, ParzNomeFile + "_1040.PDF")))
                        {
                            return OpenFile(Path.Combine(cDocsDir, ParzNomeFile + "_1040.PDF"));
                        }
                    }
                }
            }
            return false;
        }
		/// <summary>
		/// Only the FTP object's dialog is checked here, not whether the worker is running.
		/// </summary>
		public bool IsBusy()
		{
			if (((m_objFtp != null && m_objFtp.DlgIsAlive())))
            {
                return true;
            }
            return false; 
        }

		/// <summary>
		/// Caller window size and position, set before a download so that InitializesWaitDlg can
		/// centre the wait dialog over it; zero in either size means centre on the screen.
		/// </summary>
		public int m_SizeWidth = 0;
		public int m_SizHeight = 0;
		public Point m_Location;
	}
}
