using System.Globalization;
using System.Threading;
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

        [Fact]
        public void TextsFollowTheChosenLanguageAndEnglishFallsBackToTheDefault()
        {
            const string cDefault = "Click here to visualize information about your MyGenius device.";
            CultureInfo ciPrima = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // As Program.Main applies the Lingua that frmLingua saved.
                MultiLang.ml.ml_UseCulture(new CultureInfo("it-IT"));
                string cItaliano = MultiLang.ml.ml_string(44, cDefault);
                Assert.Contains("MyGenius", cItaliano);
                Assert.NotEqual(cDefault, cItaliano);

                // English (United Kingdom) has no resources of its own: the neutral English text.
                MultiLang.ml.ml_UseCulture(new CultureInfo("en-GB"));
                Assert.Equal(cDefault, MultiLang.ml.ml_string(44, cDefault));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ciPrima;
            }
        }
    }
}
