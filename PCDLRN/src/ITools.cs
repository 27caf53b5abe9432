/*
 * Declares a dispatch collection of tool objects. Add and Remove take a string ID, while Item and
 * its default-member twin _Item take a VARIANT key.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Item"), TypeLibType(0x1000), Guid("FCCF1ADF-FA24-11D1-94DC-0060084043B5")]
    public interface ITools
    {
        /// <summary>
        /// Add returns the created tool object directly, so callers need no second lookup.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Add([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Remove reports success as a bool instead of throwing, so check the result when the ID
        /// may not exist.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Remove([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// ID is marshaled as a VARIANT, so the same method accepts a string or a number and the
        /// server chooses how to match it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Item([MarshalAs(UnmanagedType.Struct)] object ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool _Item([MarshalAs(UnmanagedType.Struct)] object ID);
    }
}
