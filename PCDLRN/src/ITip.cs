/*
 * Declares dispatch calls on a tip object: one resets measured values to theoretical ones, and the
 * rest give indexed read and write access to a list of double-valued general parameters.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5"), TypeLibType(4096)]
    public partial interface ITip
    {
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetMeasToTheo();
        /// <summary>
        /// Read this count before indexing Get/SetGeneralParameters. The declaration does not fix
        /// whether indexes start at 0 or 1; the COM server decides.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetGeneralParametersCount();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetGeneralParameters(int I);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGeneralParameters(int I, double v);
    }
}
