/*
 * Wraps shell32 calls for .NET code: it opens an Explorer window on a folder with a given set of
 * files selected, and returns the system folder path that CSharpExtend uses to find and register
 * its library. OpenFolderAndSelectFiles turns the folder and each file path into a shell item ID
 * list through ILCreateFromPath, then hands them all to SHOpenFolderAndSelectItems. The file also
 * declares interop definitions for the shell link interface and the find-data record its GetPath
 * method fills.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace MyGeniusClient
{
    class CShell32
    {
        /// <summary>
        /// ExactSpelling stops the marshaller from searching for an A or W suffixed variant,
        /// because the function is exported only under this name.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHOpenFolderAndSelectItems", ExactSpelling = true)]
        static extern int SHOpenFolderAndSelectItems(IntPtr pidlFolder, uint cidl, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, uint dwFlags);
        /// <summary>
        /// With CharSet.Auto the Unicode export is chosen on current Windows, and LPTStr marshals
        /// the path string to match it.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ILCreateFromPath", CharSet = CharSet.Auto)]
        static extern IntPtr ILCreateFromPath([MarshalAs(UnmanagedType.LPTStr)] string pszPath);

        /// <summary>
        /// Apre Explorer con selezionati i files danell'elenco nella cartella fornita
        /// </summary>
        /// <param name="filesToSelect"></param>
        public static void OpenFolderAndSelectFiles(List<string> filesToSelect)
        {
            string folder = "";
            // The folder is taken from the first entry only, so the files are expected to share
            // that folder. For example, C:\a\x.txt and C:\a\y.txt open C:\a with both selected. A
            // null or empty list returns before any shell call.
            if (filesToSelect != null && filesToSelect.Count > 0)
                folder = Path.GetDirectoryName(filesToSelect[0]);
            else
                return;

            IntPtr pidlFolder = ILCreateFromPath(folder);
            // Holds one ID list per file, in list order. The count passed to
            // SHOpenFolderAndSelectItems equals this array's length.
            IntPtr[] pidlFiles = new IntPtr[filesToSelect.Count];

            for (int i = 0; i < filesToSelect.Count; ++i)
                pidlFiles[i] = ILCreateFromPath(filesToSelect[i]);

            // The PIDLs from ILCreateFromPath are not COM objects, so ReleaseComObject skips them.
            SHOpenFolderAndSelectItems(pidlFolder, (uint)filesToSelect.Count, pidlFiles, 0);
            ReleaseComObject(pidlFolder);
            ReleaseComObject(pidlFiles);
        }


        //---->			c:\windows\system32
        public static string GetSystemDirectory()
        {
            StringBuilder path = new StringBuilder(260);
            // CSIDL 0x0029 is the x86 System folder (SysWOW64 on 64-bit Windows), where the 32-bit
            // device library and its registration live. 260 characters matches MAX_PATH.
            SHGetSpecialFolderPath(IntPtr.Zero, path, 0x0029, false);
            return path.ToString();
        }

        /// <summary>
        /// Accepts any objects and releases only runtime-callable COM wrappers. Null entries and
        /// other values are passed over.
        /// </summary>
        static void ReleaseComObject(params object[] comObjs)
        {
            foreach (var obj in comObjs)
            {
                if (obj != null && Marshal.IsComObject(obj))
                {
                    Marshal.ReleaseComObject(obj);
                }
            }
        }
        #region "Interfacce DLL"

        /// <summary>
        /// Writes the folder path into lpszPath, which the caller must size to at least MAX_PATH
        /// characters. With fCreate false, a missing folder is not created.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, [MarshalAs(UnmanagedType.Bool)] bool fCreate);


        /// <summary>
        /// The method order must match the native vtable, so members must not be reordered.
        /// </summary>
        [ComImport, Guid("000214F9-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] internal interface IShellLinkW
        {

            /// <summary>
            /// PreserveSig keeps the native HRESULT as the return value instead of turning failures
            /// into exceptions, so callers of these members must check it themselves.
            /// </summary>
            [PreserveSig()]
            Int32 GetPath([Out(), MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszFile, int cch, [In, Out] ref WIN32_FIND_DATAW pfd, uint fFlags);

            [PreserveSig()]
            Int32 GetIDList(out System.IntPtr ppidl);

            [PreserveSig()]
            Int32 SetIDList([In()] ref System.IntPtr pidl);

            [PreserveSig]
            int GetDescription([System.Runtime.InteropServices.Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszName, int cch);

            [PreserveSig]
            int SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);

            [PreserveSig()]
            Int32 GetWorkingDirectory([Out(), MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszDir, int cch);

            [PreserveSig()]
            Int32 SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);

            [PreserveSig]
            Int32 GetArguments([Out(), MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszArgs, int cch);

            [PreserveSig()]
            Int32 SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);

            [PreserveSig]
            Int32 GetHotkey(out UInt16 pwHotkey);

            [PreserveSig]
            Int32 SetHotkey(UInt16 wHotkey);

            [PreserveSig()]
            Int32 GetShowCmd(out int piShowCmd);

            [PreserveSig()]
            Int32 SetShowCmd(int iShowCmd);

            [PreserveSig()]
            Int32 GetIconLocation([Out(), MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszIconPath, int cch, out int piIcon);

            [PreserveSig()]
            Int32 SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);

            [PreserveSig()]
            Int32 SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, UInt32 dwReserved);

            [PreserveSig()]
            Int32 Resolve(System.IntPtr hwnd, uint fFlags);

            [PreserveSig()]
            Int32 SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
        }

        /// <summary>
        /// Sequential layout with Unicode strings mirrors the native wide-character find-data
        /// record that GetPath writes into through its ref parameter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        [System.Serializable()]
        [System.Runtime.InteropServices.BestFitMapping(false)]
        internal struct WIN32_FIND_DATAW
        {
            public UInt32 dwFileAttributes;
            public System.Runtime.InteropServices.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.FILETIME ftLastWriteTime;
            /// <summary>
            /// The file size is split into two 32-bit halves. The full size is nFileSizeHigh
            /// shifted left by 32 plus nFileSizeLow, so high 1 and low 5 give 4294967301 bytes.
            /// </summary>
            public UInt32 nFileSizeHigh;
            public UInt32 nFileSizeLow;
            public UInt32 dwReserved0;
            public UInt32 dwReserved1;

            /// <summary>
            /// Fixed sizes of MAX_PATH and 14 characters match the native struct layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string cAlternateFileName;
        }
        #endregion

    }
}
