/*
 * Builds frmMain on an STA thread and drives its private handlers by reflection. Every dialog the
 * handlers open is answered with Cancel and its text is recorded for the asserts. Each test
 * prepares the device copy or the settings first, then calls RunSta with a body that works on the
 * live form. Errors raised on the STA thread are carried back and rethrown on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    // The main window's jobs through frmMain as Program.Main builds it, its handlers called as the
    // timer, the worker and the menus call them, on a temp copy of the seed device (MYGENIUS_DEVICE).
    // Dialogs are answered (Cancel) by the test and their texts recorded.
    [Collection("Device")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh device copy,
        /// which Dispose releases.
        /// </summary>
        private readonly DeviceCopy m_Dev = new DeviceCopy();
        /// <summary>
        /// Filled by RunSta's answering timer on the STA thread, with MessageBox texts or window
        /// titles in the order the dialogs appeared.
        /// </summary>
        private readonly List<string> m_Dialoghi = new List<string>();

        public void Dispose()
        {
            m_Dev.Dispose();
        }

        [Fact]
        public void OneTickOnTheSeedDeviceEnablesInfoAndDownloadOnly()
        {
            RunSta(frm =>
            {
                // The handler runs as the timer would run it, with the form as sender.
                Call(frm, "tmrEventi_Tick", frm, EventArgs.Empty);

                Assert.True(Get<Button>(frm, "btnInfo").Enabled);
                Assert.True(Get<Button>(frm, "btnDownload").Enabled);   // seed status 0x000B: download active
                Assert.False(Get<Button>(frm, "btnUpload").Enabled);
            });
        }

        [Fact]
        public void AnInitializedDeviceIsToUpdateRatherThanInAnUnknownState()
        {
            // the tick's virgin path (mandatory update) needs isInitialized to accept INITIALIZED
            m_Dev.Set("status=0x0001");
            bool bToUpd;
            // isInitialized reports through its out parameter whether the device must be updated,
            // and the tick path depends on that.
            Assert.True(new wcProcedure().isInitialized(out bToUpd));
            Assert.True(bToUpd);
        }

        [Fact]
        public void DecliningTheMandatoryUpdateEndsWithTheRetryMessage()
        {
            // needs the web service stand-in (activation); the terms dialog is answered Cancel
            m_Dev.Set("status=0x0001", "gosversion=3.9.00");
            RunSta(frm =>
            {
                Call(frm, "tmrEventi_Tick", frm, EventArgs.Empty);

                // The update is refused because the terms dialog got Cancel, and its closing
                // message is the one recorded here.
                Assert.Contains("Update procedure completed with error. Retry.", m_Dialoghi);
            });
        }

        [Fact]
        public void OneTickOnAnUnpluggedDeviceLeavesTheDeviceButtonsDisabled()
        {
            m_Dev.Set("plugged=0");
            RunSta(frm =>
            {
                Call(frm, "tmrEventi_Tick", frm, EventArgs.Empty);

                Assert.False(Get<Button>(frm, "btnInfo").Enabled);
                Assert.False(Get<Button>(frm, "btnDownload").Enabled);
                Assert.False(Get<Button>(frm, "btnUpload").Enabled);
                // Nothing is asked or shown when the device is unplugged.
                Assert.Empty(m_Dialoghi);
            });
        }

        [Fact]
        public void PreviewSkipsReadArticlesAndTheRssWindowLowersTheUnreadCount()
        {
            RssArticle a = Articolo("A", true), b = Articolo("B", false), c = Articolo("C", true);
            // This stores b's id as read before the window exists, so the preview must skip b even
            // though b.isNew is false anyway.
            CRegKey.SetIDFeedRSS(b.id);
            RunSta(frm =>
            {
                Set(frm, "listaFeed", new List<RssArticle> { a, b, c });
                // Null is passed for both arguments, so the test relies on the handler working
                // from listaFeed, which is set just above.
                Call(frm, "bwFeedRSS_RunWorkerCompleted", null, null);
                Label lblTitle = Get<Label>(frm, "lblTitle");
                Assert.Equal("A", lblTitle.Text);
                // The button shows the unread count: a and c make 2.
                Assert.EndsWith(" (2)", Get<Button>(frm, "btnRss").Text);

                Call(frm, "btnNext_Click", null, EventArgs.Empty);   // towards lower indices, wrapping
                Assert.Equal("C", lblTitle.Text);
                Call(frm, "btnPrev_Click", null, EventArgs.Empty);
                Assert.Equal("A", lblTitle.Text);

                Call(frm, "lblTitle_Click", null, EventArgs.Empty);  // RSS window on A, closed by the test
                Assert.EndsWith(" (1)", Get<Button>(frm, "btnRss").Text);
                // With A read, the preview moves to C, the only unread article left, and btnNext
                // is disabled with nothing to step to.
                Assert.Equal("C", lblTitle.Text);
                Assert.False(Get<Button>(frm, "btnNext").Enabled);
            });
            // Checked after RunSta: opening A recorded its id as read in the registry.
            Assert.True(CRegKey.GetIDFeedRSS(a.id));
        }

        [Fact]
        public void BrandChangeWhilePendingIsRefusedWithoutAskingOrSending()
        {
            // needs the web service stand-in: a first request (device needing no reset) makes it pending;
            // the stand-in's second device, so that the seed serial is not left waiting for a grant
            m_Dev.Set("serial=3100042872");
            m_Dev.Set("groupcode=C00418");
            m_Dev.Set("status=0x0002");
            // This first request makes the brand change pending, so the menu click below must meet
            // the pending state.
            new wcProcedure().ReqMyGeniusChangeFam();
            RunSta(frm =>
            {
                Call(frm, "brandChangeRequestToolStripMenuItem_Click", null, EventArgs.Empty);

                // The refusal is the only dialog: no confirmation was asked and nothing was sent.
                Assert.Equal(new[] { "Device locked waiting for the manager brand change permission." }, m_Dialoghi.ToArray());
            });
        }

        [Fact]
        public void TheNextConnectionAfterABrandChangeShowsTheOldAndNewBrand()
        {
            // as STU_Procedure leaves it before the update; needs the web service stand-in (family names)
            Properties.Settings s = Properties.Settings.Default;
            s.CambioFamiglia = "0308_2";
            s.CambioSerial = "3100042871";
            s.CambioOkFlag = true;
            m_Dev.Set("brand=3");
            try
            {
                RunSta(frm => Call(frm, "tmrEventi_Tick", frm, EventArgs.Empty));

                Assert.Contains("Brand Change performed.\nPrevious Brand: Standard\nNew Brand: Premium", m_Dialoghi);
                // The tick consumes the flag and rewrites CambioFamiglia with the device's brand
                // 3.
                Assert.False(s.CambioOkFlag);
                Assert.Equal("0308_3", s.CambioFamiglia);
            }
            finally
            {
                // Settings.Default is shared by every test in the process, so the brand change
                // fields are reset even on failure.
                s.CambioOkFlag = false;
                s.CambioFamiglia = s.CambioSerial = "";
            }
        }

        [Fact]
        public void ReenablingObsoleteWindowsTogglesImportAblAndLoadPack()
        {
            RunSta(frm =>
            {
                ToolStripMenuItem abl = Get<ToolStripMenuItem>(frm, "importABLToolStripMenuItem");
                ToolStripMenuItem pack = Get<ToolStripMenuItem>(frm, "loadPackToolStripMenuItem");
                Call(frm, "riabilitaFinestreObsoleteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(abl.Available && pack.Available);
                // The same handler toggles: a second call hides both items again.
                Call(frm, "riabilitaFinestreObsoleteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(abl.Available || pack.Available);
            });
        }

        #region helpers
        private static RssArticle Articolo(string title, bool isNew)
        {
            // A fresh Guid per run means no id stored in the registry by an earlier run marks this
            // article as read.
            return new RssArticle { id = "t" + Guid.NewGuid().ToString("N"), isNew = isNew, title = title, description = title, pubDate = DateTime.Now };
        }

        private static T Get<T>(object o, string name)
        {
            // Only private instance fields are found. A wrong name makes GetField return null and
            // fails with a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // Reflection wraps exceptions thrown by the handler in TargetInvocationException, and
            // RunSta unwraps them.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Runs the body on an STA thread with a new frmMain; a timer on that thread answers every
        /// modal window but the main one with Cancel and records its message (MessageBox) or title.
        /// </summary>
        private void RunSta(Action<frmMain> body)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                // The WinForms timer is created on the STA thread, so its Tick runs inside the
                // message loop of any modal dialog the body opens. That is the only loop running
                // while the body waits.
                System.Windows.Forms.Timer risponditore = new System.Windows.Forms.Timer { Interval = 200 };
                try
                {
                    frmMain frm = new frmMain();
                    risponditore.Tick += (s, e) =>
                    {
                        // The list is copied first, because setting DialogResult closes forms and
                        // changes OpenForms during the loop.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (f == frm || !f.Modal || !f.Visible)
                                continue;
                            // Message boxes that keep their text in msgbox_text are recorded by
                            // that text. Any other dialog is recorded by its title.
                            FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            m_Dialoghi.Add(testo != null ? (string)testo.GetValue(f) : f.Text);
                            // Setting DialogResult on a modal form ends its ShowDialog with
                            // Cancel.
                            f.DialogResult = DialogResult.Cancel;
                        }
                    };
                    risponditore.Start();
                    body(frm);
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    // The inner exception is kept so the report shows the handler's own error.
                    error = ex is TargetInvocationException ? ex.InnerException : ex;
                }
                finally
                {
                    risponditore.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // If the thread has not finished within 60 seconds, the test fails instead of hanging.
            Assert.True(t.Join(60000), "main window test timed out");
            if (error != null)
                throw new Exception("on the STA thread", error);
        }
        #endregion
    }
}
