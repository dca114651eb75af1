using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    // Needs the FileService stand-in running at the address of the FileService setting, and
    // CWebServicesDS in the build (until then this file is left out by the test project).
    public class UpdateCheckTests
    {
        [Fact]
        public void NewOnlineUpdateIsReportedOnceAndNotOnceInstalled()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\SyteDex\MyGeniusClient\SW", false);
            CAggiornamenti agg = new CAggiornamenti();
            Assert.True(agg.IsToUpdateSWBySingleFile());
            Assert.False(agg.IsToUpdateSWBySingleFile());

            // DSUpdate /MYGCLI fetches the update file from the FTP server: its MD5 is recorded as AggMYGClient.
            string dsDir = AppDomain.CurrentDomain.BaseDirectory;
            using (Process p = Process.Start(Path.Combine(dsDir, "DSUpdate.exe"), GestioneDsUpdate.MYGCLIENT))
                p.WaitForExit();
            Assert.False(new CAggiornamenti().IsToUpdateSWBySingleFile());
        }
    }
}
