/*
 * Object kinds 1 to 5 are read from each ObjectType property and passed as ObjType to every
 * _ICryptoEvents callback.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("6BFFD438-0E11-444E-9353-45C3A098FE53")]
    public enum pcoObjectType
    {
        pcoCryptoKey = 1,
        pcoCryptoHash = 2,
        pcoCrypto = 3,
        pcoCryptoData = 4,
        pcoCryptoSfdProperties = 5
    }
}
