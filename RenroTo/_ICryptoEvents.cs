/*
 * Defines the dispatch-only callback interface that a crypto object invokes through IDispatch,
 * where ids 1 to 4 select the error, start, progress and end notifications. Every callback carries
 * the source object and its pcoObjectType. The three processing callbacks also pass the
 * pcmProcessingMode in progress.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("2AF0C41D-44BA-4DBC-83FF-EFFA10350B7E")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICryptoEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] int ErrorID, [In][MarshalAs(UnmanagedType.BStr)] string ErrorDesc);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessingStarted([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] pcmProcessingMode Mode);

        /// <summary>
        /// pAbort is passed by reference in both directions, so a sink can set it and the caller
        /// reads the changed value back.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessingStatus([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] pcmProcessingMode Mode, [In] int Percent, [In][Out] ref bool pAbort);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessingEnded([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] pcoObjectType ObjType, [In] pcmProcessingMode Mode);
    }
}
