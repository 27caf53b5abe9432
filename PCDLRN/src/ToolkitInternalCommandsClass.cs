/*
 * Creatable COM wrapper exposing two lookups, both forwarded to the COM object, that return a
 * Command interface for a VARIANT key.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("_Item"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5C4DEB88-82ED-460B-9861-990503BF692D")]
    public class ToolkitInternalCommandsClass : IToolkitInternalCommands, ToolkitInternalCommands
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// DispId 0 makes _Item the COM default member, and DefaultMember points reflection and
        /// late-bound indexing at it too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }
}
