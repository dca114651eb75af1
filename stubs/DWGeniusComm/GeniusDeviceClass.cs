// Stand-in for the vendor's DWGeniusComm COM library (DWGeniusComm.dll): GeniusDeviceClass, the
// MyGenius device object. The device is a folder (environment variable MYGENIUS_DEVICE, else
// "device" beside this DLL) holding the device file system (\System, \File\Read, \File\Write,
// \File\ID, \Log, \Update) and state.ini (key=value: codes, status word, NUP/MD5 per MOD slot ...).
// Buffers handed to the program lie below 2 GiB (mmap with a low address hint), because the program
// keeps their addresses in Int32.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DSUpdate")]

namespace DWGeniusCommLib
{
    /// <summary>
    /// Emulates the device on a host folder. Each read goes through Get or Num, which reload
    /// state.ini, and each change goes through Set, which rewrites the whole file, so state.ini
    /// values are not cached between calls. File, status and buffer operations first pass Ready,
    /// which needs plugged=1 in state.ini and a prior Connect; a failure records a code and message
    /// in LastError and LastErrorString, then returns false, 0 or -1. FileFindFirst, FileFindNext
    /// and FileExist set a shared find list and index, which the FileGet getters and
    /// FileIsDirectory read. MOD slots pair a file in \File\Write with nup and md5 keys that
    /// SetFileAblMyGenius fills and ClearSlot resets, and ReadBuffer accepts only pointers that
    /// Alloc recorded with their mapped length.
    /// </summary>
    public class GeniusDeviceClass
    {
        #region CONSTANTS
        private const string NULLNUP = "FFFFFFFFFFFFFFFF";
        private const int MAXMOD = 10;
        private const string ORINAME = "MYGFile.ORI";
        private const string ABLNAME = "MyGenius.abl";
        private const uint INITIALIZED = 0x01, ACKNOWLEDGE = 0x02;
        private const int ERR = 1, ABL_NOT_VALID = 2, ABL_NUM_NOT_UNIQUE = 3, ABL_NOT_FOR_YOUR_MYGENIUS = 4;
        private static readonly string[] m_Folders = { "\\System", "\\File\\Read", "\\File\\Write", "\\File\\ID", "\\Log", "\\Update" };
        #endregion

        #region VAR
        private bool m_bConnected;
        private string m_cCurPath = "\\";
        private List<FileSystemInfo> m_Find = new List<FileSystemInfo>();
        private int m_nFind = -1;
        private Dictionary<int, string> m_Header = new Dictionary<int, string>();
        private IntPtr m_pFileBuffer = IntPtr.Zero;
        private int m_nFileBuffer;
        private string m_cDisplayName;
        #endregion

        #region PROPERTIES
        public int Version { get { return 25; } }
        public int LastError { get; private set; }
        public string LastErrorString { get; private set; } = "";
        public int FileBufferSize { get { return m_nFileBuffer; } }
        public bool IsPlugged { get { return File.Exists(StateFile) && Get("plugged") == "1"; } }
        public bool IsConnect { get { return m_bConnected && IsPlugged; } }
        public int GeniusTypePlugged { get { return IsPlugged ? (int)Num("type") : 0; } }

        public string DeviceDisplayName
        {
            get { return m_cDisplayName ?? ("MyGenius " + Get("serial")); }
            set { m_cDisplayName = value; }
        }

        public string get_NupEntry(short nSlot)
        {
            string nup = Get("nup" + nSlot);
            return nup == "" ? NULLNUP : nup;
        }

        public string get_MD5Mod(short nSlot) { return Get("md5" + nSlot); }

        public string get_InfoFile(int nField) { return Field(m_Header, nField); }
        #endregion

        #region CONNECTION
        public bool Initialize() { return true; }

        public bool Connect()
        {
            if (!IsPlugged)
                return Fail("MyGenius not plugged.");
            foreach (string cFolder in m_Folders)
                Directory.CreateDirectory(HostDir(cFolder));
            m_bConnected = true;
            return true;
        }

        public void Disconnect() { m_bConnected = false; }

        public bool SetDateTime(DateTime dt) { return Ready(); }

        public int GetUSBStatus()
        {
            if (!IsPlugged)
            {
                Fail("MyGenius not plugged.");
                return -1;
            }
            string usb = Get("usb");
            if (usb.Length != 2)
            {
                Fail("Unknown USB status.");
                return -1;
            }
            return (usb[0] << 8) | usb[1];
        }
        #endregion

        #region STATUS
        public bool GetStatus(out uint wStatus)
        {
            wStatus = 0;
            if (!Ready())
                return false;
            wStatus = (uint)Num("status");
            return true;
        }

        public bool SetStatus(int wStatus)
        {
            if (!Ready())
                return false;
            Set("status", "0x" + wStatus.ToString("X4"));
            return true;
        }

        public bool AggiornaStato(MYGeniusStatus GStatus)
        {
            if (!Ready())
                return false;
            // Vehicle data come from the header of the ORI read from the vehicle, if any.
            Dictionary<int, string> ori = ReadHeader(OriPath()) ?? new Dictionary<int, string>();
            GStatus.IdCode = Get("idcode");
            GStatus.Brand = (int)Num("brand");
            GStatus.State = (uint)Num("status");
            GStatus.PrtCode = Get("prtcode");
            GStatus.NumVIN = Field(ori, 6);
            GStatus.NumHW = Field(ori, 3);
            GStatus.NumSW = Field(ori, 4);
            GStatus.NumUpdateSW = Field(ori, 5);
            return true;
        }

        public bool GetGOSVersion(out string cVersion) { return Read("gosversion", out cVersion); }
        public bool GetGOSBuild(out string cBuild) { return Read("gosbuild", out cBuild); }
        public bool GetSerialNumber(out string cSerial) { return Read("serial", out cSerial); }
        public bool GetGroupCode(out string cCode) { return Read("groupcode", out cCode); }
        public bool GetClientCode(out string cCode) { return Read("clientcode", out cCode); }
        public bool GetPropertyB(out string cValue) { return Read("propb", out cValue); }
        public bool GetPropertyC(out string cValue) { return Read("propc", out cValue); }

        public bool GetMyGeniusBrand(out string cBrand, out int nBrandCode)
        {
            nBrandCode = 0;
            if (!Read("brandname", out cBrand))
                return false;
            nBrandCode = (int)Num("brand");
            return true;
        }

        public bool GetLastWriteMyGenius(out int wLast)
        {
            wLast = 65533;
            if (!Ready())
                return false;
            wLast = (int)Num("lastwrite");
            return true;
        }

        public bool IsOriPresentMyGenius() { return Ready() && File.Exists(OriPath()); }

        /// <summary>
        /// The device forgets the vehicle: ORI and MOD files and the NUP table are cleared, and it
        /// goes back to ACKNOWLEDGE with no written file.
        /// </summary>
        public bool ResetMYGenius()
        {
            if (!Ready())
                return false;
            File.Delete(OriPath());
            for (int i = 0; i < MAXMOD; i++)
                ClearSlot(i);
            Set("status", "0x" + ACKNOWLEDGE.ToString("X4"), "lastwrite", "0xFFFF", "event", "Device reset");
            return true;
        }

        public void CreateReportFile(ref bool bCreated)
        {
            bCreated = false;
            if (!Ready())
                return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("MyGenius report " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (string key in new[] { "serial", "groupcode", "clientcode", "idcode", "brand", "prtcode", "gosversion", "gosbuild", "status", "lastwrite" })
                sb.AppendLine(key + ": " + Get(key));
            sb.AppendLine("ORI: " + (File.Exists(OriPath()) ? "present" : "none"));
            for (int i = 0; i < MAXMOD; i++)
                if (File.Exists(ModPath(i)))
                    sb.AppendLine("MYGFile" + i + ".MOD NUP " + get_NupEntry((short)i) + " MD5 " + get_MD5Mod((short)i));
            File.WriteAllText(Match(HostDir("\\Update"), "Report.txt", false), sb.ToString());
            bCreated = true;
        }
        #endregion

        #region SERVER_EXCHANGE
        // Server states: 0 none, 1 running, 2 completed. The exchange runs over three polls.
        public bool AvvioProceduraServerExchange()
        {
            if (!IsPlugged)
                return Fail("MyGenius not plugged.");
            string usb = Get("usb");
            if (usb != "SP" && usb != "SE" && usb != "SN")
                return Fail("The device asks for no server exchange.");
            Set("usb", "SE", "server", "1", "serverstep", "0", "event", "Server exchange started");
            return true;
        }

        public int GetStatoServerExchange()
        {
            int nState = (int)Num("server");
            if (nState != 1)
                return nState;
            int nStep = (int)Num("serverstep") + 1;
            if (nStep < 3)
            {
                Set("serverstep", nStep.ToString(), "event", "Exchanging data with the server (" + nStep + "/3)");
                return 1;
            }
            Set("server", "2", "serverstep", "0", "usb", "ID", "event", "Server exchange completed");
            return 2;
        }

        public string GetLastEvent() { return Get("event"); }
        #endregion

        #region FILE_SYSTEM
        public bool CreateDir(string cPath)
        {
            if (!Ready())
                return false;
            Directory.CreateDirectory(HostDir(cPath));
            return true;
        }

        public bool SetCurrentPath(string cPath)
        {
            if (!Ready())
                return false;
            if (!cPath.StartsWith("\\") && !cPath.StartsWith("/"))
                cPath = m_cCurPath + "\\" + cPath;
            if (!Directory.Exists(HostDir(cPath)))
                return Fail("Folder not found: " + cPath);
            m_cCurPath = cPath;
            return true;
        }

        /// <summary>
        /// A file found here becomes the current find entry, so FileGetSize answers for it.
        /// </summary>
        public bool FileExist(string cName, out bool bExists)
        {
            bExists = false;
            if (!Ready())
                return false;
            FileInfo fi = new FileInfo(HostFile(m_cCurPath, cName));
            bExists = fi.Exists;
            m_Find = bExists ? new List<FileSystemInfo> { fi } : new List<FileSystemInfo>();
            m_nFind = 0;
            return true;
        }

        public bool RemoveFile(string cName)
        {
            if (!Ready())
                return false;
            string file = HostFile(m_cCurPath, cName);
            if (!File.Exists(file))
                return Fail("File not found: " + cName);
            File.Delete(file);
            for (int i = 0; i < MAXMOD; i++)
                if (Path.GetFullPath(file) == Path.GetFullPath(ModPath(i)))
                    ClearSlot(i);
            return true;
        }

        public bool FileFindFirst(string cPattern)
        {
            m_Find = new List<FileSystemInfo>();
            m_nFind = -1;
            if (!Ready())
                return false;
            DirectoryInfo di = new DirectoryInfo(HostDir(m_cCurPath));
            if (!di.Exists)
                return Fail("Folder not found: " + m_cCurPath);
            Regex re = new Regex("^" + Regex.Escape(cPattern).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
            m_Find = di.GetFileSystemInfos().Where(f => re.IsMatch(f.Name)).OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToList();
            m_nFind = 0;
            return m_Find.Count > 0;
        }

        public bool FileFindNext() { return m_nFind >= 0 && ++m_nFind < m_Find.Count; }

        private FileSystemInfo Found { get { return m_nFind >= 0 && m_nFind < m_Find.Count ? m_Find[m_nFind] : null; } }

        public void FileIsDirectory(ref bool bIsDirectory) { bIsDirectory = Found is DirectoryInfo; }

        public uint FileGetSize()
        {
            FileInfo fi = Found as FileInfo;
            return fi == null ? 0 : (uint)fi.Length;
        }

        public string FileGetName() { return Found == null ? "" : Found.Name; }

        public string FileGetLastWriteTime() { return Found == null ? "" : Found.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>
        /// Loads the header of a device file; get_InfoFile then reads its fields by id.
        /// </summary>
        public bool GetFileInfo(string cPath, string cName)
        {
            m_Header = new Dictionary<int, string>();
            if (!Ready())
                return false;
            string file = HostFile(cPath, cName);
            if (!File.Exists(file))
                return Fail("File not found: " + cName);
            Dictionary<int, string> header = ReadHeader(file);
            if (header == null)
                return Fail("The file has no header: " + cName);
            m_Header = header;
            return true;
        }

        public bool DownloadTextFile(string cName, out string cText)
        {
            cText = "";
            if (!Ready())
                return false;
            string file = HostFile(m_cCurPath, cName);
            if (!File.Exists(file))
                return Fail("File not found: " + cName);
            using (StreamReader sr = new StreamReader(file, Encoding.UTF8, true))
                cText = sr.ReadToEnd();
            return true;
        }

        /// <summary>
        /// Copies a local file into a device folder: bOverwrite replaces an existing file,
        /// bCreateDir creates a missing folder.
        /// </summary>
        public bool UploadFile(string cFolder, string cLocalFile, bool bOverwrite, bool bCreateDir)
        {
            if (!Ready())
                return false;
            if (!File.Exists(cLocalFile))
                return Fail("File not found: " + cLocalFile);
            string dir = HostDir(cFolder);
            if (!Directory.Exists(dir))
            {
                if (!bCreateDir)
                    return Fail("Folder not found: " + cFolder);
                Directory.CreateDirectory(dir);
            }
            string dst = Match(dir, Path.GetFileName(cLocalFile), false);
            if (File.Exists(dst) && !bOverwrite)
                return Fail("File already present: " + Path.GetFileName(cLocalFile));
            File.Copy(cLocalFile, dst, true);
            return true;
        }

        public bool UpdateGenius(string cPackFile, bool b1, bool b2)
        {
            if (!Ready())
                return false;
            if (!File.Exists(cPackFile))
                return Fail("Pack not found: " + cPackFile);
            File.Copy(cPackFile, Match(HostDir("\\Update"), Path.GetFileName(cPackFile), false), true);
            Set("event", "Pack loaded: " + Path.GetFileName(cPackFile));
            return true;
        }

        /// <summary>
        /// An ABL is a text file of key=value lines; it needs serial= (this device's serial) and
        /// number= (unlike the last ABL taken). A virgin device becomes ACKNOWLEDGE.
        /// </summary>
        public bool UploadABLDirect(string cAblFile)
        {
            if (!Ready())
                return false;
            Dictionary<string, string> abl = File.Exists(cAblFile) ? ParseIni(File.ReadAllLines(cAblFile)) : new Dictionary<string, string>();
            string serial, number;
            if (!abl.TryGetValue("serial", out serial) || !abl.TryGetValue("number", out number) || number == "")
                return Fail("ABL is not valid.", ABL_NOT_VALID);
            if (serial != Get("serial"))
                return Fail("ABL is not for this MyGenius.", ABL_NOT_FOR_YOUR_MYGENIUS);
            if (number == Get("ablnumber"))
                return Fail("ABL number is not unique.", ABL_NUM_NOT_UNIQUE);
            File.Copy(cAblFile, Match(HostDir("\\System"), ABLNAME, false), true);
            uint wStatus = (uint)Num("status");
            if ((wStatus & 0xFF) == INITIALIZED)
                wStatus = (wStatus & ~0xFFu) | ACKNOWLEDGE;
            Set("ablnumber", number, "status", "0x" + wStatus.ToString("X4"), "event", "ABL " + number + " loaded");
            return true;
        }
        #endregion

        #region BUFFERS
        public int CreateBuffer(int nSize) { return (int)Alloc(nSize); }

        public void FreeBuffer(int pBuffer) { Free((IntPtr)pBuffer); }

        /// <summary>
        /// Reads a device file into the library's own buffer (FileBufferSize bytes), which stays
        /// valid until DeleteFileBuffer or the next download.
        /// </summary>
        public int DownloadBufferPtr(string cName)
        {
            if (!Ready())
                return 0;
            string file = HostFile(m_cCurPath, cName);
            if (!File.Exists(file))
            {
                Fail("File not found: " + cName);
                return 0;
            }
            return Stage(File.ReadAllBytes(file));
        }

        public int DownloadABLBufferPtr()
        {
            if (!Ready())
                return 0;
            string file = HostFile("\\System", ABLNAME);
            if (!File.Exists(file))
            {
                Fail("No ABL on the device.");
                return 0;
            }
            return Stage(File.ReadAllBytes(file));
        }

        public void DeleteFileBuffer()
        {
            Free(m_pFileBuffer);
            m_pFileBuffer = IntPtr.Zero;
            m_nFileBuffer = 0;
        }

        /// <summary>
        /// Type 0 stores the ORI in \File\Read; type 1 stores a MOD in the first free slot of
        /// \File\Write and gives it the next NUP.
        /// </summary>
        public bool SetFileAblMyGenius(short nType, int pBuffer, int nSize)
        {
            byte[] data;
            if (!Ready() || !ReadBuffer(pBuffer, nSize, out data))
                return false;
            if (nType == 0)
            {
                File.WriteAllBytes(OriPath(), data);
                return true;
            }
            if (nType != 1)
                return Fail("Unknown file type " + nType);
            for (int i = 0; i < MAXMOD; i++)
            {
                if (File.Exists(ModPath(i)))
                    continue;
                ulong nup = Num("nupnext");
                File.WriteAllBytes(ModPath(i), data);
                string md5;
                using (MD5 h = MD5.Create())
                    md5 = BitConverter.ToString(h.ComputeHash(data)).Replace("-", "").ToLower();
                Set("nup" + i, nup.ToString("X16"), "md5" + i, md5, "nupnext", "0x" + (nup + 1).ToString("X16"));
                return true;
            }
            return Fail("No free MOD slot.");
        }

        public bool UploadBufferPtr(string cFolder, string cName, int pBuffer, int nSize)
        {
            byte[] data;
            if (!Ready() || !ReadBuffer(pBuffer, nSize, out data))
                return false;
            string dir = HostDir(cFolder);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Match(dir, cName, false), data);
            return true;
        }
        #endregion

        #region NUP
        public bool LoadNUPTable() { return Ready(); }

        /// <summary>
        /// Drops the NUP registration and the MOD file of the slot holding it.
        /// </summary>
        public bool EraseMygeniusNUP(string cNup)
        {
            if (!Ready())
                return false;
            for (int i = 0; i < MAXMOD; i++)
            {
                if (cNup != NULLNUP && string.Equals(get_NupEntry((short)i), cNup, StringComparison.OrdinalIgnoreCase))
                {
                    ClearSlot(i);
                    return true;
                }
            }
            return Fail("NUP not found: " + cNup);
        }
        #endregion

        #region HELPERS
        private bool Fail(string cMessage, int nCode = ERR)
        {
            LastError = nCode;
            LastErrorString = cMessage;
            return false;
        }

        private bool Ready()
        {
            if (!IsPlugged)
                return Fail("MyGenius not plugged.");
            if (!m_bConnected)
                return Fail("MyGenius not connected.");
            return true;
        }

        private bool Read(string key, out string value)
        {
            value = "";
            if (!Ready())
                return false;
            value = Get(key);
            return true;
        }

        private static string Root
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("MYGENIUS_DEVICE");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.GetDirectoryName(typeof(GeniusDeviceClass).Assembly.Location), "device");
                return dir;
            }
        }

        private static string StateFile { get { return Path.Combine(Root, "state.ini"); } }

        private static Dictionary<string, string> ParseIni(string[] lines)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in lines)
            {
                int i = line.IndexOf('=');
                if (i > 0 && !line.StartsWith("#"))
                    ini[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return ini;
        }

        private static Dictionary<string, string> Load()
        {
            return ParseIni(File.Exists(StateFile) ? File.ReadAllLines(StateFile) : new string[0]);
        }

        private static string Get(string key)
        {
            string value;
            return Load().TryGetValue(key, out value) ? value : "";
        }

        private static ulong Num(string key)
        {
            string value = Get(key);
            ulong n;
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return ulong.TryParse(value.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out n) ? n : 0;
            return ulong.TryParse(value, out n) ? n : 0;
        }

        // Also the updater stand-in's way to install a GOS.
        internal static void Set(params string[] keyValues)
        {
            Dictionary<string, string> state = Load();
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
                state[keyValues[i]] = keyValues[i + 1];
            File.WriteAllLines(StateFile, state.Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>
        /// Device paths ("\File\Read", "//System", "\file\read") map onto the device folder; each
        /// part matches an existing folder whatever its case.
        /// </summary>
        private static string HostDir(string cDevPath)
        {
            string path = Root;
            foreach (string part in cDevPath.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
                path = Match(path, part, true);
            return path;
        }

        private static string HostFile(string cDevPath, string cName) { return Match(HostDir(cDevPath), cName, false); }

        private static string Match(string dir, string name, bool bDir)
        {
            if (Directory.Exists(dir))
                foreach (string entry in bDir ? Directory.GetDirectories(dir) : Directory.GetFiles(dir))
                    if (string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase))
                        return entry;
            return Path.Combine(dir, name);
        }

        private static string OriPath() { return HostFile("\\File\\Read", ORINAME); }

        private static string ModPath(int nSlot) { return HostFile("\\File\\Write", "MYGFile" + nSlot + ".MOD"); }

        // The MOD file of a slot and its NUP registration go.
        private static void ClearSlot(int nSlot)
        {
            File.Delete(ModPath(nSlot));
            Set("nup" + nSlot, NULLNUP, "md5" + nSlot, "");
        }

        private static string Field(Dictionary<int, string> header, int nField)
        {
            string value;
            return header.TryGetValue(nField, out value) ? value : "";
        }

        /// <summary>
        /// MYGH header of a device file (../MygHeader.cs); null when the file has none.
        /// </summary>
        private static Dictionary<int, string> ReadHeader(string file)
        {
            if (!File.Exists(file))
                return null;
            using (StreamReader sr = new StreamReader(file, Encoding.UTF8))
                return MygHeader.Parse(sr);
        }

        private int Stage(byte[] data)
        {
            DeleteFileBuffer();
            m_pFileBuffer = Alloc(data.Length);
            if (m_pFileBuffer == IntPtr.Zero)
            {
                Fail("Out of buffer memory.");
                return 0;
            }
            Marshal.Copy(data, 0, m_pFileBuffer, data.Length);
            m_nFileBuffer = data.Length;
            return (int)m_pFileBuffer;
        }

        private bool ReadBuffer(int pBuffer, int nSize, out byte[] data)
        {
            data = null;
            int len;
            lock (m_Buffers)
                if (!m_Buffers.TryGetValue(pBuffer, out len) || nSize < 0 || nSize > len)
                    return Fail("Invalid buffer.");
            data = new byte[nSize];
            Marshal.Copy((IntPtr)pBuffer, data, 0, nSize);
            return true;
        }
        #endregion

        #region LOW_MEMORY
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [DllImport("libc")]
        private static extern int munmap(IntPtr addr, UIntPtr length);

        private const int PROT_READ_WRITE = 0x3, MAP_PRIVATE = 0x02, MAP_ANONYMOUS = 0x20, MAP_FIXED_NOREPLACE = 0x100000;
        private const long LOW = 0x10000000, LIMIT = 0x80000000L;
        private static readonly Dictionary<int, int> m_Buffers = new Dictionary<int, int>();
        private static long m_nHint = LOW;

        /// <summary>
        /// Maps a buffer below 2 GiB, trying hint addresses upward from 0x10000000 (and once
        /// around); a kernel without MAP_FIXED_NOREPLACE takes the hint as a hint, so the answer
        /// is checked.
        /// </summary>
        private static IntPtr Alloc(int nSize)
        {
            int len = (Math.Max(nSize, 1) + 0xFFFF) & ~0xFFFF;
            lock (m_Buffers)
            {
                for (long n = 0, hint = m_nHint; n < (LIMIT - LOW) / len; n++, hint += len)
                {
                    if (hint + len > LIMIT)
                        hint = LOW;
                    IntPtr p = mmap((IntPtr)hint, (UIntPtr)(uint)len, PROT_READ_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, IntPtr.Zero);
                    if (p == (IntPtr)(-1))
                        continue;
                    if ((long)p + len > LIMIT)
                    {
                        munmap(p, (UIntPtr)(uint)len);
                        continue;
                    }
                    m_Buffers[(int)p] = len;
                    m_nHint = (long)p + len;
                    return p;
                }
            }
            return IntPtr.Zero;
        }

        private static void Free(IntPtr p)
        {
            int len;
            lock (m_Buffers)
            {
                if (!m_Buffers.TryGetValue((int)p, out len))
                    return;
                munmap(p, (UIntPtr)(uint)len);
                m_Buffers.Remove((int)p);
            }
        }
        #endregion
    }
}
