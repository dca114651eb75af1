/*
 * Imports the component's entry COM interface, whose two methods return a CryptoKey for a chosen
 * algorithm and key length; the CoClass attribute lets C# code write new Crypto() to create a
 * CryptoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    /// <summary>
    /// Coclass interface of the component's entry object: derives and generates keys.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E7D2C55-0B7A-4C1E-9F6B-2B1D6A4F8C03")]
    [ComImport]
    [CoClass(typeof(CryptoClass))]
    public interface Crypto
    {
        /// <summary>
        /// On an IUnknown interface the order of declaration fixes each method's vtable slot, so
        /// reordering these methods would call the wrong native entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CryptoKey DeriveKey([In][MarshalAs(UnmanagedType.BStr)] string Password, [In] pcaAlgorithms Algorithm, [In] pclKeyLength KeyLength);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CryptoKey GenerateKey([In] pcaAlgorithms Algorithm, [In] pclKeyLength KeyLength);
    }
}
