// Stand-in for the vendor's client-file DLL (MGCInter): builds and reads client files (.fpf).
// A client file here is plain text, no cipher: first line "MYGFPF", then key=value lines (type,
// codmanager, codcliente, pubkmanager, pubkclient, status, file1 = the ORI, file2 = the MOD, both
// Base64). Type 0x01 holds an ORI, 0x06 an ORI and a MOD. The header fields come from the MYGH
// header at the top of the ORI/MOD data (../MygHeader.cs). Every call returns 0 on failure and keeps an error code
// for MYGGetLastError (the codes of Error.TranslateErrorDLL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace MyGeniusClient
{
    public static class MGCInter
    {
        #region CONSTANTS
        private const string m_cFPFMARK = "MYGFPF";
        private const int m_nFPF_TYPE_ORI = 0x01;

        private const int ERR_CODE = 1, ERR_HEADER = 3, ERR_NOHEADER = 10, ERR_NOTFOUND = 11,
            ERR_READ = 13, ERR_CREATE = 14, ERR_FPF = 16, ERR_STRUCT = 18;
        #endregion

        #region VAR
        private static int m_nLastError;
        // header of the file last asked through MYGGetClientFileInfo
        private static Dictionary<int, string> m_Header = new Dictionary<int, string>();
        #endregion

        public static int MYGGetLastError()
        {
            return m_nLastError;
        }

        /// <summary>
        /// Writes the client file fileDst holding the nSize bytes at pBuffer (an ORI).
        /// </summary>
        public static int MYGCreateClientFile(IntPtr pBuffer, Int32 nSize, string fileDst, string pubKManager, string pubKClient, string codCliente, string codManager, int nStatus)
        {
            byte[] aData = new byte[nSize];
            Marshal.Copy(pBuffer, aData, 0, nSize);
            if (ReadHeader(aData) == null)
                return Fail(ERR_NOHEADER);

            StringBuilder sb = new StringBuilder();
            sb.Append(m_cFPFMARK).Append("\n");
            sb.Append("type=").Append(m_nFPF_TYPE_ORI).Append("\n");
            sb.Append("codmanager=").Append(codManager).Append("\n");
            sb.Append("codcliente=").Append(codCliente).Append("\n");
            sb.Append("pubkmanager=").Append(pubKManager).Append("\n");
            sb.Append("pubkclient=").Append(pubKClient).Append("\n");
            sb.Append("status=").Append(nStatus).Append("\n");
            sb.Append("file1=").Append(Convert.ToBase64String(aData)).Append("\n");
            try
            {
                File.WriteAllText(fileDst, sb.ToString());
            }
            catch (Exception)
            {
                return Fail(ERR_CREATE);
            }
            m_nLastError = 0;
            return 1;
        }

        /// <summary>
        /// Fills info for the file nSel (1 ORI, 2 MOD) of the client file and keeps its header for
        /// MYGGetFileInfoHeader.
        /// </summary>
        public static int MYGGetClientFileInfo(string fileName, string priKClient, MyGFpfINFODLL info, int nSel)
        {
            if (info.nStructSize != Marshal.SizeOf(info))
                return Fail(ERR_STRUCT);

            Dictionary<string, string> fpf;
            byte[] aData;
            int nErr = ReadFpf(fileName, nSel, out fpf, out aData);
            if (nErr != 0)
                return Fail(nErr);

            Dictionary<int, string> header = ReadHeader(aData);
            if (header == null)
                return Fail(ERR_NOHEADER);

            info.nFPFileType = int.Parse(fpf["type"]);
            info.nFileSize = aData.Length;
            info.nStatus = int.Parse(fpf["status"]);
            info.dwCrc32 = Crc32(aData);
            info.szMD5 = Md5(aData);
            info.szManCode = fpf["codmanager"];
            info.szNote = header.ContainsKey(7) ? header[7] : "";
            m_Header = header;
            m_nLastError = 0;
            return 1;
        }

        /// <summary>
        /// Copies the file nSel of the client file into pBuffer (nSize bytes) after checking the
        /// client code; pBufferNUP gets the "no NUP" marker (the device gives the NUP on upload).
        /// </summary>
        public static int MYGReadClientFiles(string fileName, IntPtr pBuffer, Int32 nSize, Int32 nSel, string priKClient, string codCliente, IntPtr pBufferNUP, Int32 nNUPSize)
        {
            Dictionary<string, string> fpf;
            byte[] aData;
            int nErr = ReadFpf(fileName, nSel, out fpf, out aData);
            if (nErr != 0)
                return Fail(nErr);
            if (fpf["codcliente"] != codCliente)
                return Fail(ERR_CODE);
            if (aData.Length > nSize)
                return Fail(ERR_READ);

            Marshal.Copy(aData, 0, pBuffer, aData.Length);
            for (int i = 0; i < nNUPSize; i++)
                Marshal.WriteByte(pBufferNUP, i, (byte)(i < nNUPSize - 1 ? 0xFF : 0));
            m_nLastError = 0;
            return 1;
        }

        /// <summary>
        /// Header field nId (MYGFileHeader id) of the file last asked through MYGGetClientFileInfo.
        /// </summary>
        public static int MYGGetFileInfoHeader(Int32 nId, ref string cValue)
        {
            if (!m_Header.ContainsKey(nId))
                return Fail(ERR_HEADER);
            cValue = m_Header[nId];
            m_nLastError = 0;
            return 1;
        }

        #region PRIVATE
        private static int Fail(int nErr)
        {
            m_nLastError = nErr;
            return 0;
        }

        private static int ReadFpf(string fileName, int nSel, out Dictionary<string, string> fpf, out byte[] aData)
        {
            fpf = new Dictionary<string, string>();
            aData = null;
            if (!File.Exists(fileName))
                return ERR_NOTFOUND;

            string[] aLines;
            try
            {
                aLines = File.ReadAllLines(fileName);
            }
            catch (Exception)
            {
                return ERR_READ;
            }
            if (aLines.Length == 0 || aLines[0] != m_cFPFMARK)
                return ERR_FPF;
            foreach (string cLine in aLines)
            {
                int nEq = cLine.IndexOf('=');
                if (nEq > 0)
                    fpf[cLine.Substring(0, nEq)] = cLine.Substring(nEq + 1);
            }
            string cFile = "file" + nSel;
            if (!fpf.ContainsKey(cFile) || !fpf.ContainsKey("type") || !fpf.ContainsKey("status") || !fpf.ContainsKey("codcliente") || !fpf.ContainsKey("codmanager"))
                return ERR_FPF;
            try
            {
                aData = Convert.FromBase64String(fpf[cFile]);
            }
            catch (FormatException)
            {
                return ERR_FPF;
            }
            return 0;
        }

        // MYGH header of an ORI/MOD: null when the data has none.
        private static Dictionary<int, string> ReadHeader(byte[] aData)
        {
            return MygHeader.Parse(new StringReader(Encoding.ASCII.GetString(aData)));
        }

        private static string Md5(byte[] aData)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(aData)).Replace("-", "").ToLowerInvariant();
        }

        private static uint Crc32(byte[] aData)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in aData)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
        #endregion
    }
}
