/*
 * Declares the vtable-bound COM view of the settings object that INKey.CreateSelfDecryptingFile
 * takes. String settings cross as BSTRs in both directions. Each settable property uses a getter
 * slot and then a setter slot, which is why its dispatch ids advance by two. Execute-after entries
 * form a list: AddExecuteAfter appends to it, and callers read it back by pairing
 * ExecuteAfterCount with GetExecuteAfterItem.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RenroTo
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C34AAA11-22CA-494F-B40B-DCB028D0A261")]
    [ComImport]
    public interface INSfdProperties
    {
        [DispId(1610678272)]
        pcoObjectType ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        string OutputFilename
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678275)]
        string ReadmeFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes pfbExistingFileBehavior values, either pfbSkip (1) or pfbOverwrite (2).
        /// </summary>
        [DispId(1610678277)]
        pfbExistingFileBehavior ExistingFileBehavior
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678279)]
        bool ShowDialogs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678281)]
        string AppName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678283)]
        string LanguageDll
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678285)]
        bool IgnoreUserCmdLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678287)]
        string DefaultFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This property is read-only, so it has one slot and one dispatch id, and callers cannot
        /// assign the count directly.
        /// </summary>
        [DispId(1610678289)]
        int ExecuteAfterCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The five fields come back through out parameters, and each returned BSTR is converted to
        /// a managed string. The bool is the native retval, and the numbering of nIndex is defined
        /// by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetExecuteAfterItem([In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string Verb, [MarshalAs(UnmanagedType.BStr)] out string File, [MarshalAs(UnmanagedType.BStr)] out string Parameters, [MarshalAs(UnmanagedType.BStr)] out string Directory, out pscShowCommand ShowCmd);

        /// <summary>
        /// Only Verb and File must be given. An omitted Parameters or Directory goes across as an
        /// empty BSTR, and an omitted ShowCmd as pscShowNormal (1). GetExecuteAfterItem returns the
        /// same five fields in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddExecuteAfter([In][MarshalAs(UnmanagedType.BStr)] string Verb, [In][MarshalAs(UnmanagedType.BStr)] string File, [In][MarshalAs(UnmanagedType.BStr)] string Parameters = "", [In][MarshalAs(UnmanagedType.BStr)] string Directory = "", [In] pscShowCommand ShowCmd = pscShowCommand.pscShowNormal);
    }
}
