using System;
using System.Net.Sockets;

namespace MyGeniusClient
{
    /// <summary>
    /// Tells whether the vendor's services can be reached: a short TCP connection to the host of
    /// the web service address.
    /// </summary>
    static class InternetConn
    {
        public static bool IsConnect()
        {
            try
            {
                Uri uri = new Uri(Properties.Settings.Default.MyGeniusClient_com_welnovan_services_FileService);
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult ar = client.BeginConnect(uri.Host, uri.Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(2000))
                        return false;
                    client.EndConnect(ar);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
