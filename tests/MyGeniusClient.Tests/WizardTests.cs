/*
 * Tests that run the download and upload wizards without user input over a DeviceCopy fixture.
 * Each one steps through Show, NextStep and Confirm, then checks the files written, the values in
 * Settings.Default and the device record kept by the web service. Settings.Default is global, so
 * each test first sets the fields it later asserts.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using MyGeniusClient.Properties;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, so these tests never overlap with
    /// others that use the device fixture or Settings.Default.
    /// </summary>
    [Collection("Device")]
    public class WizardTests
    {
        [Fact]
        public void DownloadConfirmWritesTheClientFileAndSetsTheResult()
        {
            using (DeviceCopy dev = new DeviceCopy())
            {
                wcProcedure proc = dev.Procedure();
                // Starting with a false result and an old destination shows that Confirm really
                // changed both values.
                Settings.Default.bDownloadFileResult = false;
                Settings.Default.DownloadDestinationFile = Path.Combine(dev.OutDir, "old.fpf");
                using (wizDownloadFile wiz = new wizDownloadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    wiz.NextStep();
                    wiz.Confirm();
                }
                // The client file is expected in the previous destination's directory, under the
                // name MYGFile.fpf.
                string fpf = Path.Combine(dev.OutDir, "MYGFile.fpf");
                Assert.True(File.Exists(fpf));
                Assert.True(Settings.Default.bDownloadFileResult);
                Assert.Equal(fpf, Settings.Default.DownloadDestinationFile);
            }
        }

        [Fact]
        public void DownloadConfirmWithNoReadingLeavesTheExchangeStatus()
        {
            // needs the web service stand-in: its device record keeps the exchange status sent
            using (DeviceCopy dev = new DeviceCopy())
            {
                // Removing the read file leaves the wizard with no reading to save.
                File.Delete(dev.HostPath("File\\Read\\MYGFile.ORI"));
                wcProcedure proc = dev.Procedure();
                // Puts a known exchange status on the service before the wizard runs.
                Assert.True(proc.SetMyGeniusStatus(StatiScambioFile.NOINFO));
                Settings.Default.DownloadDestinationFile = Path.Combine(dev.OutDir, "old.fpf");
                using (wizDownloadFile wiz = new wizDownloadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    wiz.NextStep();
                    // The answer is supplied before Confirm, which now meets the missing reading.
                    DeviceCopy.Answer("OK");
                    wiz.Confirm();
                }
                Assert.False(Settings.Default.bDownloadFileResult);
                // The service's state directory comes from FILESERVICE_STATE when that variable is
                // set, and otherwise from the stub tree.
                string stato = Environment.GetEnvironmentVariable("FILESERVICE_STATE") ?? DeviceCopy.StubFile("FileService/state");
                string device = File.ReadAllText(Path.Combine(stato, "devices.json"));
                device = device.Substring(device.IndexOf("\"3100042871\""));
                // Matching starts at this serial's key, and [^}]* stops at the first closing
                // brace, so NumMod must lie inside that device's own object.
                Assert.Matches("^[^}]*\"NumMod\": 255,", device);
            }
        }

        [Fact]
        public void UploadConfirmPutsTheModInTheFirstFreeSlotAndRefusesADuplicate()
        {
            using (DeviceCopy dev = new DeviceCopy("status=0x0007"))
            {
                // Slot 0 is occupied, so the first free slot is 1.
                dev.AddMod(0, DeviceCopy.Mod("SW-OLD"));
                wcProcedure proc = dev.Procedure();
                byte[] mod = DeviceCopy.Mod("SW-5521-0194");
                string fpf = Path.Combine(dev.OutDir, "tuned.fpf");
                // The native call needs unmanaged memory. The buffer is freed once the client file
                // has been created.
                IntPtr p = Marshal.AllocHGlobal(mod.Length);
                Marshal.Copy(mod, 0, p, mod.Length);
                Assert.Equal(1, MGCInter.MYGCreateClientFile(p, mod.Length, fpf, "KM", "KC", "M00417", "C00417", 0x07));
                Marshal.FreeHGlobal(p);

                using (wizUploadFile wiz = new wizUploadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    Assert.True(wiz.LeggiFile(fpf));
                    wiz.NextStep();
                    wiz.Confirm();
                }
                // The module lands in slot 1 as MYGFile1.MOD. md51 records its hash.
                Assert.Equal(mod, File.ReadAllBytes(dev.HostPath("File\\Write\\MYGFile1.MOD")));
                Assert.Equal(DeviceCopy.Md5(mod), dev.Get("md51"));
                Assert.Equal("MYGFile1.MOD", Settings.Default.LastFileWr);

                using (wizUploadFile wiz = new wizUploadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    // Reading the same file again is refused, so no second slot is written.
                    Assert.False(wiz.LeggiFile(fpf));
                }
                Assert.False(File.Exists(dev.HostPath("File\\Write\\MYGFile2.MOD")));
            }
        }
    }
}
