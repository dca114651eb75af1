// Stand-in for the vendor's client-file DLL: MyGFpfINFODLL, the information block that
// MYGGetClientFileInfo fills for one file (selector) of a client file (.fpf).
using System;
using System.Runtime.InteropServices;

namespace MyGeniusClient
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class MyGFpfINFODLL
    {
        public Int32 nStructSize;
        public Int32 nFPFileType;
        public Int32 nFileSize;
        public Int32 nStatus;
        public UInt32 dwCrc32;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string szMD5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szManCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szNote;
    }
}
