/*
 * Matches the signature of _ICryptoEvents.OnError for managed handlers; ComVisible(false) keeps
 * this delegate out of COM exports.
 */
using System.Runtime.InteropServices;

namespace RenroTo
{
    [ComVisible(false)]
    public delegate void _ICryptoEvents_OnErrorEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] int ErrorID, [In][MarshalAs(UnmanagedType.BStr)] string ErrorDesc);
}
