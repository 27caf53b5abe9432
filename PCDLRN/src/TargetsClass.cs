/*
 * Creatable COM collection wrapper. Constructing it with new activates the COM class by its Guid,
 * and each extern call is forwarded to that object, so the class keeps no fields of its own.
 * Entries are read or removed by integer position and added from two doubles.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Item"), Guid("224B46E3-78B3-484D-946D-03C8FC479B2E")]
    public class TargetsClass : ITargets, Targets
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Target Item(int Num);
        /// <summary>
        /// DispId 0 makes _Item the default member, so late-bound callers reach it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Target _Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Remove(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Add(double a, double b);
    }
}
