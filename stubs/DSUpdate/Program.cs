// Stand-in for the vendor's updater program DSUpdate.exe: logs each run's arguments to
// DSUpdate.log beside it and exits 0. /OPZ writes its options (from DSUpdate.ini beside it) to
// HKLM\SOFTWARE\SyteDex\DSUpdate; /MYGCLI downloads the software update file that the FTP server
// offers now (UPDATE/MYGClientUpdate.txt, with the Server, Utente and Password of DSUpdate.ini) and
// records its MD5 in HKLM\SOFTWARE\SyteDex\MyGeniusClient\SW (AggMYGClient); /GENIUS_FORZ installs
// the GOS of DSUpdate.ini (GosVersion, GosBuild) on a device with an older one and configures a
// device left INITIALIZED (status word in the device stand-in's state.ini) to ACKNOWLEDGE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace DSUpdate
{
    static class Program
    {
        const string UpdateFile = "UPDATE/MYGClientUpdate.txt";

        static int Main(string[] args)
        {
            string cDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            File.AppendAllText(Path.Combine(cDir, "DSUpdate.log"), DateTime.Now.ToString("s") + " " + string.Join(" ", args) + Environment.NewLine);

            Dictionary<string, string> ini = ReadIni(cDir);
            if (Array.IndexOf(args, "/OPZ") >= 0)
                WriteOptions(cDir, ini);
            if (Array.IndexOf(args, "/MYGCLI") >= 0)
                WriteUpdateMD5(ini);
            if (Array.IndexOf(args, "/GENIUS_FORZ") >= 0)
                ConfigureDevice(cDir, ini);
            return 0;
        }

        // The key=value lines of DSUpdate.ini, sections aside.
        static Dictionary<string, string> ReadIni(string cDir)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>();
            foreach (string cLine in File.ReadAllLines(Path.Combine(cDir, "DSUpdate.ini")))
            {
                int i = cLine.IndexOf('=');
                if (cLine.StartsWith(";") || i < 0) continue;
                ini[cLine.Substring(0, i).Trim()] = cLine.Substring(i + 1).Trim();
            }
            return ini;
        }

        // Same shape as the client's GestioneDsUpdate.WriteOptions / DecriptPwd.
        static void WriteOptions(string cDir, Dictionary<string, string> ini)
        {
            string cServer = ini["Server"], cUtente = ini["Utente"], cPassword = ini["Password"];

            RenroTo.Crypto crypt = new RenroTo.CryptoClass();
            RenroTo.CryptoKey fKey = crypt.DeriveKey("<KEY_PASSPHRASE>", RenroTo.pcaAlgorithms.pcaAES, RenroTo.pclKeyLength.pcl256bit);
            RenroTo.CryptoData sPassword = new RenroTo.CryptoDataClass();
            sPassword.FromString(cPassword, RenroTo.pcfEncodingFormat.pcfBinary);
            RenroTo.CryptoData ePassword = fKey.Encrypt(sPassword, true);
            fKey.Destroy();

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SyteDex\DSUpdate"))
            {
                key.SetValue("InstallDir", cDir);
                key.SetValue("Server", cServer);
                key.SetValue("Utente", cUtente);
                key.SetValue("Pwd", ePassword.ToString(RenroTo.pcfEncodingFormat.pcfBase64));
            }
        }

        // The device folder as the device stand-in finds it: MYGENIUS_DEVICE, else "device" beside it.
        static void ConfigureDevice(string cDir, Dictionary<string, string> ini)
        {
            string cState = Path.Combine(Environment.GetEnvironmentVariable("MYGENIUS_DEVICE") ?? Path.Combine(cDir, "device"), "state.ini");
            if (!File.Exists(cState)) return;
            string[] lines = File.ReadAllLines(cState);
            bool bOlderGos = Array.Exists(lines, l => l.StartsWith("gosversion=") && GosNumber(l.Substring(11)) < GosNumber(ini["GosVersion"]));
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("status=") && (Convert.ToUInt32(lines[i].Substring(7), 16) & 0xFF) == 0x01)
                    lines[i] = "status=0x0002";
                else if (bOlderGos && lines[i].StartsWith("gosversion="))
                    lines[i] = "gosversion=" + ini["GosVersion"];
                else if (bOlderGos && lines[i].StartsWith("gosbuild="))
                    lines[i] = "gosbuild=" + ini["GosBuild"];
            }
            File.WriteAllLines(cState, lines);
        }

        // "5.1.02" -> 5102, as the client compares GOS versions.
        static int GosNumber(string cVersion)
        {
            return int.Parse(cVersion.Replace(",", "").Replace(".", ""));
        }

        static void WriteUpdateMD5(Dictionary<string, string> ini)
        {
            byte[] data;
            using (WebClient ftp = new WebClient())
            {
                ftp.Proxy = null;
                ftp.Credentials = new NetworkCredential(ini["Utente"], ini["Password"]);
                data = ftp.DownloadData("ftp://" + ini["Server"] + "/" + UpdateFile);
            }
            using (MD5 md5 = MD5.Create())
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SyteDex\MyGeniusClient\SW"))
                key.SetValue("AggMYGClient", BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant());
        }
    }
}
