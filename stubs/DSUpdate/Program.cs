// Stand-in for the vendor's updater program DSUpdate.exe: logs each run's arguments to
// DSUpdate.log beside it and exits 0. /OPZ writes its options (from DSUpdate.ini beside it) to
// HKLM\SOFTWARE\SyteDex\DSUpdate; /MYGCLI downloads the software update file that the FTP server
// offers now (UPDATE/MYGClientUpdate.txt, with the Server, Utente and Password of DSUpdate.ini) and
// records its MD5 in HKLM\SOFTWARE\SyteDex\MyGeniusClient\SW (AggMYGClient); /GENIUS_FORZ installs
// the GOS of DSUpdate.ini (GosVersion, GosBuild) on a plugged device with an older one and
// configures a device left INITIALIZED to ACKNOWLEDGE, through the device stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using DWGeniusCommLib;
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
                ConfigureDevice(ini);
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

        static void ConfigureDevice(Dictionary<string, string> ini)
        {
            GeniusDeviceClass dev = new GeniusDeviceClass();
            uint wStatus;
            string cGos;
            if (!dev.Connect() || !dev.GetStatus(out wStatus) || !dev.GetGOSVersion(out cGos))
                return;
            if ((wStatus & 0xFF) == 0x01)
                dev.SetStatus((int)((wStatus & ~0xFFu) | 0x02));
            if (GosNumber(cGos) < GosNumber(ini["GosVersion"]))
                GeniusDeviceClass.Set("gosversion", ini["GosVersion"], "gosbuild", ini["GosBuild"]);
            dev.Disconnect();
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
