using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;

namespace GearMaster.Models
{
    /// <summary>
    /// The gear document saved as "&lt;prg&gt;.json" next to the part program. Settings the user
    /// may leave unset are nullable and read with .Value by the routine generators.
    /// LoadGearP() (the other part of this class) fills gear2 … gear64 from it.
    /// </summary>
    public partial class GearDataModel
    {
        // Probe tip index (Gear_prb.prbidi) of the last emitted move, and the pitch counter of
        // the generators; shared by the emitters of one run, never saved.
        public static double prbIndex;
        public static int gearPitchNum;

        public string GearType { get; set; }

        /// <summary>"MM" for millimetres; any other text is read as inch.</summary>
        public string Unit { get; set; }

        public string Version { get; set; }

        public string PrgName { get; set; }

        public MeasurementConfigModel MeasurementConfig { get; set; }

        public ParameterModel Parameter { get; set; }

        public ProfileModel Profile { get; set; }

        public HelixModel Helix { get; set; }

        public PitchAndRunoutModel PitchAndRunout { get; set; }

        public UnknownGearParameterModel UnknownGearParameter { get; set; }

        public List<GearFeature> gearFeatures { get; set; }

        /// <summary>The two reference tooth points GEARPOINT1/GEARPOINT2.</summary>
        public List<CpointD> ORI_APT { get; set; }

        public List<RegularDimensionEntry> RegularDimensions { get; set; }

        [JsonIgnore]
        public GearP gear2, gear3, gear5, gear10, gear40, gear64;

        [JsonIgnore]
        public Action<string> OnProgressReport { get; set; }

        [JsonIgnore]
        public CancellationToken RoutineCancellationToken { get; set; }

        /// <summary>
        /// Creates the sections and lists a loaded document lacks, so callers can read
        /// MeasurementConfig.X or add to gearFeatures without null checks. Values inside the
        /// sections are left as loaded: an unset setting stays null.
        /// </summary>
        public void EnsureInitialized()
        {
            if (MeasurementConfig == null) MeasurementConfig = new MeasurementConfigModel();
            if (Parameter == null) Parameter = new ParameterModel();
            if (Profile == null) Profile = new ProfileModel();
            if (Helix == null) Helix = new HelixModel();
            if (PitchAndRunout == null) PitchAndRunout = new PitchAndRunoutModel();
            if (UnknownGearParameter == null) UnknownGearParameter = new UnknownGearParameterModel();
            if (gearFeatures == null) gearFeatures = new List<GearFeature>();
            if (ORI_APT == null) ORI_APT = new List<CpointD>();
            if (RegularDimensions == null) RegularDimensions = new List<RegularDimensionEntry>();
        }
    }

    /// <summary>Measurement settings: probes, clearance, coordinate system, report.</summary>
    public partial class MeasurementConfigModel
    {
        public string ProgramPath { get; set; }
        public string PartName { get; set; }
        public string Description { get; set; }
        public string SerialNumber { get; set; }
        public string Operator { get; set; }
        public string ReportPath { get; set; }
        public string ReportName { get; set; }
        /// <summary>"Vertical" or "Horizontal".</summary>
        public string GearPlacement { get; set; }
        /// <summary>"Fixed Probe" or "Rotary Probe".</summary>
        public string ProbeMode { get; set; }
        /// <summary>"Tooth" or another method.</summary>
        public string MeasurementMethod { get; set; }
        public string CoordinateType { get; set; }
        public string Probe1Name { get; set; }
        public string Probe2Name { get; set; }
        public bool? PremiumEdition { get; set; }
        public bool? ProHelixMultiProbe { get; set; }
        public bool? PitchMultiProbe { get; set; }
        public double? HorizontalProbeDiameter { get; set; }
        public double? VerticalProbeDiameter { get; set; }
        public int? ReferenceToothProbeNumber { get; set; }
        public bool? ExistingReferencePoints { get; set; }
        public bool? UserDefinedCoordinateSystem { get; set; }
        public bool? SafePlane { get; set; }
        public bool? FlyMode { get; set; }
        public bool? HighSpeedMode { get; set; }
        public double? SafeDistanceToTip { get; set; }
        public double? MeasSafeHeight { get; set; }
        public double? MeasApproachDistance { get; set; }
        public double? MeasRetractDistance { get; set; }
        public double? MeasProbeDistance { get; set; }
        public double? MeasMoveSpeed { get; set; }
        public double? MeasTouchSpeed { get; set; }
        public double? PrehitDistance { get; set; }
        public double? RetractDistance { get; set; }
        public double? CheckDistance { get; set; }
        public double? MoveSpeed { get; set; }
        public double? TouchSpeed { get; set; }
        public double? CoordSafeHeight { get; set; }
        public double? CoordApproachDistance { get; set; }
        public double? CoordRetractDistance { get; set; }
        public double? CoordProbeDistance { get; set; }
        public double? CoordMoveSpeed { get; set; }
        public double? CoordTouchSpeed { get; set; }
        public double? PlaneRadius { get; set; }
        public double? PlaneStartAngle { get; set; }
        public double? PlaneEndAngle { get; set; }
        public int? PlanePointsCount { get; set; }
        public string CircleInOut { get; set; }
        public double? CircleStartAngle { get; set; }
        public double? CircleEndAngle { get; set; }
        public int? CirclePointsCount { get; set; }
        public string Circle2InOut { get; set; }
        public double? Circle2StartAngle { get; set; }
        public double? Circle2EndAngle { get; set; }
        public int? Circle2PointsCount { get; set; }
    }

    /// <summary>Basic gear parameters.</summary>
    public partial class ParameterModel
    {
        public int? NumberOfTeeth { get; set; }
        public double? FaceWidth { get; set; }
        public double? ZCoordinateUpperFace { get; set; }
        /// <summary>"Straight", "Right" or "Left".</summary>
        public string FlankDirection { get; set; }
        /// <summary>"External" or "Internal".</summary>
        public string GearInEx { get; set; }
        /// <summary>"Clockwise" or "CounterClockwise".</summary>
        public string MeasurementDirection { get; set; }
    }

    /// <summary>Profile measurement settings.</summary>
    public partial class ProfileModel
    {
        public bool? MeasureEnabled { get; set; }
        public bool? UserDefinedData { get; set; }
        /// <summary>Scan mode text (see GearScanType), e.g. "Defined".</summary>
        public string MeasurementMode { get; set; }
        /// <summary>"Scanning" or touch points.</summary>
        public string MeasurementType { get; set; }
        /// <summary>Teeth to measure, "*" for all.</summary>
        public string ToothList { get; set; }
        /// <summary>Measuring heights, one entry per height.</summary>
        public string ZValue { get; set; }
    }

    /// <summary>Helix measurement settings.</summary>
    public partial class HelixModel
    {
        public bool? MeasureEnabled { get; set; }
        public bool? UserDefinedData { get; set; }
        public string MeasurementMode { get; set; }
        public string MeasurementType { get; set; }
        public string ToothList { get; set; }
        public double? Diameter { get; set; }
        public double? StartDistanceBottomFace { get; set; }
        public double? EndDistanceTopFace { get; set; }
        public bool? SegmentedOverscanEnabled { get; set; }
        public double? SegmentedOverscan { get; set; }
    }

    /// <summary>Pitch and runout measurement settings.</summary>
    public partial class PitchAndRunoutModel
    {
        public bool? MeasureEnabled { get; set; }
        public bool? UserDefinedData { get; set; }
        public bool? CenteringMode { get; set; }
        public bool? FullToothMeasurement { get; set; }
        public bool? MeasProgramExpand { get; set; }
        /// <summary>Measuring heights below the top face, one entry per height.</summary>
        public string DistanceFromTopFace { get; set; }
        /// <summary>Tooth ranges such as "1-3,5-7".</summary>
        public string SegmentedToothRange { get; set; }
    }

    /// <summary>Settings of a gear whose parameters are to be found by measuring.</summary>
    public partial class UnknownGearParameterModel
    {
        public int? NumberOfTeeth { get; set; }
        /// <summary>"External" or "Internal".</summary>
        public string GearInEx { get; set; }
        /// <summary>"Spur" or a helix hand.</summary>
        public string Direction { get; set; }
        /// <summary>"FixedModule" or another mode.</summary>
        public string ModuleType { get; set; }
        public double? FixedModule { get; set; }
        public double? FixedPressureAngle { get; set; }
        /// <summary>"ThreePoint", "FourPoint", "FivePoint" or "SixPoint".</summary>
        public string PointStrategy { get; set; }
    }
}
