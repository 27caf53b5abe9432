/*
 * Declares a dispatch collection of tips that can be looked up, removed by number or added from
 * two doubles. Item and _Item take the same VARIANT key; _Item is the default member.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Item"), Guid("FCCF1AC7-FA24-11D1-94DC-0060084043B5"), TypeLibType(0x1000)]
    public partial interface ITips
    {
        /// <summary>
        /// NameorNum is marshaled as a VARIANT, so a .NET int becomes VT_I4 and a string becomes
        /// VT_BSTR. The server decides how each kind is matched.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tip Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove(int Num);
        /// <summary>
        /// Add returns an int rather than the new Tip, so fetch the object afterwards through Item.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Add(double a, double b);
        /// <summary>
        /// DispId 0 is the COM default-value member, and DefaultMember("_Item") marks it so
        /// late-bound callers can index the collection without naming the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tip _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }
}
