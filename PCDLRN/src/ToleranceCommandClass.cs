/*
 * Creatable COM wrapper that reads a tolerance command's results by index: size values, datum
 * feature-of-size values, per-segment dimension values and per-segment summary values, plus
 * digital thread ID reads and one write. Every member is an extern call forwarded to the COM
 * object, so the class keeps no fields and each call returns whatever the COM side holds at that
 * moment. Single-index members take one index. Segment members take (segment, Feature) in that
 * order, while the digital thread pair takes FeatureIndex before SegmentIndex. Strings come back
 * as BSTRs copied into managed strings.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated; the members are reached
    /// through the two interfaces listed, and new activates the COM class by this Guid.
    /// </summary>
    [Guid("F515CF88-B3ED-42DF-B9C2-2ED39A160E81"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ToleranceCommandClass : IToleranceCommand, ToleranceCommand
    {
        /// <summary>
        /// Late-bound callers address members by DispId, so the numbers, not declaration order, fix
        /// each member's identity; the ids here are declared out of order.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeLowerDeviation(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern double SizeUpperOutOfTol(int index);
        /// <summary>
        /// With a BStr return, the COM string is converted to a managed string, so callers get an
        /// ordinary string they need not free.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReferenceID(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FeatureID(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int FeatureType(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int DatumSizeCount(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SizeAxis(int index);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SegmentAxis(int index);
        /// <summary>
        /// Two-argument members take the segment first and the feature second; swapping them still
        /// compiles because both are int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern double SegmentDimBonus(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern double SegmentDimOutTol(int segment, int Feature);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SegmentSummaryAxisCount(int index);
        /// <summary>
        /// SizeNominal, SizePlusTol and SizeMinusTol use DispIds 19, 20 and 21, though they are
        /// declared apart here.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeNominal(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern double SizeMinusTol(int index);
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeLowerOutOfTol(int index);
        /// <summary>
        /// SegmentAxis and SegmentCallout take a single index, unlike the SegmentDim members, which
        /// take two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SegmentCallout(int index);
        /// <summary>
        /// The SegmentDim values (Nominal, Measured, PlusTol, MinusTol, Deviation, Max, Min, Bonus,
        /// OutTol, DevAngle) are all keyed by the same (segment, Feature) pair, and each is a
        /// separate call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern double SegmentDimNominal(int segment, int Feature);
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimDevAngle(int segment, int Feature);
        /// <summary>
        /// Summary members follow the SegmentDim shape with the same (segment, Feature) key,
        /// including SummaryAxis, which returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern double SummaryNominal(int segment, int Feature);
        [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SummaryMinusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern double SummaryDeviation(int segment, int Feature);
        [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SummaryOutTol(int segment, int Feature);
        /// <summary>
        /// The DatumFos members share one index: Id, Type, Nominal, Measured, PlusTol, MinusTol,
        /// Deviation and OutTol are read for the same entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DatumFosId(int index);
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosNominal(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern double DatumFosMeasured(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern double DatumFosPlusTol(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern double DatumFosMinusTol(int index);
        [DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosDeviation(int index);
        [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosOutTol(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DesignNote(int index);
        /// <summary>
        /// SummaryFeatureId returns a string for the same (segment, Feature) pair as the numeric
        /// Summary members.
        /// </summary>
        [DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SummaryFeatureId(int segment, int Feature);
        /// <summary>
        /// Size members all take one index; the Upper and Lower variants come as separate calls for
        /// text, measured, deviation and out-of-tolerance values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern double SizePlusTol(int index);
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SummaryPlusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SizeUpperText(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SizeLowerText(int index);
        /// <summary>
        /// Each Upper or Lower value is its own extern call, so reading both makes two calls to the
        /// COM object.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeUpperMeasured(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern double SizeLowerMeasured(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern double SizeUpperDeviation(int index);
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimMeasured(int segment, int Feature);
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimPlusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern double SegmentDimMinusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern double SegmentDimDeviation(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern double SegmentDimMax(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern double SegmentDimMin(int segment, int Feature);
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SummaryAxis(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern double SummaryMeasured(int segment, int Feature);
        /// <summary>
        /// SizeText, SizeMeasured, SizeDeviation and SizeOutOfTol, at DispIds 58 to 61, are the
        /// unprefixed forms of the Upper and Lower calls.
        /// </summary>
        [DispId(58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SizeText(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern double SizeMeasured(int index);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeDeviation(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern double SizeOutOfTol(int index);
        /// <summary>
        /// Returns a plain int code, like FeatureType; the COM object defines its values.
        /// </summary>
        [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DatumFosType(int index);
        /// <summary>
        /// Takes FeatureIndex then SegmentIndex, the opposite order from the SegmentDim and Summary
        /// members; the returned interface pointer is wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DigitalThreadID GetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex);
        /// <summary>
        /// Passes the caller's DigitalThreadID as a COM interface pointer and returns a bool from
        /// the COM side; its argument order matches the Get above.
        /// </summary>
        [DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex, [MarshalAs(UnmanagedType.Interface)] DigitalThreadID CharacteristicID);
        /// <summary>
        /// Takes no index and returns one DigitalThreadIDArray interface wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DigitalThreadIDArray GetDigitalThreadIDsForCharacteristic();
    }
}
