using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    public class SmallClassesTests
    {
        [Theory]
        [InlineData(1023, "1023 B")]
        [InlineData(1536, "1 KB")]
        [InlineData(3 * 1024 * 1024, "3 MB")]
        public void LogFileSizeUsesTheLargestUnit(int size, string expected)
        {
            MyGeniusLog log = new MyGeniusLog();
            log.FileSize = size;
            Assert.Equal(expected, log.GetFileSize());
        }

        [Fact]
        public void IniStringValueBySectionAndKey()
        {
            string ini = "[Mirror1]\nServer=ftp.one\n[Mirror2]\nServer = ftp.two\nUtente=user2\n";
            CINIFile cIni = new CINIFile();
            Assert.Equal("ftp.two", cIni.GetValueByIniString(ini, "Mirror2", "Server"));
            Assert.Null(cIni.GetValueByIniString(ini, "Mirror1", "Utente"));
        }
    }
}
