/*
 * Declares a COM dispatch interface that writes and reads an origin as three doubles; both calls
 * report success as a bool.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(4096), Guid("D0BC0E6D-AA4C-11D2-9158-00C04F796327"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITempComp
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetOrigin(double X, double Y, double Z);
        /// <summary>
        /// The three ref doubles are out-parameters filled by the COM server; their values on entry
        /// are passed in but not otherwise used by this declaration.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOrigin(ref double X, ref double Y, ref double Z);
    }
}
