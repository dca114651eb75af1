/*
 * Lists the schemes set through INKey.EncryptionScheme: OAEP is 1 and PKCS1 is 2, and 0 is
 * unnamed.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("91C53C02-1D96-40E8-B879-217B79133BF0")]
    public enum pcsEncryptionScheme
    {
        pcsOAEP = 1,
        pcsPKCS1 = 2
    }
}
