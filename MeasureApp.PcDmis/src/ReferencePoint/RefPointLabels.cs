/*
 * Holds the fixed text names that the reference-point code shares: jump labels, feature IDs and
 * program variable names, grouped by the part of the flow they serve. Each is a const string, so
 * the compiler copies its value into every caller. Two callers agree on a name only by reading the
 * same constant.
 */
namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// It is static and holds only constants, so it can't be instantiated, and it is internal, so
    /// only this assembly sees it.
    /// </summary>
    internal static class RefPointLabels
    {
        /// <summary>
        /// The option comment ID and five labels; all six values are distinct.
        /// </summary>
        public const string OptionCommentId = "REFTOOTHOPTION";
        public const string ManualLabel = "MANREFTOOTH";
        public const string DccLabel = "DCCREFTOOTH";
        public const string SkipLabel = "SKIPREFTOOTH";
        public const string BuildTailLabel = "BUILDREFPOINT";
        public const string EndLabel = "ENDREFTOOTH";

        /// <summary>
        /// Point IDs come in pairs numbered 1 and 2, and the Man, Dcc and Theory variants use
        /// mixed-case values.
        /// </summary>
        public const string GearPoint1Id = "GEARPOINT1";
        public const string GearPoint2Id = "GEARPOINT2";
        public const string RefProbeId = "GEARPOINTREF";
        public const string ManGearPoint1Id = "ManPoint1";
        public const string ManGearPoint2Id = "ManPoint2";
        public const string DccGearPoint1Id = "DccPoint1";
        public const string DccGearPoint2Id = "DccPoint2";

        public const string SlotBottomLabel = "SLOTBOTTOM";
        public const string SlotLeftId = "SLOTLEFT";
        public const string SlotRightId = "SLOTRIGHT";

        /// <summary>
        /// Each gear point has six variables built as VGP, the point number and an axis letter X,
        /// Y, Z, I, J or K; point 2 with K gives VGP2K.
        /// </summary>
        public const string GearPoint1XVar = "VGP1X";
        public const string GearPoint1YVar = "VGP1Y";
        public const string GearPoint1ZVar = "VGP1Z";
        public const string GearPoint1IVar = "VGP1I";
        public const string GearPoint1JVar = "VGP1J";
        public const string GearPoint1KVar = "VGP1K";
        public const string GearPoint2XVar = "VGP2X";
        public const string GearPoint2YVar = "VGP2Y";
        public const string GearPoint2ZVar = "VGP2Z";
        public const string GearPoint2IVar = "VGP2I";
        public const string GearPoint2JVar = "VGP2J";
        public const string GearPoint2KVar = "VGP2K";
        public const string MeasuredRadiusVar = "VMEASR";
        public const string PitchRadiusVar = "VPITR";
        public const string TipRadiusVar = "VTIPR";
        public const string RootRadiusVar = "VROOTR";
        public const string PressureAngleVar = "VALPHA";
        public const string ToothAngleVar = "VTOOTHANG";
        public const string RadialDeviationVar = "VDEVR";
        /// <summary>
        /// Every constant named with a Var suffix has a value starting with V, and no label or ID
        /// value does.
        /// </summary>
        public const string AcceptanceFlagVar = "VOK";
        public const string YCompensationVar = "VDIFY";
        public const string RefPoint1XVar = "VREFPT1X";
        public const string RefPoint1YVar = "VREFPT1Y";
        public const string RetryCountVar = "VTRY";
        public const string SearchAngleVar = "VANG";
        public const string DeltaAngleVar = "VDELTA";

        public const string FindFlank1Label = "FINDFLANK1";
        public const string DccProbe1Id = "DCCPROBE1";
        public const string DccProbe2Id = "DCCPROBE2";
        /// <summary>
        /// Dp1 uses the same six suffixes, X through K, as the gear point variables.
        /// </summary>
        public const string Dp1XVar = "VDP1X";
        public const string Dp1YVar = "VDP1Y";
        public const string Dp1ZVar = "VDP1Z";
        public const string Dp1IVar = "VDP1I";
        public const string Dp1JVar = "VDP1J";
        public const string Dp1KVar = "VDP1K";

        public const string TheoryLabel = "THEORYREFTOOTH";
        public const string TheoryPoint1Id = "TheoryPoint1";
        public const string TheoryPoint2Id = "TheoryPoint2";

        public const string LastSideVar = "VLASTSIDE";
        public const string CurSideVar = "VCURSIDE";
    }
}
