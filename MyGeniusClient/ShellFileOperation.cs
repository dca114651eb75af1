using System;
using System.Runtime.InteropServices;

namespace MyGeniusClient
{
    /// <summary>
    /// Copies files through the shell's SHFileOperation, which shows its own progress and can
    /// elevate.
    /// </summary>
    class ShellFileOperation
    {
        public enum FileOperations : uint
        {
            FO_COPY = 0x0002
        }

        // FOF_MULTIDESTFILES | FOF_NOCONFIRMMKDIR
        private const ushort FOF_FLAGS = 0x0001 | 0x0200;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            public FileOperations wFunc;
            public string pFrom;
            public string pTo;
            public ushort fFlags;
            public int fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        [DllImport("shell32.dll", EntryPoint = "SHFileOperationW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);

        public IntPtr OwnerWindow = IntPtr.Zero;
        public FileOperations Operation;
        public string[] SourceFiles;
        public string[] DestFiles;

        /// <summary>
        /// Runs the operation; 0 on success, else the shell's error code.
        /// </summary>
        public int DoOperation()
        {
            SHFILEOPSTRUCT op = new SHFILEOPSTRUCT();
            op.hwnd = OwnerWindow;
            op.wFunc = Operation;
            op.pFrom = ToMultiString(SourceFiles);
            op.pTo = ToMultiString(DestFiles);
            op.fFlags = FOF_FLAGS;
            int nRet = SHFileOperation(ref op);
            if (nRet == 0 && op.fAnyOperationsAborted != 0)
                nRet = 1223;
            return nRet;
        }

        // The shell takes lists of names separated by NUL and ended by a double NUL.
        private static string ToMultiString(string[] aFiles)
        {
            return string.Join("\0", aFiles) + "\0\0";
        }
    }
}
