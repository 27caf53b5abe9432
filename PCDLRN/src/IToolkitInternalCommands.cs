/*
 * Declares a dispatch collection that looks up Command objects by a VARIANT key, either through
 * Item or through the default member _Item.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5C4DEB86-82ED-460B-9861-990503BF692D"), DefaultMember("_Item"), TypeLibType(0x1000)]
    public interface IToolkitInternalCommands
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// DispId 0 makes this the default COM member, matching DefaultMember("_Item") for
        /// late-bound indexing.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }
}
