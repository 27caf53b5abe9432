/*
 * Partial creatable COM collection wrapper whose calls are all forwarded to the COM object.
 * Lookups take a VARIANT-marshalled key, Remove takes an int, and Add returns an int from two
 * doubles.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None), ComImport, Guid("FCCF1AC9-FA24-11D1-94DC-0060084043B5")]
    public partial class TipsClass : ITips, Tips
    {
        /// <summary>
        /// UnmanagedType.Struct sends NameorNum as a COM VARIANT, so the argument may hold a string
        /// or a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tip Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// DispId 0 plus DefaultMember make this the default indexer.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tip _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Remove(int Num);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int Add(double a, double b);
    }
}
