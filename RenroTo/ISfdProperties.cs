/*
 * Exposes, as a dual COM interface, only the execute-after pair that INKey's settings object also
 * declares. Late-bound callers reach these methods through IDispatch.Invoke using dispatch ids
 * 2032 and 2025. Those ids must match the native type library even though the members are declared
 * in descending id order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C3034EB9-9CE5-46AC-9A4B-C3C15C81F163")]
    [ComImport]
    public interface ISfdProperties
    {
        [DispId(2032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetExecuteAfterItem([In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string Verb, [MarshalAs(UnmanagedType.BStr)] out string File, [MarshalAs(UnmanagedType.BStr)] out string Parameters, [MarshalAs(UnmanagedType.BStr)] out string Directory, out pscShowCommand ShowCmd);

        [DispId(2025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddExecuteAfter([In][MarshalAs(UnmanagedType.BStr)] string Verb, [In][MarshalAs(UnmanagedType.BStr)] string File, [In][MarshalAs(UnmanagedType.BStr)] string Parameters = "", [In][MarshalAs(UnmanagedType.BStr)] string Directory = "", [In] pscShowCommand ShowCmd = pscShowCommand.pscShowNormal);
    }
}
