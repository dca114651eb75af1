/*
 * Names the numeric error codes in the 301–325 range. pceInvalidKey and pceIllegalKeyType share
 * 314, and pceInvalidHashObject and pceUnsupportedHashSize share 318. Converting 314 or 318 back
 * to a name therefore gives one name for both, and a switch cannot list both aliases. Codes such
 * as 305, 312, 313 and 324 have no name.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("D2D7B3A8-9470-4AAF-A313-7749F1B39F12")]
    public enum pceErrorConstants
    {
        pceInternalError = 307,
        pceInvalidParam = 301,
        pceFileDoesNotExist = 302,
        pceCannotOpenFile = 303,
        pceOutputFileAlreadyExists = 323,
        pceKeyBusy = 308,
        pceInvalidKey = 314,
        pceIllegalKeyType = 314,
        pceInvalidHashObject = 318,
        pceUnsupportedHashSize = 318,
        pceUnsupportedProperty = 304,
        pceInvalidImportFormat = 309,
        pceBaseIllegalForRSAKey = 310,
        pceUnsuportedKeyLength = 311,
        pceReadOnlyProperty = 306,
        pceDataTooLong = 316,
        pceCantGeneratePublic = 317,
        pceCannotCreateFile = 319,
        pceEncodingError = 320,
        pceDecodingError = 321,
        pceWriteError = 322,
        pceMethodNotImplemented = 315,
        pceMethodCantSignHash = 325
    }
}
