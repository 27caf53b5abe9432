/*
 * Creatable COM collection wrapper of tool objects, with every call going to the COM object. Add
 * and Remove take a BSTR ID, while the two lookups take a VARIANT ID.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FCCF1AE1-FA24-11D1-94DC-0060084043B5"), ComImport]
    public class ToolsClass : ITools, Tools
    {
        /// <summary>
        /// The managed string is marshalled as a BSTR, and the returned interface pointer is
        /// wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern tool Add([MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern tool _Item([MarshalAs(UnmanagedType.Struct)] object ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern tool Item([MarshalAs(UnmanagedType.Struct)] object ID);
        /// <summary>
        /// Returns a bool rather than void, unlike Remove on Tips and Targets.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
