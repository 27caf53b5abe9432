/*
 * Creatable COM wrapper that forwards two calls, one reading and one writing three coordinates.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("D0BC0E6F-AA4C-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TempCompClass : ITempComp, TempComp
    {
        // Methods
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetOrigin(ref double X, ref double Y, ref double Z);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool SetOrigin(double X, double Y, double Z);
    }
}
