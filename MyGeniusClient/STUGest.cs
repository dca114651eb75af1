/*
 * Registers an activation through a web service and downloads a file from an FTP server. GetAbl
 * reads the FTP host and credentials through GestioneDsUpdate and calls GetAblAddress to list the
 * folder MyGenius/<manager code>/ and pick the first entry whose name contains the requested name.
 * It then streams that entry into a new temporary file. Each public method resets the shared
 * static LastError to STU_OK on entry and replaces it on failure, so callers check the bool result
 * and then read LastError.
 */
using System;
using System.Linq;

using System.Net;
using System.IO;

namespace MyGeniusClient
{
    public static class STUGest
    {
        /// <summary>
        /// Holds the outcome of the most recent call only; every method here overwrites it.
        /// </summary>
        public static Error LastError = new Error((int)STUGEST_ERROR.STU_OK, ErrorSource.STUGEST);
        private static com.welnovan.services.FileService WebSrv = new com.welnovan.services.FileService();
        private static FtpWebRequest ftpReq;

        /// <summary>
        /// Returns the resp flag set by SaveActivation, and the isnew flag is discarded. An
        /// exception yields STU_REGFAILED with the exception text appended after a newline, and
        /// false.
        /// </summary>
        public static bool RegistraServizio(string SerialNumber, string codManager)
        {
            bool resp = true;
            bool isnew = true;

            LastError = new Error((int)STUGEST_ERROR.STU_OK, ErrorSource.STUGEST);

            try
            {
                WebSrv.SaveActivation(SerialNumber, codManager, out resp, out isnew);
            }
            catch (Exception e)
            {
                LastError = new Error((int)STUGEST_ERROR.STU_REGFAILED, ErrorSource.STUGEST);
                LastError.Message += "\n" + e.Message;
                resp = false;
            }

            return resp;
        }


        /// <summary>
        /// Also rewrites the Path of the caller's FtpAdr, so the caller must set the path again
        /// afterwards. Matching ignores case and stops at the first hit: asking for "abc" matches a
        /// listed "X_ABC_1.bin", giving the folder path followed by "X_ABC_1.bin".
        /// </summary>
        private static bool GetAblAddress(string AblProto, string CodMan, UriBuilder FtpAdr, out string AblFtpAddress)
        {
            bool res = true;
            LastError = new Error((int)STUGEST_ERROR.STU_OK, ErrorSource.STUGEST);
            StreamReader ftpRead = null;
            GestioneDsUpdate dsUpd = new GestioneDsUpdate();
            AblFtpAddress = "";

            // Options are read again here to get the user name and password for the listing
            // request.
            if (dsUpd.ReadOptions() != (int)DsError.NO_ERROR)
            {
                LastError = new Error(dsUpd.lastError, ErrorSource.DSERROR);
                return false;
            }
            FtpWebResponse ftpResp = null;

            try
            {
                FtpAdr.Path = "MyGenius/" + CodMan + "/";
                FtpWebRequest Req = (FtpWebRequest)WebRequest.Create(FtpAdr.Uri);
                // An empty proxy makes the request go straight to the server.
                Req.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                Req.Credentials = new NetworkCredential(dsUpd.Utente, dsUpd.Password);
                Req.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpResp = (FtpWebResponse)Req.GetResponse();
                // The listing is decoded as ASCII and read one entry name per line.
                ftpRead = new StreamReader(ftpResp.GetResponseStream(), System.Text.Encoding.ASCII);

                string line = "";
                while (!ftpRead.EndOfStream)
                {
                    line = ftpRead.ReadLine();
                    if (line.ToUpper().Contains(AblProto.ToUpper()))
                    {
                        AblFtpAddress = FtpAdr.Path + line;
                        res = true;
                        break;
                    }
                }

                ftpResp.Close();

                ftpRead.Close();


            }
            catch (Exception e)
            {
                LastError = new Error((int)STUGEST_ERROR.STU_ABL_NOT_FOUD, ErrorSource.STUGEST);
                LastError.Message += "\n(" + e.Message + ")\n";
                return false;
            }
            finally
            {
                if (ftpResp != null)
                    ftpResp.Close();

                if (ftpRead != null)
                    ftpRead.Close();

            }

            // Reaching here with an empty address means the listing succeeded but nothing matched.
            // This gives the same not-found code as an exception, but without an exception
            // message.
            if (AblFtpAddress == "")
            {
                LastError = new Error((int)STUGEST_ERROR.STU_ABL_NOT_FOUD, ErrorSource.STUGEST);
                res = false;
            }

            return res;
        }

        public static bool GetAbl(string AblName, string CodManager, out FileInfo AblFile)
        {
            LastError = new Error((int)STUGEST_ERROR.STU_OK, ErrorSource.STUGEST);
            AblFile = null;
            bool res = true;
            string ablAddress = "";
            FileStream fs = null;
            Stream respStream = null;
            FtpWebResponse ftpResp = null;
            GestioneDsUpdate dsUpd = new GestioneDsUpdate();

            try
            {
                // Returning early here still runs the finally block, and all its streams are still
                // null.
                if (dsUpd.ReadOptions() != (int)DsError.NO_ERROR)
                {
                    LastError = new Error(dsUpd.lastError, ErrorSource.DSERROR);
                    return false;

                }

                // The host comes from the stored options, with the ftp scheme.
                UriBuilder FtpAdr = new UriBuilder("ftp://", dsUpd.ftpAddress);
                // ablAddress is still empty, so this clears any path before GetAblAddress sets its
                // own.
                FtpAdr.Path = ablAddress;
                if (!GetAblAddress(AblName, CodManager, FtpAdr, out ablAddress))
                {
                    return false;
                }

                // The same builder is reused, so the download targets the host that was listed.
                FtpAdr.Path = ablAddress;

                ftpReq = (FtpWebRequest)WebRequest.Create(FtpAdr.Uri);
                ftpReq.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                ftpReq.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpReq.Credentials = new NetworkCredential(dsUpd.Utente, dsUpd.Password);


                ftpResp = (FtpWebResponse)ftpReq.GetResponse();

                // Creates an empty, uniquely named file; the caller receives it through AblFile.
                // On any failure it is deleted here and AblFile is null.
                AblFile = new FileInfo(Path.GetTempFileName());

                fs = AblFile.OpenWrite();

                respStream = ftpResp.GetResponseStream();
                // Copies in 1024-byte chunks until Read returns 0, which marks the end of the
                // stream.
                byte[] buffer = new byte[1024];
                int ByteRead = respStream.Read(buffer, 0, 1024);
                while (ByteRead != 0)
                {
                    fs.Write(buffer, 0, ByteRead);
                    ByteRead = respStream.Read(buffer, 0, 1024);
                }
            }
            catch (Exception e)
            {
                // Closes the file stream before deleting, so the file is not held open. Here the
                // exception text is put before the error message, not after it.
                res = false;
                if (fs != null)
                    fs.Close();
                if (AblFile != null)
                    AblFile.Delete();
                AblFile = null;
                LastError = new Error((int)STUGEST_ERROR.STU_FTPDWNLFAIL, ErrorSource.STUGEST);
                LastError.Message = e.Message + "\n" + LastError.Message;
            }
            finally
            {
                // Runs on every path. On success this closes the file, so the caller gets a
                // finished, closed file through AblFile.
                if (fs != null)
                    fs.Close();

                if (respStream != null)
                    respStream.Close();

                if (ftpResp != null)
                    ftpResp.Close();
            }

            return res;
        }
    }
}
