/*
 * Matches the signature of _ICryptoEvents.ProcessingStatus, including the ref pAbort flag that a
 * handler can set to pass a value back.
 */
using System.Runtime.InteropServices;

namespace RenroTo
{
    [ComVisible(false)]
    public delegate void _ICryptoEvents_ProcessingStatusEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] pcmProcessingMode Mode, [In] int Percent, [In][Out] ref bool pAbort);
}
