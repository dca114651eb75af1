/*
 * Declares the managed view of a native key object that is called through COM vtable slots. The
 * runtime picks each member by its position in this interface, so members must stay in the native
 * order. The read-only properties report the key's kind, length and algorithm. Padding, cipher
 * mode and encryption scheme are settable options on the same object. No member uses PreserveSig,
 * so a failing native call surfaces as an exception rather than through the declared return value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("651AB323-7F95-44A9-9209-6BF2CC9F26CB")]
    [ComImport]
    public interface INKey
    {
        /// <summary>
        /// DispIds here follow the typelib's numbering; gaps (…276, …278) are left by the
        /// setter slots, so keep them when adding members.
        /// </summary>
        [DispId(1610678272)]
        pcoObjectType ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        int Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        pcaAlgorithms Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678275)]
        pcpPadding Padding
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678277)]
        pcmCipherMode CipherMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678279)]
        pcsEncryptionScheme EncryptionScheme
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Encrypt and Decrypt return CryptoData, while Export, SignHash and Sign return
        /// INCryptoData; all of them cross as interface pointers. EndOfData defaults to true, so a
        /// one-argument call passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CryptoData Encrypt([In][MarshalAs(UnmanagedType.Interface)] INCryptoData data, [In] bool EndOfData = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CryptoData Decrypt([In][MarshalAs(UnmanagedType.Interface)] INCryptoData data, [In] bool EndOfData = true);

        /// <summary>
        /// Called with no arguments, Export asks for pcePublic (2) and passes a null EncryptionKey
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INCryptoData Export([In] pceRSAExportType ExportType = pceRSAExportType.pcePublic, [In][MarshalAs(UnmanagedType.Interface)] INKey EncryptionKey = null);

        /// <summary>
        /// A bool result or parameter with no MarshalAs crosses COM interop as a VARIANT_BOOL, so
        /// the native side sees a 2-byte value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Destroy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INCryptoData SignHash([In][MarshalAs(UnmanagedType.Interface)] INHash Hash);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CalculateHash([In][MarshalAs(UnmanagedType.Interface)] INHash Hash);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifySignature([In][MarshalAs(UnmanagedType.Interface)] INHash Hash, [In][MarshalAs(UnmanagedType.Interface)] INCryptoData Signature);

        /// <summary>
        /// Both paths go across as BSTRs and the properties object as an interface pointer;
        /// Overwrite defaults to true when it is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CreateSelfDecryptingFile([In][MarshalAs(UnmanagedType.BStr)] string SrcFilename, [In][MarshalAs(UnmanagedType.BStr)] string DestFilename, [In][MarshalAs(UnmanagedType.Interface)] INSfdProperties Properties, [In] bool Overwrite = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EncryptFile([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string DestFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DecryptFile([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string DestFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INCryptoData Sign([In][MarshalAs(UnmanagedType.Interface)] INCryptoData data, [In] bool EndOfData = true);
    }
}
