using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// A temp copy of the seed device (MYGENIUS_DEVICE points at it while a test runs), and the
    /// helpers the test classes share: the answers to the dialogs the program opens during a test,
    /// a window's control, a stand-in's file.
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

        /// <summary>A procedure on this device with a licence built and stored by the program itself.</summary>
        public wcProcedure Procedure()
        {
            wcProcedure proc = new wcProcedure();
            Assert.True(proc.Connect());
            Assert.True(proc.UploadNewLicense("C00417", "MANAGER-KEY"));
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
        /// Presses the first button among aTexts of the next dialog box that opens, from a timer of
        /// the test's own thread (the dialog's message loop runs it). Gives the text pressed.
        /// </summary>
        public static Func<string> Answer(params string[] aTexts)
        {
            string sPremuto = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Button btn = Application.OpenForms.Cast<Form>().Where(f => f.Modal)
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => aTexts.Contains(b.Text.Replace("&", "")));
                if (btn != null)
                {
                    t.Stop();
                    sPremuto = btn.Text.Replace("&", "");
                    btn.PerformClick();
                }
            };
            t.Start();
            return () => sPremuto;
        }

        public static T Find<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true).Single();
        }

        /// <summary>A file of the stand-ins, e.g. "ftp/UPDATE/MYGClientUpdate.txt".</summary>
        public static string StubFile(string relPath)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "stubs", relPath);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MYGENIUS_DEVICE", null);
            Directory.Delete(Dir, true);
            Directory.Delete(OutDir, true);
        }
    }
}
