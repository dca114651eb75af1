/*
 * Operation codes 1 to 6 are passed as Mode to the processing callbacks of _ICryptoEvents and to
 * their matching delegates.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("8CF26434-4271-4FC8-8D8A-1AF9FB317310")]
    public enum pcmProcessingMode
    {
        pcmEncrypting = 1,
        pcmDecrypting = 2,
        pcmHashing = 3,
        pcmSigning = 4,
        pcmVerifying = 5,
        pcmGeneratingRndData = 6
    }
}
