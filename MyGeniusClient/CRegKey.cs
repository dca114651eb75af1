/*
 * Stores and reads small values in the Windows registry. Two readers use read-only keys under
 * LocalMachine, for an update file checksum and an install folder. The rest use CurrentUser keys
 * that the setters create on first use: the last client code, one DWORD flag per RSS article id,
 * and one flag per serial and protocol for downloaded manuals. Each method catches exceptions and
 * reports them through its bool result or an empty list, but a missing key means success for some
 * readers and failure for others.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace MyGeniusClient
{
    /////////////////////////////////////////////////////////
    //
    //
    //   USA IL REGISTRO DI SISTEMA PER SALVARE I DATI ELEMENTARI
    //
    //
    /////////////////////////////////////////////////////////
    class CRegKey
    {
        public static bool GetMD5OfUpadteFile(out string cMD5File)
        {
            // A missing key still returns true with an empty string; only an exception, such as
            // denied access, gives false.
            cMD5File = "";
            try
            {
                RegistryKey Key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyteDex\\MyGeniusClient\\SW", false);
                if (Key != null)
                {
                    cMD5File = (string)Key.GetValue("AggMYGClient", "");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetMYGLastCodCli(string codCli)
        {
            // Per-user key, so each Windows user keeps their own last client code.
            string cKey = "SOFTWARE\\WelteVo\\MyGeniusClient";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                if (Key == null)
                {
                    // The key returned by CreateSubKey is not used; the key is reopened writable,
                    // and if that reopen yields null, execution reaches the final return false.
                    Registry.CurrentUser.CreateSubKey(cKey);
                    Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                    if (Key != null)
                    {
                        Key.SetValue("CC", codCli, RegistryValueKind.String);
                        return true;
                    }
                }
                else
                {
                    Key.SetValue("CC", codCli, RegistryValueKind.String);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static bool GetMYGLastCodCli(out string codCli)
        {
            codCli = "";
            string cKey = "SOFTWARE\\WelteVo\\MyGeniusClient";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, false);
                if (Key != null)
                {
                    // As in GetMD5OfUpadteFile, a missing key or value returns true with an empty
                    // code.
                    codCli = (string)Key.GetValue("CC", "");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetIDFeedRSS(string id)
        {
            string cKey = "SOFTWARE\\WelteVo\\RSS";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                if (Key == null)
                {
                    // The handle returned by CreateSubKey is closed at once and the key is
                    // reopened with write access.
                    Registry.CurrentUser.CreateSubKey(cKey).Close();
                    Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                    if (Key != null)
                    {
                        // The article id itself is the value name and 1 marks it as read, which
                        // GetIDFeedRSS checks and CRSS uses to clear isNew.
                        Key.SetValue(id, 1, RegistryValueKind.DWord);
                        Key.Close();
                        return true;
                    }
                }
                else
                {
                    Key.SetValue(id, 1, RegistryValueKind.DWord);
                    Key.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static bool GetIDFeedRSS(string id)
        {
            string cKey = "SOFTWARE\\WelteVo\\RSS";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, false);
                if (Key != null)
                {
                    // A missing id reads as 0 and gives false; a value of another registry type
                    // makes the cast throw and also gives false, as does a missing RSS key.
                    int res = (int)Key.GetValue(id, 0);
                    Key.Close();
                    if (res == 1)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static bool SetSerialProtForManDownload(string serial, string protocol)
        {
            string cKey = "SOFTWARE\\WelteVo\\MyGeniusClient\\ProtManuals";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                if (Key == null)
                {
                    Registry.CurrentUser.CreateSubKey(cKey);
                    Key = Registry.CurrentUser.OpenSubKey(cKey, true);
                    if (Key != null)
                    {
                        // The value name joins both parts, for example serial 123 and protocol ABC
                        // give PROT_123_ABC; GetSerialProtList later takes the text after the last
                        // underscore.
                        Key.SetValue("PROT_" + serial + "_" + protocol, 1, RegistryValueKind.DWord);
                        return true;
                    }
                }
                else
                {
                    Key.SetValue("PROT_" + serial + "_" + protocol, 1, RegistryValueKind.DWord);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static bool GetSerialProtForManDownload(string serial, string protocol)
        {
            string cKey = "SOFTWARE\\WelteVo\\MyGeniusClient\\ProtManuals";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, false);
                if (Key != null)
                {
                    // Only a DWORD equal to 1 counts as stored; any other value, a missing key or
                    // a value of another type returns false.
                    int res = (int)Key.GetValue("PROT_" + serial + "_" + protocol, 0);
                    if (res == 1)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds "FLASH_&lt;protocol&gt;_MYG", the document name, from the protocol part after the
        /// last underscore of each "PROT_&lt;serial&gt;_&lt;protocol&gt;" value name, whatever its length.
        /// </summary>
        public static List<string> GetSerialProtList()
        {
            // Any failure returns the names collected so far, possibly none; the list is never
            // null.
            List<string> ret = new List<string>();
            string cKey = "SOFTWARE\\WelteVo\\MyGeniusClient\\ProtManuals";
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(cKey, false);
                if (Key != null)
                {
                    string[] names = Key.GetValueNames();
                    foreach(string valueName in names) { 
                        try {
                            // Without an underscore LastIndexOf returns -1, so the whole name is
                            // used; a name ending in an underscore gives an empty protocol and is
                            // skipped.
                            string protocol = valueName.Substring(valueName.LastIndexOf("_") + 1);
                            if (protocol.Length > 0)
                                ret.Add("FLASH_" + protocol + "_MYG");
                        }
                        catch { }
                    }
                    return ret;
                }
            }
            catch (Exception)
            {
                return ret;
            }
            return ret;
        }

        public static bool GetInstallDirDSUpdate(out string cInstallDir)
        {
            cInstallDir=null;
            try
            {
                // Returns true whenever the key exists, even when InstallDir is absent and
                // cInstallDir stays null, so callers must check both; a missing key returns false.
                RegistryKey Key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyteDex\\DSUpdate", false);
                if (Key != null)
                {
                    cInstallDir = (string)Key.GetValue("InstallDir", null);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;

        }
    }
}
