/*
 * Lists encoding format codes 1 to 3. Zero is unnamed, so an unset field matches no member.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("095A7EC9-3954-48B1-933A-B43D5D8B5101")]
    public enum pcfEncodingFormat { pcfHex = 1, pcfBase64 = 2, pcfBinary = 3 }
}
