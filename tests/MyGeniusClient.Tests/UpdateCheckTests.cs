using Microsoft.Win32;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    // Needs the FileService stand-in running at the address of the FileService setting and the FTP
    // stand-in.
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
            UpdaterTests.RunDsUpdate(GestioneDsUpdate.MYGCLIENT);
            Assert.False(new CAggiornamenti().IsToUpdateSWBySingleFile());
        }
    }
}
