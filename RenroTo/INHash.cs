using System.Runtime.InteropServices;
namespace RenroTo
{
    /// <summary>
    /// COM import of the hash object that INKey signs and verifies.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E7D2C55-0B7A-4C1E-9F6B-2B1D6A4F8C02")]
    [ComImport]
    public interface INHash
    {
    }
}
