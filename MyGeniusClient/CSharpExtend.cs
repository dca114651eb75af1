/*
 * Wraps file system and process chores used by the client, several of which launch CMD.exe with
 * the runas verb so Windows asks for elevation when the process is not already administrator.
 * Directory creation and file copying choose, through UACSecurity.IsAdmin, between a path that
 * goes through the shell and direct .NET calls. Deletion tries directly first and, when blocked,
 * clears read-only attributes through SetAllAccesToDirectory before retrying. Each elevated helper
 * waits for the command to finish, and a declined prompt or failed start is reported as false or
 * silently ignored rather than thrown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;


namespace MyGeniusClient
{
    /*****
     *  
     *  Gestione feature non presenti in C# 1.1
     * 
     ********/
    class CSharpExtend
    {
        public static void MKDIR(string cPath)
        {
            if (!UACSecurity.IsAdmin()) {
                // A path containing a double quote would end the quoted MD argument early, so it
                // is skipped without creating anything.
                if (cPath != null && cPath.IndexOf('"') >= 0)
                    return;
                ProcessStartInfo procStartInfo = new ProcessStartInfo();
                procStartInfo.UseShellExecute = true;
                procStartInfo.FileName = "CMD.exe";
                procStartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // runas makes Windows show the elevation prompt; declining it makes Process.Start
                // throw, and the catch returns without creating the folder.
                procStartInfo.Verb = "runas";
                Process proc = new Process();
                proc.EnableRaisingEvents = false;
                string cParm = "/C MD \"" + cPath + "\"";
                procStartInfo.Arguments = cParm;
                try
                {
                    proc = System.Diagnostics.Process.Start(procStartInfo);
                    proc.WaitForExit();
                    proc.Close();
                }
                catch (Exception)
                {
                    return;
                }
            }
            else { 
                // When already elevated, the folder and any missing parents are created directly;
                // exceptions here are not caught.
                Directory.CreateDirectory(cPath);
            }
        }

        public static string CalcMD5(string cPath)
        {
            // The whole stream is hashed; the 16-byte MD5 result becomes 32 lowercase hex
            // characters, two per byte, so for example a byte of 10 becomes 0a.
            FileStream file = new FileStream(cPath, FileMode.OpenOrCreate, FileAccess.Read);

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(file);
            file.Close();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// //-- Registrazione della libreria COM di comunicazione
        /// </summary>
        /// <returns>true se il comando di registrazione è stato eseguito</returns>
        public static bool RegisterDWGCom()
        {
            string cPathSysDir = CShell32.GetSystemDirectory();
            ProcessStartInfo procStartInfo = new ProcessStartInfo();

            procStartInfo.UseShellExecute = true;
            procStartInfo.FileName = "CMD.exe";
            procStartInfo.WorkingDirectory = cPathSysDir;
            procStartInfo.Verb = "runas";
            // The /s switch keeps regsvr32 from showing its result dialog and the window is
            // hidden, so the user sees no outcome of the registration.
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process proc = new Process();
            string cFileCMD = Path.Combine(cPathSysDir, "DWGENIUSCOMM.DLL");
            string cParm = "/C regsvr32 /s " + cFileCMD;
            procStartInfo.Arguments = cParm;
            try
            {
                proc = System.Diagnostics.Process.Start(procStartInfo);
                proc.WaitForExit();
                proc.Close();
                // true only means the elevated command started and ended; the exit code is not
                // read.
                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsProcessOpen(string cName)
        {
            //here we're going to get a list of all running processes on
            //the computer
            foreach (Process clsProcess in Process.GetProcesses())
            {
                //now we're going to see if any of the running processes
                //contains the name we're looking for,
                //so the .EXE of the process is not needed.
                // Mono reads the name only when asked: a process that exits during the scan
                // throws, and it is no longer open.
                try
                {
                // The match is a case-sensitive substring of the name without extension, so
                // searching notepad also matches any process whose name contains it.
                if (clsProcess.ProcessName.Contains(cName))
                {
                    //if the process is found to be running then we
                    //return a true
                    return true;
                }
                }
                catch (InvalidOperationException) { }
            }
            //otherwise we return a false
            return false;
        }


        /// <summary>
        /// Cancello una intera directory
        /// </summary>
        /// <param name="cDir">Nome della direcory da cancellare</param>
        public static bool DeleteDirectory(string cDir)
        {
            // A missing, empty or null path counts as already deleted.
            if (cDir == null || cDir == "" || !Directory.Exists(cDir))
            {
                return true;
            }

            bool bRes = false;
            try
            {
                Directory.Delete(cDir, true);
                bRes = true;
            }
            catch (UnauthorizedAccessException)
            {
                // Read-only files make the recursive delete fail; clearing the attribute across
                // the tree lets the retry below succeed.
                SetAllAccesToDirectory(cDir);
                bRes = false;
            }

            catch (System.IO.IOException)
            {
                bRes = false;
            }

            catch (Exception )
            {
                bRes = false;
            }

            if (bRes == false)
            {
                // Every failure of the first attempt leads to a single retry, whose result is
                // final.
                try
                {
                    Directory.Delete(cDir, true);
                    return true;
                }
                catch (Exception )
                {
                    return false;
                }
            }
            else
            {
                return bRes;
            }

        }

        public static bool SetAllAccesToDirectory(string cDir)
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo();
            procStartInfo.UseShellExecute = true;
            procStartInfo.FileName = "CMD.exe";
            procStartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
            procStartInfo.Verb = "runas";
            Process proc = new Process();
            proc.EnableRaisingEvents = false;
            // With *.* and the /S and /D switches, attrib clears read-only from every file and
            // folder below cDir, not from cDir itself.
            cDir = Path.Combine(cDir, "*.*");
            string cParm = "/C attrib -r \"" + cDir + "\" /S /D";
            procStartInfo.Arguments = cParm;
            try
            {
                proc = System.Diagnostics.Process.Start(procStartInfo);
                proc.WaitForExit();
                proc.Close();
            }
            catch (Exception)
            {
                return false;
            }
            // Returns true once the elevated command has ended, whatever attrib reported; false
            // only when it could not start, for example when elevation is declined.
            return true;
        }

        /// <summary>
        /// Converte una lingua dal formato LLL-CCC a XXXXX numerico
        /// </summary>
        public static string ConverLinguaToCode(string cLanguage)
        {
            // Returns the Windows locale identifier for the culture name; any other value,
            // including en-GB and null, gives 1033, English (United States).
            if (cLanguage == "fr-FR")
            {
                return  "1036";
            }
            else if (cLanguage == "de-DE")
            {
                return "1031";
            }
            else if (cLanguage == "it-IT")
            {
                return "1040";
            }
            else if (cLanguage == "pt-PT")
            {
                return "2070";
            }
            else if (cLanguage == "es-ES")
            {
                return "1034";
            }

            return "1033";
        }

        public static bool DeleteFile(string cFile)
        {
            if (cFile == null || cFile == "" || !File.Exists(cFile))
            {
                return true;
            }

            if (IsReadOnlyFile(cFile))
            {
                // The read-only flag is cleared on the whole containing directory tree, not just
                // on this file, and that step asks for elevation.
                SetAllAccesToDirectory(Path.GetDirectoryName(cFile));
            }

            try
            {
                // Any failure, including one left by the attribute step, returns false rather than
                // throwing.
                File.Delete(cFile);
            }
            catch (Exception )
            {         
                return false;
            }
            return true;
        }

        /// <summary>
        /// Restituisce se file read only
        /// </summary>
        public static bool IsReadOnlyFile(string cFile)
        {
            if (cFile == null || cFile == "" || !File.Exists(cFile))
            {
                return false;
            }

            FileInfo fi = new FileInfo(cFile);
            return fi.IsReadOnly;
        }

        /// <summary>
        /// Restituisoce se file vuoto sia per inesistenza che per dimensione in byte
        /// </summary>
        public static bool IsEmptyFile(string fileName)
        {
            if (!File.Exists(fileName))
                return true;

            FileInfo fi = new FileInfo(fileName);
            if (fi.Length == 0)
                return true;

            return false;
        }


        /// <summary>
        /// copia i file, togliendo prima la sola lettura dalle destinazioni
        /// </summary>
        public static bool CopyFiles(string[] cSource, string[] cDest)
        {
            bool bCopiati = true;
            int i;
            // Source and destination are paired by index: cDest[i] receives cSource[i].
            int nCount = cDest.Length;
            for (i = 0; i < nCount; i++)
            {
                // Read-only destinations are unlocked before copying so they can be overwritten.
                if (IsReadOnlyFile(cDest[i]))
                {
                    SetAllAccesToDirectory(Path.GetDirectoryName(cDest[i]));
                }

            } 
            if (!UACSecurity.IsAdmin())
            {
                int iret = 0;
                ShellFileOperation fo = new ShellFileOperation();
                Form frm = new Form();
                frm.TopMost = true;
                // The shell operation's dialogs are owned by a topmost form that is never shown
                // and is disposed when the operation returns.
                fo.OwnerWindow = frm.Handle;
                fo.Operation = ShellFileOperation.FileOperations.FO_COPY;
                fo.SourceFiles = cSource;
                fo.DestFiles = cDest;
                iret = 0;
                iret = fo.DoOperation();
                frm.Dispose();
                // 1223 and 9991 are both reported as a cancellation; any other nonzero code is
                // shown with its number and also returns false.
                if (iret == 1223 || iret == 9991)   //-- Cancellato
                {
                    MessageBox.Show("\t" + MultiLang.ml.ml_string(1365, "File copy canceled") + "\t", MultiLang.ml.ml_string(868, "Copy File"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (iret != 0)
                {
                    MessageBox.Show("\t" + MultiLang.ml.ml_string(1366, "File copy completed with errors! ") + "\t" + iret.ToString(), MultiLang.ml.ml_string(868, "Copy File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // In the elevated branch, errors are shown for each file, the other files are
                // still copied, and the method returns false.
                int nSourceCount = cSource.Length;
                for (i = 0; i < nSourceCount; i++)
                {
                    try
                    {
                        // Missing destination folders are created, and File.Copy overwrites
                        // existing files.
                        string cDestDir = Path.GetDirectoryName(cDest[i]);
                        if (!Directory.Exists(cDestDir))
                            Directory.CreateDirectory(cDestDir);
                        File.Copy(cSource[i], cDest[i], true);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        bCopiati = false;
                    }
                }
            }
            return bCopiati;
        }

    }
}
