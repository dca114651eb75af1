/*
 * Tests the download and opening of documentation. The constructor rewrites the update options and
 * installs a recording opener; the tests then drive CDocsManuals, DocsProtAndPlugin, CRegKey and
 * CFtp. Calls that show message boxes or finish on worker threads go through RunAnswering, which
 * installs a private synchronization context, answers boxes from a timer, and pumps until the
 * test's done condition holds or 30 s pass. Downloads are checked by comparing MD5s with the
 * server copies under the stubs tree, and opened documents by reading the opener's log. Dispose
 * removes only a reader entry that the constructor itself added; PATH and the downloaded documents
 * are left as they are.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// Software manual (J16) and protocol manuals (J17) through CDocsManuals and DocsProtAndPlugin.
    /// Needs the FTP stand-in (stubs/ftp/run.sh) and the FileService stand-in; the DSUpdate options
    /// (FTP server, user, password) are written by the DSUpdate stand-in's /OPZ. The PDF opener is replaced by a recording
    /// explorer.exe put first on PATH; message boxes are answered "Yes" (else "OK") by a timer.
    /// </summary>
    public class DocumentsTests : IDisposable
    {
        /// <summary>
        /// Only the default value of this key is touched, and only when it was empty.
        /// </summary>
        const string ReaderKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
        /// <summary>
        /// The common program files folder, under which the software and serial document folders
        /// are looked up.
        /// </summary>
        static readonly string CommonDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
        readonly string log;
        /// <summary>
        /// True only when this instance set the default value, so Dispose never deletes an entry
        /// that existed before.
        /// </summary>
        readonly bool bReaderAdded;

        public DocumentsTests()
        {
            // Runs for every test because SoftwareManualDownloadThatFailsIsReported changes the
            // FTP address, and only this call restores it.
            UpdaterTests.RunDsUpdate("/OPZ");
            log = RecordingOpener(out bReaderAdded);
        }

        public void Dispose()
        {
            if (bReaderAdded)
            {
                Registry.LocalMachine.DeleteSubKeyTree(ReaderKey, false);
            }
        }

        [Fact]
        public void SoftwareManualIsDownloadedOnceThenOpenedFromTheLocalCopy()
        {
            string local = SoftwareManualRemoved();

            CDocsManuals docs = new CDocsManuals();
            // Done means a first line has appeared in the opener's log, which happens only after
            // the download has finished and the manual has been handed on.
            List<string> asked = RunAnswering(() => docs.OpenDoc("mygenius_client"), () => Opened(log).Count > 0);

            Assert.Single(asked);   // "Download the documentation?"
            Assert.Equal(Md5(ServerFile("SOFTWARE", "mygenius_client_1033.PDF")), Md5(local));
            Assert.Equal(new List<string> { local }, Opened(log));

            // A new instance finds the local copy from the first run, so it asks nothing and never
            // creates its download dialog (m_WDlg stays null).
            CDocsManuals again = new CDocsManuals();
            asked = RunAnswering(() => again.OpenDoc("mygenius_client"), () => Opened(log).Count > 1);

            Assert.Empty(asked);
            Assert.Null(again.m_WDlg);
            Assert.Equal(new List<string> { local, local }, Opened(log));
        }

        [Fact]
        public void VerifyDocsDownloadsOnlyTheOutdatedDocument()
        {
            string dir = Path.Combine(CommonDir, "Welnovan\\SERIALDOCS");
            Directory.CreateDirectory(dir);
            string current = Path.Combine(dir, "FLASH_0021_MYG_1033.PDF");
            string outdated = Path.Combine(dir, "FLASH_0012_MYG_1033.PDF");
            // current has the server's own content but an old write time, while outdated holds
            // other text. Only outdated must be fetched, so the content decides, not the time.
            File.Copy(ServerFile("SERIAL", "FLASH_0021_MYG_1033.PDF"), current, true);
            File.SetLastWriteTimeUtc(current, new DateTime(2001, 1, 1));
            File.WriteAllText(outdated, "an older edition");

            DocsProtAndPlugin prot = new DocsProtAndPlugin();
            bool bUpToDate = true;
            List<string> asked = RunAnswering(() => bUpToDate = prot.VerifyDocs(new List<string> { "FLASH_0021_MYG", "FLASH_0012_MYG" }, "SERIAL"),
                () => prot.m_AggOK);

            Assert.False(bUpToDate);
            Assert.True(prot.m_AggOK, "no update; message boxes: " + string.Join(" | ", asked));
            // Only the outdated file is in the FTP list, with its remote path under DOCS/SERIAL.
            Assert.Single(prot.m_objFtp.m_ListFiles);
            Assert.Equal("DOCS/SERIAL/FLASH_0012_MYG_1033.PDF", ((CFtp.StructFile)prot.m_objFtp.m_ListFiles[0]).LinkFtpFile);
            Assert.Equal(Md5(ServerFile("SERIAL", "FLASH_0012_MYG_1033.PDF")), Md5(outdated));
            // current keeps its old write time, so it was not rewritten.
            Assert.Equal(2001, File.GetLastWriteTimeUtc(current).Year);

            // a second check on the same instance sees only the documents it is given
            asked = RunAnswering(() => bUpToDate = prot.VerifyDocs(new List<string> { "FLASH_0021_MYG" }, "SERIAL"), () => true);
            // Given only the current document, the check finds nothing to update and shows no
            // message box.
            Assert.True(bUpToDate);
            Assert.Empty(asked);
        }

        [Fact]
        public void ProtocolManualListNamesTheProtocolOfEachSavedMark()
        {
            const string cKey = @"SOFTWARE\WelteVo\MyGeniusClient\ProtManuals";
            // Stores a value named PROT_<serial>_<protocol> under cKey; the list is expected to
            // turn protocol 12 into the manual name FLASH_12_MYG.
            CRegKey.SetSerialProtForManDownload("3100042899", "12");
            try
            {
                Assert.Contains("FLASH_12_MYG", CRegKey.GetSerialProtList());
            }
            finally
            {
                // Deleted even when the assertion fails, so the mark doesn't stay in the user's
                // registry.
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(cKey, true))
                    k.DeleteValue("PROT_3100042899_12");
            }
        }

        [Fact]
        public void SoftwareManualDownloadThatFailsIsReported()
        {
            string local = SoftwareManualRemoved();
            GestioneDsUpdate ds = new GestioneDsUpdate();
            // The options are read, changed only in the FTP address, and written back, so the
            // download fails when it connects.
            Assert.Equal(0, ds.ReadOptions());
            ds.ftpAddress = "no such host";   // the download work fails on the address
            Assert.Equal(0, ds.WriteOptions());
            try
            {
                CDocsManuals docs = new CDocsManuals();
                // Done is the download dialog having been created and then disposed, which marks
                // the end of the failed attempt.
                List<string> asked = RunAnswering(() => docs.OpenDoc("mygenius_client"), () => docs.m_WDlg != null && docs.m_WDlg.IsDisposed);

                // Order matters: first the box asking whether to download, then the one reporting
                // the FTP failure.
                Assert.Equal(new List<string> { "Software manual", "FTP Download File" }, asked);
                Assert.False(File.Exists(local));
            }
            finally
            {
                // Puts back the options the constructor wrote, even when an assertion fails.
                UpdaterTests.RunDsUpdate("/OPZ");
            }
        }

        [Fact]
        public void FtpSkipsAFileMissingOnTheServer()
        {
            string dir = Path.Combine(Path.GetTempPath(), "DocumentsTestsFtp");
            Directory.CreateDirectory(dir);
            CFtp ftp = new CFtp();
            ftp.addFileToDownload("DOCS/SERIAL/FLASH_99_MYG_1033.PDF", null);
            ftp.addFileToDownload("DOCS/SERIAL/FLASH_0021_MYG_1033.PDF", null);

            // The first name has no file on the server; DownloadFile still returns true, and only
            // the file it got stays in the list.
            Assert.True(ftp.DownloadFile(dir, new frmFTP()));

            Assert.Single(ftp.m_ListFiles);
            CFtp.StructFile got = (CFtp.StructFile)ftp.m_ListFiles[0];
            Assert.Equal("DOCS/SERIAL/FLASH_0021_MYG_1033.PDF", got.LinkFtpFile);
            // PathFile is where the local copy was written; its MD5 must match the server file.
            Assert.Equal(Md5(ServerFile("SERIAL", "FLASH_0021_MYG_1033.PDF")), Md5(got.PathFile));
        }

        [Fact]
        public void FtpStopsWhenItsWindowIsClosed()
        {
            frmFTP dlg = new frmFTP();
            // A window disposed before the call counts as closed.
            dlg.Dispose();
            CFtp ftp = new CFtp();
            ftp.addFileToDownload("DOCS/SERIAL/FLASH_0021_MYG_1033.PDF", null);

            // DownloadFile stops before fetching anything, drops the queued file, and sets no
            // error code.
            Assert.False(ftp.DownloadFile(Path.GetTempPath(), dlg));

            Assert.Empty(ftp.m_ListFiles);
            Assert.Equal(0, ftp.m_LastError.errCode);
        }

        // Runs act on this thread, answering each message box, then pumps messages and the callbacks
        // posted to this thread (the workers' completions) until done() (at most 30 s). Returns the
        // captions answered.
        static List<string> RunAnswering(Action act, Func<bool> done)
        {
            List<string> asked = new List<string>();
            SynchronizationContext old = SynchronizationContext.Current;
            ThreadContext ctx = new ThreadContext();
            // Saved so that the finally block can restore it for the rest of the process.
            bool bAutoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;     // Mono: else each new control replaces ctx
            // From here on, posts from workers started by act are queued in ctx and run only by
            // RunPosted below.
            SynchronizationContext.SetSynchronizationContext(ctx);
            // A WinForms timer, so AnswerMessageBoxes runs on this thread, including inside the
            // nested loop of a modal box opened by act.
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
            tmr.Interval = 100;
            tmr.Tick += (s, e) => AnswerMessageBoxes(asked);
            tmr.Start();
            try
            {
                act();
                Stopwatch sw = Stopwatch.StartNew();
                // Each pass pumps window messages, runs the queued posts and sleeps 20 ms. A
                // done() that never holds stops the loop after 30 s without failing here, which
                // leaves the failure to the caller's asserts.
                while (!done() && sw.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    ctx.RunPosted();
                    Thread.Sleep(20);
                }
                // One last pump, so the messages raised by the final posts are handled before the
                // caller checks its results.
                Application.DoEvents();
            }
            finally
            {
                tmr.Stop();
                tmr.Dispose();
                SynchronizationContext.SetSynchronizationContext(old);
                WindowsFormsSynchronizationContext.AutoInstall = bAutoInstall;
            }
            return asked;
        }

        // The UI thread's context: what is posted to it runs on the thread that pumps it. (Under Mono,
        // WindowsFormsSynchronizationContext posts to the thread that first made a control in the
        // process, which may be a thread of another test that has ended.)
        class ThreadContext : SynchronizationContext
        {
            /// <summary>
            /// Locked because workers post from their own threads while the test thread drains the
            /// queue.
            /// </summary>
            readonly Queue<Action> posted = new Queue<Action>();

            /// <summary>
            /// Only Post is queued; Send keeps the base behaviour and runs the callback at once on
            /// the calling thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                lock (posted)
                {
                    posted.Enqueue(() => d(state));
                }
            }

            public void RunPosted()
            {
                while (true)
                {
                    Action a;
                    // Each action is taken out under the lock but run outside it, so a callback
                    // that posts again doesn't deadlock, and its new item runs in the same call.
                    lock (posted)
                    {
                        if (posted.Count == 0)
                        {
                            return;
                        }
                        a = posted.Dequeue();
                    }
                    a();
                }
            }
        }

        static void AnswerMessageBoxes(List<string> asked)
        {
            // OpenForms is copied first because a click closes a box and changes the collection
            // while it is being walked.
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                forms.Add(f);
            }
            foreach (Form f in forms)
            {
                // Only visible forms whose type name contains MessageBox are answered; other
                // dialogs are left to the code under test.
                if (!f.GetType().FullName.Contains("MessageBox") || !f.Visible)
                {
                    continue;
                }
                Button yes = null, ok = null;
                foreach (Control c in f.Controls)
                {
                    Button b = c as Button;
                    if (b != null && b.Text.Replace("&", "") == "Yes") yes = b;
                    if (b != null && b.Text.Replace("&", "") == "OK") ok = b;
                }
                // The caption is recorded before the click; Yes is clicked in preference to OK
                // when a box has both.
                asked.Add(f.Text);
                (yes ?? ok).PerformClick();
            }
        }

        // An explorer.exe first on PATH that records the document it is asked to open, and the
        // registry entry of a PDF reader that makes CPDF.callPdf hand documents to explorer.exe.
        static string RecordingOpener(out bool bReaderAdded)
        {
            string dir = Path.Combine(Path.GetTempPath(), "DocumentsTestsOpener");
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "opened.txt");
            string script = Path.Combine(dir, "explorer.exe");
            // A shell script named explorer.exe that appends its first argument to the log as one
            // line; chmod makes it runnable.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();
            // Emptied for each test instance, so Opened sees only the documents of the current
            // test.
            File.WriteAllText(log, "");
            string path = Environment.GetEnvironmentVariable("PATH");
            // Added only once, although each test instance calls this method.
            if (!path.StartsWith(dir + ":"))
            {
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            }
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(ReaderKey))
            {
                // An existing default value is left as found, and bReaderAdded stays false.
                bReaderAdded = k.GetValue("") == null;
                if (bReaderAdded)
                {
                    k.SetValue("", "AcroRd32.exe");
                }
            }
            return log;
        }

        // The local copy of the software manual, removed so that the manual is downloaded.
        static string SoftwareManualRemoved()
        {
            string local = Path.Combine(Path.Combine(CommonDir, "Welnovan\\SoftwareDocs"), "mygenius_client_1033.PDF");
            if (File.Exists(local))
            {
                File.Delete(local);
            }
            return local;
        }

        static List<string> Opened(string log)
        {
            List<string> lines = new List<string>(File.ReadAllLines(log));
            // Blank lines are dropped, so an empty log counts as nothing opened.
            lines.RemoveAll(l => l == "");
            return lines;
        }

        static string ServerFile(string type, string name)
        {
            // Server copies are read from the ftp folder of the stubs tree, under DOCS/<type>.
            return DeviceCopy.StubFile(Path.Combine("ftp", "DOCS", type, name));
        }

        static string Md5(string file)
        {
            return DeviceCopy.Md5(File.ReadAllBytes(file));
        }
    }
}
