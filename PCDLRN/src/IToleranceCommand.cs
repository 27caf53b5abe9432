/*
 * Exposes the results of a tolerance command over COM dispatch as read-only queries. The results
 * fall into per-feature identity, size, segment dimension, segment summary and datum
 * feature-of-size groups, plus getting and setting digital thread IDs per feature segment.
 * Single-index queries take one int; Segment and Summary queries take a segment index and then a
 * feature index. The two Count methods take an index themselves, so their counts apply to one
 * entry rather than to the whole command.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIDispatch the runtime calls IDispatch::Invoke with each member's DispId
    /// instead of a vtable slot. Member order here does not matter, but each DispId must match the
    /// server's type library. TypeLibType 4096 is 0x1000, the dispatchable type flag.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5B1FB875-BF48-494D-A526-3183D7EA7CF4"), TypeLibType(4096)]
    public interface IToleranceCommand
    {
        /// <summary>
        /// The BSTR result is converted to a .NET string by the interop marshaler, which also frees
        /// the native string.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FeatureID(int index);
        /// <summary>
        /// Returns an integer code whose values this interface does not name; compare against the
        /// server's own constants.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FeatureType(int index);
        /// <summary>
        /// Takes an index, so each indexed entry has its own count rather than one total for the
        /// command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        int DatumSizeCount(int index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SegmentSummaryAxisCount(int index);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReferenceID(int index);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SizeAxis(int index);
        /// <summary>
        /// The size group splits each size into nominal, plus and minus tolerance, and separate
        /// upper and lower text, measured, deviation and out-of-tolerance values, all addressed by
        /// the same index.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeNominal(int index);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizePlusTol(int index);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeMinusTol(int index);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SizeUpperText(int index);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SizeLowerText(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        double SizeUpperMeasured(int index);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeLowerMeasured(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        double SizeUpperDeviation(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        double SizeLowerDeviation(int index);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeUpperOutOfTol(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        double SizeLowerOutOfTol(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SegmentAxis(int index);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SegmentCallout(int index);
        /// <summary>
        /// Every SegmentDim and Summary query takes (segment, Feature) in that order. Both are int,
        /// so swapped arguments still compile but read a different cell.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SegmentDimNominal(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        double SegmentDimMeasured(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        double SegmentDimPlusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        double SegmentDimMinusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        double SegmentDimDeviation(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        double SegmentDimMax(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        double SegmentDimMin(int segment, int Feature);
        /// <summary>
        /// Bonus, out-of-tolerance and deviation angle come back as plain doubles with no success
        /// flag; a caller cannot tell a failed lookup from a zero here.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SegmentDimBonus(int segment, int Feature);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SegmentDimOutTol(int segment, int Feature);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SegmentDimDevAngle(int segment, int Feature);
        /// <summary>
        /// The summary group mirrors the SegmentDim group's two-index addressing but returns its
        /// own axis text and values.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SummaryAxis(int segment, int Feature);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SummaryNominal(int segment, int Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        double SummaryMeasured(int segment, int Feature);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SummaryPlusTol(int segment, int Feature);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SummaryMinusTol(int segment, int Feature);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SummaryDeviation(int segment, int Feature);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SummaryOutTol(int segment, int Feature);
        /// <summary>
        /// The datum feature-of-size group is addressed by a single index, parallel to the size
        /// group, and adds a type code through DatumFosType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DatumFosId(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        double DatumFosNominal(int index);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double DatumFosMeasured(int index);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double DatumFosPlusTol(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        double DatumFosMinusTol(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        double DatumFosDeviation(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        double DatumFosOutTol(int index);
        /// <summary>
        /// Single-valued text, measured, deviation and out-of-tolerance counterparts to the
        /// upper/lower size queries above, with the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SizeText(int index);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeMeasured(int index);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeDeviation(int index);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SizeOutOfTol(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DesignNote(int index);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DatumFosType(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SummaryFeatureId(int segment, int Feature);
        /// <summary>
        /// Argument order here is (FeatureIndex, SegmentIndex), the reverse of the Segment and
        /// Summary queries, so do not copy their call pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DigitalThreadID GetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex);
        /// <summary>
        /// The ID is passed as a COM interface pointer, and the bool result is the only sign that
        /// the assignment was accepted.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex, [MarshalAs(UnmanagedType.Interface)] DigitalThreadID CharacteristicID);
        /// <summary>
        /// Takes no index and returns the IDs for the whole characteristic in one collection
        /// object.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DigitalThreadIDArray GetDigitalThreadIDsForCharacteristic();
    }
}
