/*
 * Drives wcProcedure against a fresh copy of the seed device. xUnit makes a new instance of the
 * class for each test, so each test gets its own m_Dev, and Dispose clears MYGENIUS_DEVICE and
 * deletes both folders afterwards. Tests that need a licence start from DeviceCopy.Procedure,
 * which connects, stores a licence for the manager code and disconnects; state.ini keys are then
 * changed with m_Dev.Set before the call under test. Results are checked through return values and
 * getLastError, and through the files the call leaves in the copy. The theories at the end call
 * only the state-word predicates on a new wcProcedure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    // Device jobs through wcProcedure on a temp copy of the seed device (MYGENIUS_DEVICE).
    // The environment variable is process-wide: every test class that sets it belongs to this collection.
    [Collection("Device")]
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// The serial that an ABL or activation must name to be accepted, as the tests below
        /// expect.
        /// </summary>
        private const string SERIAL = "3100042871";
        /// <summary>
        /// The manager code that Procedure licenses, and that the licence built while reading the
        /// ORI is expected to carry.
        /// </summary>
        private const string MANAGER = "C00417";
        /// <summary>
        /// Creating it sets MYGENIUS_DEVICE, so it has to exist before the first wcProcedure call
        /// of the test.
        /// </summary>
        private readonly DeviceCopy m_Dev = new DeviceCopy();

        public void Dispose()
        {
            m_Dev.Dispose();
        }

        [Fact]
        public void ReadingTheOriBuildsTheLicenceFromTheManagerKeyThenReadsItBack()
        {
            // needs the web service stand-in (GetMyGeniusManagerKey) started by .ci/run
            wcProcedure proc = new wcProcedure();
            string cFpf = Path.Combine(m_Dev.OutDir, "read.fpf");

            // The seed copy holds no licence, so this read must also build and write
            // System/MyGenius.lic; the error message is shown if the read fails.
            Assert.True(proc.readFromGenius(cFpf, "MYGFile.ORI"), proc.getLastError().Message);
            string cLic = File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "MyGenius.lic"));
            Assert.Contains("<CodManager>" + MANAGER + "</CodManager>", cLic);
            // The expected customer code M00417 has the same digits as the manager code C00417.
            Assert.Contains("<CodCliente>M00417</CodCliente>", cLic);

            // A second procedure object finds the licence already on the device, and must leave
            // the file byte for byte as the first read wrote it.
            wcProcedure proc2 = new wcProcedure();
            Assert.True(proc2.readFromGenius(Path.Combine(m_Dev.OutDir, "read2.fpf"), "MYGFile.ORI"));
            Assert.Equal(cLic, File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "MyGenius.lic")));
        }

        [Fact]
        public void ReadingTheOriNeedsADeviceInADownloadState()
        {
            // The device is licensed first, so the refusal below can only come from the state and
            // not from a missing licence.
            wcProcedure proc = m_Dev.Procedure();
            m_Dev.Set("status=0x0007");   // agreed upload

            // The read is refused, and no client file, not even a partial one, may be left at the
            // target path.
            Assert.False(proc.readFromGenius(Path.Combine(m_Dev.OutDir, "read.fpf"), "MYGFile.ORI"));
            Assert.Equal((int)STATES_ERROR.ER_AZNNDISPONIBILE, proc.getLastError().errCode);
            Assert.False(File.Exists(Path.Combine(m_Dev.OutDir, "read.fpf")));
        }

        [Fact]
        public void ModFromAClientFileGoesToAFreeSlotIsListedThenDeleted()
        {
            wcProcedure proc = m_Dev.Procedure();
            string cFpf = Path.Combine(m_Dev.OutDir, "car.fpf");
            // The client file written by this read is the input of ReadFileInfo and of the upload
            // below.
            Assert.True(proc.readFromGenius(cFpf, "MYGFile.ORI"), proc.getLastError().Message);

            MyGeniusMod info = new MyGeniusMod();
            uint nStatus = 0;
            string cSame = "";
            // The CRC and MD5 lists are empty, so there is nothing this file can duplicate and the
            // call is expected to succeed, filling info and nStatus from the file.
            Assert.True(proc.ReadFileInfo(cFpf, ref info, ref nStatus, new List<crc32ModMyG>(), new List<md5ModMyG>(), ref cSame));
            Assert.Equal("HW-0417-A2", info.HW);
            Assert.Equal("ZZZ31200000A12345", info.Chassis);
            // 0x0B matches the value that the theories below label "download active".
            Assert.Equal(0x0Bu, nStatus);

            // This is set only after the read, because the read above needs a download state.
            m_Dev.Set("status=0x0008");
            string cSlot;
            // With an empty first argument, the MOD is expected in the first free slot, which is
            // slot 0 on this copy.
            Assert.True(proc.uplToGenius("", cFpf, out cSlot), proc.getLastError().Message);
            Assert.Equal("MYGFile0.MOD", cSlot);

            int nFiles = 0;
            MyGeniusMod[] mods = null;
            // mods starts as null and receives the list read from the device.
            Assert.True(proc.ModQuantity(ref nFiles, ref mods));
            Assert.Equal(1, nFiles);
            // The expected nup begins with the first eight digits of SERIAL (31000428) and ends in
            // 00000001.
            Assert.Equal("3100042800000001", mods[0].cNup);

            // the same MOD again is a duplicate of slot 0 (MD5 check of GOS > 5.0.24)
            List<md5ModMyG> md5s = new List<md5ModMyG> { new md5ModMyG { md5 = mods[0].md5, modName = mods[0].GName } };
            // The MD5 list now holds the MD5 of slot 0, so the same client file is refused and
            // cSame names the matching slot.
            Assert.False(proc.ReadFileInfo(cFpf, ref info, ref nStatus, new List<crc32ModMyG>(), md5s, ref cSame));
            Assert.Equal("MYGFile0.MOD", cSame);

            // Marking the entry Delete is what makes DeleteFileList remove it; mods goes by ref,
            // so the call may change the array.
            mods[0].Action = MYGAction.Delete;
            Assert.True(proc.DeleteFileList(ref mods));
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "File", "Write", "MYGFile0.MOD")));
            // Reset so that a zero after the call can only come from ModQuantity.
            nFiles = 0;
            Assert.True(proc.ModQuantity(ref nFiles, ref mods));
            Assert.Equal(0, nFiles);
        }

        [Fact]
        public void ClientFileOfAnotherClientIsRefused()
        {
            wcProcedure proc = m_Dev.Procedure();
            string cFpf = Path.Combine(m_Dev.OutDir, "car.fpf");
            Assert.True(proc.readFromGenius(cFpf, "MYGFile.ORI"));
            // Editing only the codcliente line makes the file belong to another customer while the
            // rest stays valid.
            File.WriteAllText(cFpf, File.ReadAllText(cFpf).Replace("codcliente=M00417", "codcliente=M00999"));

            m_Dev.Set("status=0x0008");
            string cSlot;
            // The check has to come before any write: the refusal must leave slot 0 empty.
            Assert.False(proc.uplToGenius("", cFpf, out cSlot));
            Assert.Equal(701, proc.getLastError().MessageNumber);
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "File", "Write", "MYGFile0.MOD")));
        }

        [Fact]
        public void LogsAreListedAndOneIsDownloaded()
        {
            // No licence is set up here; the listing comes from the Log folder of the seed copy,
            // which holds three files.
            wcProcedure proc = new wcProcedure();
            List<MyGeniusLog> logs;
            Assert.True(proc.GetGeniusLogs("\\Log", out logs));
            Assert.Equal(3, logs.Count);

            MyGeniusLog log = logs.Find(l => l.Name == "MYG_20261203_171544.log");
            Assert.NotNull(log);
            // The size from the listing is passed back to DownloadLog, and the copy in OutDir must
            // match the device file byte for byte.
            Assert.True(proc.DownloadLog(m_Dev.OutDir, log.Name, log.FileSize, true));
            Assert.Equal(File.ReadAllBytes(Path.Combine(m_Dev.Dir, "Log", log.Name)), File.ReadAllBytes(Path.Combine(m_Dev.OutDir, log.Name)));
        }

        [Fact]
        public void ImportedProtocolFileLandsInSystemProtocol()
        {
            wcProcedure proc = new wcProcedure();
            string cFile = Path.Combine(m_Dev.OutDir, "PRT21.prt");
            File.WriteAllText(cFile, "protocol 21");

            // The target folder is given in device form with backslashes; on the host it maps to
            // System/Protocol inside the copy.
            Assert.True(proc.ImportFile("\\System\\Protocol", cFile));
            Assert.Equal("protocol 21", File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "Protocol", "PRT21.prt")));
        }

        [Fact]
        public void UnpluggedDeviceAsksToConnectAgainAndCancelGivesUp()
        {
            wcProcedure proc = new wcProcedure();
            // plugged=0 makes the device look unplugged, so the import opens frmConnDisp instead
            // of copying the file.
            m_Dev.Set("plugged=0");
            string cFile = Path.Combine(m_Dev.OutDir, "PRT21.prt");
            File.WriteAllText(cFile, "protocol 21");

            int nAsked = 0;
            // A WinForms timer ticks only while a message loop runs on this thread. Here that loop
            // belongs to the modal frmConnDisp shown inside ImportFile, so the handler runs during
            // the import call.
            Timer tmr = new Timer();
            tmr.Interval = 100;
            tmr.Tick += (s, e) =>
            {
                Form dlg = null;
                foreach (Form frm in Application.OpenForms)
                    if (frm is frmConnDisp)
                        dlg = frm;
                // Only a visible dialog is counted. Setting DialogResult on a modal form closes
                // it, which is what cancels the prompt.
                if (dlg != null && dlg.Visible)
                {
                    nAsked++;
                    dlg.DialogResult = DialogResult.Cancel;
                }
            };
            tmr.Start();
            bool bRet = proc.ImportFile("\\System\\Protocol", cFile);
            tmr.Stop();

            Assert.False(bRet);
            // Exactly one prompt: Cancel must end the import instead of asking again.
            Assert.Equal(1, nAsked);
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "System", "Protocol", "PRT21.prt")));
        }

        [Fact]
        public void AblForThisDeviceIsUploadedAndOneForAnotherIsRefused()
        {
            wcProcedure proc = new wcProcedure();
            string cOther = Path.Combine(m_Dev.OutDir, "other.abl");
            File.WriteAllText(cOther, "serial=3100099999\nnumber=7\n");
            // An ABL naming another serial is refused before anything is written to the device.
            Assert.False(proc.ABLUpload(cOther));
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "System", "MyGenius.abl")));

            string cAbl = Path.Combine(m_Dev.OutDir, "mine.abl");
            File.WriteAllText(cAbl, "serial=" + SERIAL + "\nnumber=7\n");
            // An ABL for this serial is stored unchanged as System/MyGenius.abl.
            Assert.True(proc.ABLUpload(cAbl), proc.getLastError().Message);
            Assert.Equal(File.ReadAllText(cAbl), File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "MyGenius.abl")));
        }

        [Fact]
        public void RemoteConfigurationPutsTheLicenceAndTheAblOfTheActivation()
        {
            wcProcedure proc = new wcProcedure();
            RemoteActivation rem = Activation(proc, SERIAL);

            // The licence comes from Stream2 and the ABL from Stream1 of the activation row built
            // in Activation.
            Assert.True(proc.RemoteConfiguration(rem), proc.getLastError().Message);
            Assert.Contains("<CodManager>" + MANAGER + "</CodManager>", File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "MyGenius.lic")));
            Assert.Equal("serial=" + SERIAL + "\nnumber=9\n", File.ReadAllText(Path.Combine(m_Dev.Dir, "System", "MyGenius.abl")));
        }

        [Fact]
        public void RemoteConfigurationOfAnotherDeviceIsRefused()
        {
            wcProcedure proc = new wcProcedure();
            RemoteActivation rem = Activation(proc, "3100099999");

            // The error code is checked, and neither the licence nor the ABL may be written for
            // another serial.
            Assert.False(proc.RemoteConfiguration(rem));
            Assert.Equal(0x4010, proc.getLastError().errCode);
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "System", "MyGenius.lic")));
            Assert.False(File.Exists(Path.Combine(m_Dev.Dir, "System", "MyGenius.abl")));
        }

        [Theory]
        [InlineData(0x000Bu, true)]   // download active: reset needed
        [InlineData(0x010Bu, false)]  // download active with a failed ABL download: no reset
        [InlineData(0x000Cu, true)]   // post chipping
        [InlineData(0x0002u, false)]  // acknowledge
        public void ResetIsNeededAfterAWriteUnlessTheAblDownloadFailed(uint wStatus, bool bReset)
        {
            // The only input is the state word; the predicate is called on a new procedure object.
            Assert.Equal(bReset, new wcProcedure().IsNecReset(wStatus));
        }

        [Theory]
        [InlineData(0x0009u, true)]   // acknowledge upload
        [InlineData(0x010Bu, true)]   // download active with a failed ABL download
        [InlineData(0x000Bu, false)]
        [InlineData(0x0008u, false)]
        public void PaymentIsAskedOnAcknowledgedUploadOrFailedAblDownload(uint wStatus, bool bPay)
        {
            // Of these rows, only 0x0009 and 0x010B ask for payment; 0x010B differs from 0x000B
            // only in the 0x0100 bit.
            Assert.Equal(bPay, new wcProcedure().IsRichiestaAPagamento(wStatus));
        }

        [Theory]
        [InlineData(0x0002u, true, false)]   // acknowledge: ABL may change, no write notice
        [InlineData(0x000Bu, false, true)]   // download active: write notice, ABL fixed
        [InlineData(0x0402u, true, false)]   // options byte ignored
        public void StateDecidesAblChangeAndWriteNotice(uint wStatus, bool bModABL, bool bNotify)
        {
            // 0x0402 differs from 0x0002 only in the high byte 0x04, and all three predicates must
            // give the same answers for both.
            wcProcedure proc = new wcProcedure();
            Assert.Equal(bModABL, proc.GetStatoModABL(wStatus));
            Assert.Equal(bNotify, proc.GetStatoXNotificaScrittura(wStatus));
            // IsConfigured is expected to be true only for the acknowledge rows, with or without
            // the options byte.
            Assert.Equal(wStatus == 0x0002u || wStatus == 0x0402u, proc.IsConfigured(wStatus));
        }

        #region helpers
        // activation file for serial: the ABL and a licence made by the program
        private RemoteActivation Activation(wcProcedure proc, string cSerial)
        {
            MYGClientLicense lic;
            // The licence is built in memory from the manager code and key; its XML becomes
            // Stream2.
            proc.CreateNewLicense(MANAGER, "MANAGER-KEY", out lic);
            RemoteActivation rem = new RemoteActivation();
            RemoteActivation.ActivationRow row = rem.Activation.NewActivationRow();
            row.SerialNumber = cSerial;
            row.Stream1 = Encoding.ASCII.GetBytes("serial=" + cSerial + "\nnumber=9\n");
            row.Stream2 = Encoding.UTF8.GetBytes(lic.GetXml());
            rem.Activation.AddActivationRow(row);

            // The activation goes through a write and a read of XML, so that RemoteConfiguration
            // gets rows as loaded from a file and not the ones built in memory.
            string cFile = Path.Combine(m_Dev.OutDir, "activation.xml");
            rem.WriteXml(cFile);
            RemoteActivation read = new RemoteActivation();
            read.ReadXml(cFile);
            return read;
        }
        #endregion
    }
}
