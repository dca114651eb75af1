// Stand-in for the vendor's updater program DSUpdate.exe: logs each run's arguments to
// DSUpdate.log beside it and exits 0. /OPZ writes its options (from DSUpdate.ini beside it) to
// HKLM\SOFTWARE\SyteDex\DSUpdate; /MYGCLI records the MD5 of the software update file beside it
// in HKLM\SOFTWARE\SyteDex\MyGeniusClient\SW (AggMYGClient); /GENIUS_FORZ configures a device left
// INITIALIZED (status word in the device stand-in's state.ini) to ACKNOWLEDGE.
using System;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace DSUpdate
{
    static class Program
    {
        const string UpdateFileName = "MYGClientUpdate.txt";

        static int Main(string[] args)
        {
            string cDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            File.AppendAllText(Path.Combine(cDir, "DSUpdate.log"), DateTime.Now.ToString("s") + " " + string.Join(" ", args) + Environment.NewLine);

            if (Array.IndexOf(args, "/OPZ") >= 0)
                WriteOptions(cDir);
            if (Array.IndexOf(args, "/MYGCLI") >= 0)
                WriteUpdateMD5(cDir);
            if (Array.IndexOf(args, "/GENIUS_FORZ") >= 0)
                ConfigureDevice(cDir);
            return 0;
        }

        // Same shape as the client's GestioneDsUpdate.WriteOptions / DecriptPwd.
        static void WriteOptions(string cDir)
        {
            string cServer = "", cUtente = "", cPassword = "";
            foreach (string cLine in File.ReadAllLines(Path.Combine(cDir, "DSUpdate.ini")))
            {
                int i = cLine.IndexOf('=');
                if (cLine.StartsWith(";") || i < 0) continue;
                string cKey = cLine.Substring(0, i).Trim(), cValue = cLine.Substring(i + 1).Trim();
                if (cKey == "Server") cServer = cValue;
                else if (cKey == "Utente") cUtente = cValue;
                else if (cKey == "Password") cPassword = cValue;
            }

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
        static void ConfigureDevice(string cDir)
        {
            string cState = Path.Combine(Environment.GetEnvironmentVariable("MYGENIUS_DEVICE") ?? Path.Combine(cDir, "device"), "state.ini");
            if (!File.Exists(cState)) return;
            string[] lines = File.ReadAllLines(cState);
            for (int i = 0; i < lines.Length; i++)
                if (lines[i].StartsWith("status=") && (Convert.ToUInt32(lines[i].Substring(7), 16) & 0xFF) == 0x01)
                    lines[i] = "status=0x0002";
            File.WriteAllLines(cState, lines);
        }

        static void WriteUpdateMD5(string cDir)
        {
            string cFile = Path.Combine(cDir, UpdateFileName);
            if (!File.Exists(cFile)) return;
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(cFile))
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SyteDex\MyGeniusClient\SW"))
                key.SetValue("AggMYGClient", BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant());
        }
    }
}
