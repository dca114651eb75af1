/*
 * Covers several small classes one by one: proxy credentials, the wait window, file copy, log size
 * text, INI parsing and language texts. Shared settings and the thread culture are saved first and
 * restored in finally blocks, so other tests see them unchanged.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using MyGeniusClient;
using MyGeniusClient.Properties;
using Xunit;

namespace MyGeniusClient.Tests
{
    public class SmallClassesTests
    {
        [Fact]
        public void SavedProxyPasswordIsEncryptedAndAppliedAtStart()
        {
            Settings s = Settings.Default;
            // Settings.Save persists these values, so they are kept here and written back in
            // finally.
            string cUser = s.ProxyUser, cPwd = s.ProxyPwd;
            bool bSave = s.ProxySaveParm;
            ICredentials cred = WebRequest.DefaultWebProxy.Credentials;
            // SetProxy shows the credentials form modally; this timer fills it and presses OK once
            // the form is visible.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (o, e) =>
            {
                frmProxyCredentials f = Application.OpenForms.OfType<frmProxyCredentials>().FirstOrDefault(x => x.Visible);
                if (f == null)
                    return;
                // The timer stops before the form is filled, so the same form is never answered
                // twice.
                t.Stop();
                f._cUser = "utente";
                f._cPwd = "segreta";
                f._chkSaveValue = true;
                DeviceCopy.Find<Button>(f, "btnOK").PerformClick();
            };
            t.Start();
            try
            {
                Assert.True(CProxy.SetProxy());
                // The saved password must not contain the plain text.
                Assert.DoesNotContain("segreta", s.ProxyPwd);
                // The credentials are cleared, so the next assert proves SetDefoultProxy rebuilt
                // them from the saved settings.
                WebRequest.DefaultWebProxy.Credentials = null;
                CProxy.SetDefoultProxy();
                Assert.Equal("segreta", ((NetworkCredential)WebRequest.DefaultWebProxy.Credentials).Password);
            }
            finally
            {
                t.Dispose();
                s.ProxyUser = cUser;
                s.ProxyPwd = cPwd;
                s.ProxySaveParm = bSave;
                s.Save();
                WebRequest.DefaultWebProxy.Credentials = cred;
            }
        }

        [Fact]
        public void WaitWindowShownAgainAfterItsEndDoesNothing()
        {
            // Passes if the second Show and Hide pair raises nothing.
            CWait w = new CWait();
            w.Show();
            w.Hide();
            w.Show();
            w.Hide();
        }

        [Fact]
        public void CopyFilesReportsAFileThatCouldNotBeCopied()
        {
            string dir = Path.Combine(Path.GetTempPath(), "CopyFilesTests");
            DeviceCopy.Answer("OK");
            // The source file does not exist, so the copy fails: an error box appears, answered OK
            // above, and the result is false.
            Assert.False(CSharpExtend.CopyFiles(new[] { Path.Combine(dir, "missing.pdf") }, new[] { Path.Combine(dir, "copy.pdf") }));
        }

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
            // Mirror2 writes "Server = ftp.two" with spaces around '=', and the value still comes
            // back without them.
            Assert.Equal("ftp.two", cIni.GetValueByIniString(ini, "Mirror2", "Server"));
            // Utente exists only under Mirror2, so the lookup in Mirror1 gives null.
            Assert.Null(cIni.GetValueByIniString(ini, "Mirror1", "Utente"));
        }

        [Fact]
        public void TextsFollowTheChosenLanguageAndEnglishFallsBackToTheDefault()
        {
            const string cDefault = "Click here to visualize information about your MyGenius device.";
            // Restored in finally, since the test expects ml_UseCulture to leave the thread's UI
            // culture changed.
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

                // an ID with no text of its own gives the caller's text
                Assert.Equal("No text", MultiLang.ml.ml_string(99999, "No text"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ciPrima;
            }
        }
    }
}
