/*
 * Tests GestioneDsUpdate against the DSUpdate.exe copied beside the tests. Options are written by
 * running it with /OPZ and read back through ReadOptions. RunDsUpdateAnswering runs RunDsUpdate on
 * its own STA thread and answers the terms dialog there. The count of lines in DSUpdate.log shows
 * whether a program run was started and which argument it got.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    // The DSUpdate stand-in is copied beside the tests; its /OPZ writes the options these tests read.
    public class UpdaterTests
    {
        /// <summary>
        /// The test output folder, trimmed of its trailing separator.
        /// </summary>
        static readonly string DsDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        /// <summary>
        /// The log that DSUpdate appends to. Comparing its line count before and after shows
        /// whether DSUpdate ran.
        /// </summary>
        static readonly string DsLog = Path.Combine(DsDir, "DSUpdate.log");

        internal static void RunDsUpdate(string cArgs)
        {
            using (Process p = Process.Start(Path.Combine(DsDir, "DSUpdate.exe"), cArgs))
            {
                p.WaitForExit();
                // Callers rely on a run that exits with code 0, for example /OPZ having written
                // the options.
                Assert.Equal(0, p.ExitCode);
            }
        }

        static int LogLines()
        {
            // A missing log counts as 0 lines.
            return File.Exists(DsLog) ? File.ReadAllLines(DsLog).Length : 0;
        }

        // Runs ds.RunDsUpdate on its own UI thread; a timer there answers the terms dialog once it is open.
        static int RunDsUpdateAnswering(GestioneDsUpdate ds, Action<Licenza> answer)
        {
            int res = 0;
            Exception err = null;
            Thread t = new Thread(() =>
            {
                // Created on this STA thread, so its ticks arrive through the modal terms dialog's
                // message loop while RunDsUpdate waits.
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
                tm.Interval = 200;
                tm.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is Licenza && f.Visible)
                        {
                            // Stopped before answering, so ticks raised while the answer runs
                            // cannot answer the dialog again.
                            tm.Stop();
                            try { answer((Licenza)f); }
                            catch (Exception ex) { err = ex; f.Close(); }
                            return;
                        }
                    }
                };
                tm.Start();
                try { res = ds.RunDsUpdate(); }
                catch (Exception ex) { err = ex; }
                tm.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(60000), "the terms dialog was not answered");
            if (err != null) throw new Exception("dialog answer failed", err);
            return res;
        }

        static void GoToBottom(Licenza f)
        {
            // Checked before any button is pressed. The accept test shows btnAccetto is still
            // disabled before this.
            DeviceCopy.Find<CheckBox>(f, "cbGoToBottom").Checked = true;
        }

        [Fact]
        public void ReadOptionsDecryptsThePasswordWrittenByDsUpdate()
        {
            RunDsUpdate("/OPZ");
            GestioneDsUpdate ds = new GestioneDsUpdate();
            // 0 means the options were read; the password comes back decrypted.
            Assert.Equal(0, ds.ReadOptions());
            Assert.Equal("mygenius", ds.Password);
            Assert.Equal("mygenius", ds.Utente);
            Assert.Equal("127.0.0.1", ds.ftpAddress);
        }

        [Fact]
        public void ReadOptionsWithoutTheDsUpdateKeyFails()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\SyteDex\DSUpdate", false);
            try
            {
                GestioneDsUpdate ds = new GestioneDsUpdate();
                // Without the key, ReadOptions returns 15, stores it in lastError and leaves
                // Password empty.
                Assert.Equal(15, ds.ReadOptions());
                Assert.Equal(15, ds.lastError);
                Assert.Equal("", ds.Password);
            }
            finally
            {
                // Writes the options again for the tests that follow.
                RunDsUpdate("/OPZ");
            }
        }

        [Theory]
        [InlineData("btnNonAcc")]
        [InlineData("btnAccDef")]
        [InlineData(null)]
        public void RunDsUpdateWithoutAcceptOnceStartsNothing(string button)
        {
            RunDsUpdate("/OPZ");
            int lines = LogLines();
            GestioneDsUpdate ds = new GestioneDsUpdate();

            int res = RunDsUpdateAnswering(ds, f =>
            {
                GoToBottom(f);
                if (button == null)
                    f.Close();
                else
                    DeviceCopy.Find<Button>(f, button).PerformClick();
            });

            // Refusing or closing the dialog makes RunDsUpdate return -1. WaitDsFinish then has no
            // run to wait for, and the log gains no line.
            Assert.Equal(-1, res);
            Assert.False(ds.WaitDsFinish());
            Assert.Equal(lines, LogLines());
        }

        [Fact]
        public void RunDsUpdateAfterAcceptStartsDsUpdateWithItsArguments()
        {
            RunDsUpdate("/OPZ");
            GestioneDsUpdate ds = new GestioneDsUpdate();
            ds.dsArgument = GestioneDsUpdate.MYGDEVICEEPROGRAM;
            bool enabledBeforeEnd = true;

            int res = RunDsUpdateAnswering(ds, f =>
            {
                Button btnAccetto = DeviceCopy.Find<Button>(f, "btnAccetto");
                // The button's state is read before GoToBottom, to show it is disabled until then.
                enabledBeforeEnd = btnAccetto.Enabled;
                GoToBottom(f);
                btnAccetto.PerformClick();
            });

            Assert.False(enabledBeforeEnd);
            Assert.Equal(0, res);
            Assert.True(ds.WaitDsFinish());
            string[] log = File.ReadAllLines(DsLog);
            // The last log line ends with the argument, so DSUpdate was started with dsArgument.
            Assert.EndsWith(" " + GestioneDsUpdate.MYGDEVICEEPROGRAM, log[log.Length - 1]);
        }
    }
}
