using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    /// <summary>
    /// COM import of the data object: a buffer read and written in the component's encoding
    /// formats.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E7D2C55-0B7A-4C1E-9F6B-2B1D6A4F8C01")]
    [ComImport]
    public interface INCryptoData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString([In] pcfEncodingFormat Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FromString([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] pcfEncodingFormat Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In] pcfEncodingFormat Format);
    }
}
