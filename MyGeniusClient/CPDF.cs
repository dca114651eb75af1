/*
 * Opens a PDF only when an Acrobat entry is found in the machine registry. The App Paths entry for
 * AcroRd32.exe is read first, then the acrobat open command under Software\Classes. If either
 * yields a default value, the file is handed to explorer.exe, which opens it with the program
 * associated with its type, and the method returns true; otherwise it returns false and nothing
 * starts.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MyGeniusClient
{
    /*******************************************************
     * 
     *   Apertura di un PDF se sul sistema
     *   è installato un lettore di PDF
     *  
    *******************************************************/
    class CPDF
    {
        public static bool callPdf(String PathFile)
        {
            String cProg = string.Empty;
            Microsoft.Win32.RegistryKey Subkey;

            try
            {
                Subkey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\AcroRd32.exe");
                // A missing key makes Subkey null and this line throw; the empty catch absorbs it
                // and cProg stays empty.
                cProg = Subkey.GetValue("").ToString();
                Subkey.Close();
            }
            catch
            { }

            string cProg2 = string.Empty;
            if (cProg == string.Empty)
            {
                 try
                {
                    RegistryKey SubkeyAcrobat = Registry.LocalMachine.OpenSubKey("Software\\Classes\\acrobat\\shell\\open\\command");
                    cProg2= SubkeyAcrobat.GetValue("").ToString();
                    SubkeyAcrobat.Close();
                }
                catch { }
                cProg = cProg2;
            }


            if (cProg != string.Empty)
            {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe");

                startInfo.Arguments = "\"" + PathFile + "\"";
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(startInfo);
            }
            else { return false; }
            return true;
        }

    }
}
