/*
 * Declares dispatch calls for array access on a variable object: reading its lower and upper
 * bounds and getting or setting one element as another Variable.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E25251FE-27E8-4D8B-8852-98C9538A6061"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface IVariable
    {
        /// <summary>
        /// Use both bounds as an inclusive loop range; the lower bound is read separately because
        /// arrays need not start at 0.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetArrayUpperBound();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetArrayLowerBound();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Variable GetArrayIndexValue(int index);
        /// <summary>
        /// Returns a bool for success rather than throwing, so an index outside the bounds must be
        /// detected by checking the result.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetArrayIndexValue(int index, [MarshalAs(UnmanagedType.Interface)] Variable Variable);
    }
}
