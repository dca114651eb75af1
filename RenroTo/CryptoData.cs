using System.Runtime.InteropServices;
namespace RenroTo
{
    /// <summary>
    /// Coclass interface of the data object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E7D2C55-0B7A-4C1E-9F6B-2B1D6A4F8C01")]
    [ComImport]
    [CoClass(typeof(CryptoDataClass))]
    public interface CryptoData : INCryptoData
    {
    }
}
