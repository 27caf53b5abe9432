/*
 * Declares dispatch calls that manage a list of string value options: clearing it, appending
 * options, reading it back and selecting one by index.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(4096), Guid("D0BC0E79-AA4C-11D2-9158-00C04F796327"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITraceField
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearValueOptions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void AddValueOption([MarshalAs(UnmanagedType.BStr)] string valueOption);
        /// <summary>
        /// The options come back as a VARIANT mapped to object, so check its runtime type before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueOptions();
        /// <summary>
        /// Call after the options are filled, since the index refers to positions in that list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void SetValueOptionIndex(int index);
    }
}
