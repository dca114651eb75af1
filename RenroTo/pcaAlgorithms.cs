/*
 * Lists the algorithm codes reported by INKey.Type. Zero has no name, so default(pcaAlgorithms)
 * matches no member.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("8DA041E7-CDB4-4B64-8A09-B62D28C694FF")]
    public enum pcaAlgorithms { pcaAES = 1, pcaTwoFish = 2, pcaRSAPrivate = 3, pcaRSAPublic = 4 }
}
