/*
 * Matches the signature of _ICryptoEvents.ProcessingStarted; ComVisible(false) keeps this delegate
 * out of COM exports.
 */
using System.Runtime.InteropServices;

namespace RenroTo
{
    [ComVisible(false)]
    public delegate void _ICryptoEvents_ProcessingStartedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] pcmProcessingMode Mode);
}
