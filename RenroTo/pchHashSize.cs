/*
 * Hash sizes are valued in bits, so (int)pch256 / 8 gives 32 bytes.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("742F88B5-DE55-4B25-B587-4A7A7A38E32E")]
    public enum pchHashSize {  pch160 = 160, pch256 = 256, pch384 = 384, pch512 = 512 }
}
