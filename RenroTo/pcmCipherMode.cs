/*
 * Lists the block modes that INKey.CipherMode accepts: ECB is 1 and CBC is 2, and 0 is unnamed.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("737F3879-AD45-4C85-A78D-F906614D1E73")]
    public enum pcmCipherMode { pcmECB = 1, pcmCBC = 2 }
}
