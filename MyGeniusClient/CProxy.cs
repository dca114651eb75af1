using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.Security.Cryptography;
using System.Text;


namespace MyGeniusClient
{
    /*******************************************************
     * 
     *   Settaggi apertura Form di inserimento
     *   delle informazioni per accesso in rete
     *  
    *******************************************************/ 
    class CProxy
    {
        /// <summary>
        /// Returns false when the dialog is cancelled, and then nothing is applied or saved. On OK
        /// the credentials apply to the default proxy for this session, whether or not they are
        /// saved.
        /// </summary>
        public static bool SetProxy()
        {
            frmProxyCredentials f = new frmProxyCredentials();

            f._cUser = Properties.Settings.Default.ProxyUser;
            f._cPwd = LeggiPwd(Properties.Settings.Default.ProxyPwd);
            f._chkSaveValue = Properties.Settings.Default.ProxySaveParm;

            f.ShowDialog();

            if (f.DialogResult != DialogResult.OK)
            {
                f.Dispose();
                return false;
            }

            WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(f._cUser, f._cPwd);

            // User and password are stored only when the flag is set, the password encrypted for the
            // current Windows user. Clearing the flag does not erase values saved earlier, but
            // SetDefoultProxy ignores them while the flag is false.
            if (f._chkSaveValue)
            {
                Properties.Settings.Default.ProxyUser = f._cUser;
                Properties.Settings.Default.ProxyPwd = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(f._cPwd), null, DataProtectionScope.CurrentUser));
            }

            Properties.Settings.Default.ProxySaveParm = f._chkSaveValue;

            Properties.Settings.Default.Save();
            f.Dispose();

            return true;
        }

        /// <summary>
        /// Called at startup so the saved credentials are applied without showing the dialog.
        /// </summary>
        public static void SetDefoultProxy()
        {
            if (Properties.Settings.Default.ProxySaveParm)
            {
                WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(Properties.Settings.Default.ProxyUser, LeggiPwd(Properties.Settings.Default.ProxyPwd));
            }
        }

        /// <summary>
        /// The saved password, decrypted for the current Windows user. A value saved in clear by
        /// an earlier version is returned as it is, until the next save encrypts it.
        /// </summary>
        private static string LeggiPwd(string cPwdSalvata)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(cPwdSalvata), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return cPwdSalvata;
            }
        }
    
    }

}
