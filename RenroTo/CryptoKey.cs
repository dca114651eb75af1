using System.Runtime.InteropServices;
namespace RenroTo
{
    /// <summary>
    /// Coclass interface of the key object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("651AB323-7F95-44A9-9209-6BF2CC9F26CB")]
    [ComImport]
    [CoClass(typeof(CryptoKeyClass))]
    public interface CryptoKey : INKey
    {
    }
}
