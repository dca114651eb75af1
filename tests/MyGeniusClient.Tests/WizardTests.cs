using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MyGeniusClient.Properties;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// A temp copy of the seed device (MYGENIUS_DEVICE points at it while a test runs) and the
    /// answers to the dialogs the program opens during a test.
    /// </summary>
    internal sealed class DeviceCopy : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mygdev_" + Guid.NewGuid().ToString("N"));
        public readonly string OutDir;

        public DeviceCopy(params string[] state)
        {
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device");
            foreach (string f in Directory.GetFiles(seed, "*", SearchOption.AllDirectories))
            {
                string dst = Path.Combine(Dir, f.Substring(seed.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(dst));
                File.Copy(f, dst);
            }
            OutDir = Directory.CreateDirectory(Dir + "_out").FullName;
            Environment.SetEnvironmentVariable("MYGENIUS_DEVICE", Dir);
            Set(state);
        }

        /// <summary>Sets state.ini keys: "key=value" ...</summary>
        public void Set(params string[] state)
        {
            string ini = Path.Combine(Dir, "state.ini");
            List<string> lines = File.ReadAllLines(ini).ToList();
            foreach (string kv in state)
            {
                string key = kv.Substring(0, kv.IndexOf('=') + 1);
                lines.RemoveAll(l => l.StartsWith(key, StringComparison.OrdinalIgnoreCase));
                lines.Add(kv);
            }
            File.WriteAllLines(ini, lines);
        }

        public string Get(string key)
        {
            return File.ReadAllLines(Path.Combine(Dir, "state.ini")).Last(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        public string HostPath(string devicePath)
        {
            return Path.Combine(Dir, devicePath.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>A MOD in slot n, as an upload leaves it.</summary>
        public void AddMod(int n, byte[] data)
        {
            Directory.CreateDirectory(HostPath("File\\Write"));
            File.WriteAllBytes(HostPath("File\\Write\\MYGFile" + n + ".MOD"), data);
            Set("nup" + n + "=31000428000000F" + n, "md5" + n + "=" + Md5(data));
        }

        /// <summary>A procedure on this device with its licence stored, as the manager key gives it.</summary>
        public wcProcedure Procedure()
        {
            wcProcedure proc = new wcProcedure();
            Assert.True(proc.Connect());
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                Assert.True(proc.UploadNewLicense("C00417", Convert.ToBase64String(rsa.ExportCspBlob(false))));
            proc.Disconnect();
            return proc;
        }

        public static byte[] Mod(string sw)
        {
            return Encoding.ASCII.GetBytes("MYGH\n0=ECU-SYS\n1=SERIAL\n2=21\n3=HW-0417-A2\n4=" + sw + "\n5=\n6=ZZZ31200000A12345\n7=tuned\n\nMOD DATA " + sw);
        }

        public static string Md5(byte[] data)
        {
            using (MD5 h = MD5.Create())
                return BitConverter.ToString(h.ComputeHash(data)).Replace("-", "").ToLower();
        }

        /// <summary>
        /// Presses the button sText of the next dialog box that opens, from a timer of the test's
        /// own thread (the dialog's message loop runs it).
        /// </summary>
        public static void Answer(string sText)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Button btn = Application.OpenForms.Cast<Form>().Where(f => f.Modal)
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text.Replace("&", "") == sText);
                if (btn != null)
                {
                    t.Stop();
                    btn.PerformClick();
                }
            };
            t.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MYGENIUS_DEVICE", null);
            Directory.Delete(Dir, true);
            Directory.Delete(OutDir, true);
        }
    }

    [Collection("Device")]
    public class WizardTests
    {
        [Fact]
        public void DownloadConfirmWritesTheClientFileAndSetsTheResult()
        {
            using (DeviceCopy dev = new DeviceCopy())
            {
                wcProcedure proc = dev.Procedure();
                Settings.Default.bDownloadFileResult = false;
                Settings.Default.DownloadDestinationFile = Path.Combine(dev.OutDir, "old.fpf");
                using (wizDownloadFile wiz = new wizDownloadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    wiz.NextStep();
                    wiz.Confirm();
                }
                string fpf = Path.Combine(dev.OutDir, "MYGFile.fpf");
                Assert.True(File.Exists(fpf));
                Assert.True(Settings.Default.bDownloadFileResult);
                Assert.Equal(fpf, Settings.Default.DownloadDestinationFile);
            }
        }

        [Fact]
        public void UploadConfirmPutsTheModInTheFirstFreeSlotAndRefusesADuplicate()
        {
            using (DeviceCopy dev = new DeviceCopy("status=0x0007"))
            {
                dev.AddMod(0, DeviceCopy.Mod("SW-OLD"));
                wcProcedure proc = dev.Procedure();
                byte[] mod = DeviceCopy.Mod("SW-5521-0194");
                string fpf = Path.Combine(dev.OutDir, "tuned.fpf");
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
                Assert.Equal(mod, File.ReadAllBytes(dev.HostPath("File\\Write\\MYGFile1.MOD")));
                Assert.Equal(DeviceCopy.Md5(mod), dev.Get("md51"));
                Assert.Equal("MYGFile1.MOD", Settings.Default.LastFileWr);

                using (wizUploadFile wiz = new wizUploadFile(ref proc))
                {
                    wiz.Show();
                    wiz.NextStep();
                    Assert.False(wiz.LeggiFile(fpf));
                }
                Assert.False(File.Exists(dev.HostPath("File\\Write\\MYGFile2.MOD")));
            }
        }
    }
}
