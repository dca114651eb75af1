/*
 * Drives the Info, Logs and server exchange windows against a DeviceCopy prepared per test, and
 * checks both what the windows show and what they leave on the device or host folders. ShowInfo
 * places two MODs in slots 0 and 1 and opens MyGStatus on them. Confirmation and refusal boxes are
 * answered through DeviceCopy.Answer before the click that opens them. Checks on files and device
 * values are made after the form is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one at a time, so these tests never touch the
    /// device concurrently with MainWindowTests.
    /// </summary>
    [Collection("Device")]
    public class InfoLogExchangeTests
    {
        // The Info window on a device holding two MODs, reading their files from disk.
        private static MyGStatus ShowInfo(DeviceCopy dev)
        {
            dev.AddMod(0, DeviceCopy.Mod("SW-A"));
            dev.AddMod(1, DeviceCopy.Mod("SW-B"));
            MyGStatus frm = new MyGStatus(dev.Procedure());
            // This is set before Show, because the list asserted right after Show is already
            // filled by then.
            frm.m_diskFileMode = true;
            frm.Show();
            return frm;
        }

        [Fact]
        public void InfoListsTheModsAndDeletesTheChosenOne()
        {
            using (DeviceCopy dev = new DeviceCopy())
            {
                using (MyGStatus frm = ShowInfo(dev))
                {
                    ComboBox cmb = DeviceCopy.Find<ComboBox>(frm, "cmbListaFile");
                    // The listed names follow the slot numbers given to AddMod, in slot order.
                    Assert.Equal(new[] { "MYGFile0.MOD", "MYGFile1.MOD" }, cmb.Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal("SW-A", DeviceCopy.Find<Label>(frm, "lblSoftwareMOD").Text);
                    Assert.Equal("ZZZ31200000A12345", DeviceCopy.Find<Label>(frm, "lblChassisMOD").Text);

                    // The reply is primed before PerformClick, because the click blocks on the
                    // modal confirmation until it is answered.
                    DeviceCopy.Answer("Yes");
                    DeviceCopy.Find<Button>(frm, "btnDeleteMod").PerformClick();
                    // Only slot 1 is left in the list; the file checks after disposal show the
                    // deletion reached the host Write folder.
                    Assert.Equal(new[] { "MYGFile1.MOD" }, cmb.Items.Cast<object>().Select(o => o.ToString()));
                }
                Assert.False(File.Exists(dev.HostPath("File\\Write\\MYGFile0.MOD")));
                Assert.True(File.Exists(dev.HostPath("File\\Write\\MYGFile1.MOD")));
            }
        }

        [Fact]
        public void InfoOnAGivenListCountsItsMods()
        {
            using (DeviceCopy dev = new DeviceCopy())
            {
                dev.AddMod(0, DeviceCopy.Mod("SW-A"));
                dev.AddMod(1, DeviceCopy.Mod("SW-B"));
                wcProcedure proc = dev.Procedure();
                int nMod = 0;
                MyGeniusMod[] lista = new MyGeniusMod[0];
                // ModQuantity fills nMod and lista through ref and must return true before the
                // list is handed to the form.
                Assert.True(proc.ModQuantity(ref nMod, ref lista));
                using (MyGStatus frm = new MyGStatus(proc, lista))
                {
                    frm.Show();
                    // "(1/2)" reads as the first of the two MODs in the given list.
                    Assert.Equal("(1/2)", DeviceCopy.Find<Label>(frm, "lblNumMod").Text);
                }
            }
        }

        [Fact]
        public void InfoRefusesToDeleteTheLastWrittenMod()
        {
            // lastwrite=0x0001 makes slot 1, which is selected below, the last written MOD.
            using (DeviceCopy dev = new DeviceCopy("lastwrite=0x0001"))
            {
                using (MyGStatus frm = ShowInfo(dev))
                {
                    ComboBox cmb = DeviceCopy.Find<ComboBox>(frm, "cmbListaFile");
                    cmb.SelectedIndex = 1;
                    // The refusal box has OK alone; were the confirmation asked instead, Cancel ends it.
                    Func<string> premuto = DeviceCopy.Answer("OK", "Cancel");
                    DeviceCopy.Find<Button>(frm, "btnDeleteMod").PerformClick();
                    // premuto() returns the button that was pressed, so OK proves the refusal box
                    // appeared rather than the confirmation.
                    Assert.Equal("OK", premuto());
                    Assert.Equal(2, cmb.Items.Count);
                }
                Assert.True(File.Exists(dev.HostPath("File\\Write\\MYGFile1.MOD")));
                // nup1 still holds its expected value, so the refused delete wrote nothing to the
                // device.
                Assert.Equal("31000428000000F1", dev.Get("nup1"));
            }
        }

        [Fact]
        public void LogsDownloadWritesTheSelectedFilesWithTheirDeviceSizes()
        {
            using (DeviceCopy dev = new DeviceCopy())
            {
                wcProcedure proc = dev.Procedure();
                using (LogFiles frm = new LogFiles(ref proc))
                {
                    frm.Show();
                    ListView lv = DeviceCopy.Find<ListView>(frm, "lvLog");
                    // The seed device holds three logs. Items 0 and 2 are checked, so a skipped
                    // middle file would show up.
                    Assert.Equal(3, lv.Items.Count);
                    lv.Items[0].Checked = true;
                    lv.Items[2].Checked = true;
                    Assert.True(frm.ScaricaLog(dev.OutDir));
                }
                // The test takes the list order to be the sorted order of the host Log folder, so
                // items 0 and 2 are the first and third names.
                string[] logs = Directory.GetFiles(dev.HostPath("Log")).OrderBy(f => f).ToArray();
                Assert.Equal(new[] { Path.GetFileName(logs[0]), Path.GetFileName(logs[2]) }, Directory.GetFiles(dev.OutDir).Select(Path.GetFileName).OrderBy(f => f));
                foreach (string log in new[] { logs[0], logs[2] })
                    Assert.Equal(new FileInfo(log).Length, new FileInfo(Path.Combine(dev.OutDir, Path.GetFileName(log))).Length);
            }
        }

        [Fact]
        public void ExchangeWindowClosesWhenTheExchangeEndsShowingTheLastEvent()
        {
            using (DeviceCopy dev = new DeviceCopy("usb=SP"))
            {
                wcProcedure proc = new wcProcedure();
                using (frmEcuEwb frm = new frmEcuEwb(proc))
                {
                    // ShowDialog returns OK here only because the window closes itself when the
                    // exchange ends. No one answers it.
                    Assert.Equal(DialogResult.OK, frm.ShowDialog());
                    Assert.Equal("Server exchange completed", DeviceCopy.Find<Label>(frm, "lblEvento").Text);
                }
                // The device values read after disposal show that the exchange ran and changed the
                // server and usb entries.
                Assert.Equal("2", dev.Get("server"));
                Assert.Equal("ID", dev.Get("usb"));
            }
        }
    }
}
