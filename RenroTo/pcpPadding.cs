/*
 * Lists the padding choices that INKey.Padding reads and writes, numbered 1 to 4; 0 is unnamed.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("2F6613DC-7F80-4B2B-8D95-90A2527A8F1F")]
    public enum pcpPadding
    {
        pcpZeroPadding = 1,
        pcpPKCS5 = 2,
        pcpFIPS81 = 3,
        pcpRandom = 4
    }
}
