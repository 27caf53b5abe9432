/*
 * Partial creatable COM wrapper whose extern calls reach the COM object. It exposes a count of
 * general parameters, indexed reads and writes of them as doubles, and a reset.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("FCCF1ACC-FA24-11D1-94DC-0060084043B5")]
    public partial class TipClass : ITip, Tip
    {
        /// <summary>
        /// Late-bound callers find these members by DispId, not by declaration order, so the
        /// numbers must stay as declared.
        /// </summary>
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetGeneralParametersCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern double GetGeneralParameters(int I);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void ResetMeasToTheo();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetGeneralParameters(int I, double v);
    }
}
