using System;
using System.IO;

namespace MyGeniusClient
{
    static class CLog
    {
        /// <summary>
        /// Appends a time-stamped line to the log file; a null file name means the program's log in
        /// the application data folder.
        /// </summary>
        public static void SaveLogCrypt(string cTesto, string cFileLog)
        {
            try
            {
                if (cFileLog == null)
                {
                    string cDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Properties.Settings.Default.NameProgram);
                    Directory.CreateDirectory(cDir);
                    cFileLog = Path.Combine(cDir, "MyGeniusClient.log");
                }
                File.AppendAllText(cFileLog, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + cTesto + Environment.NewLine);
            }
            catch (Exception)
            { }
        }
    }
}
