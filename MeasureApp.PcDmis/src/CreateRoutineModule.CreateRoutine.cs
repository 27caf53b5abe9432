/*
 * Generates a gear inspection routine from the settings in gearData. For each selected tooth it
 * computes nominal flank points with GearHelp.GearGen, turns them into probe paths with gearpath
 * and GearClpx, and passes the paths to creator helpers that add features to the active PC-DMIS
 * part program through PCDLRN; after the teeth come the pitch features. A rotary-table branch and
 * a non-rotary branch differ mainly in which probe lists and creators receive each path. The
 * fields cq_NptMove and cq_PrbMove hold the last retract point and probe, and later paths are
 * chained from them. Several gearData fields are overwritten along the way, and the finally block
 * clears GearHelp's rotary-offset statics and calls ShowPcdmis on every exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommonUtils.Tools;
using System.Windows.Forms;
using GearMaster.Services;
using CommonUtils.Enums;
using PCDLRN;
using GearMaster.Models;
using CommonUtils.LogViewer;
using CommonUtils.Data;
using MeasureApp.PcDmis.Properties;


namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        #region PCDMIS Interface Generate Module

        /// <summary>
        /// Runs the whole generation in one pass and returns nothing; success is signalled only by
        /// setting RunSucceeded near the end. Every early return (cancel, failed probe setup, empty
        /// path, failed probe assignment) leaves RunSucceeded as it was. Commands already added to
        /// the part program stay there, because this method never removes them. Exceptions are
        /// logged and reported through _reportProgress rather than rethrown, so a caller sees a
        /// failure only through RunSucceeded and the progress text.
        /// </summary>
        private void CreateRoutine()
        {
            // The Gear_ele handed to GearGen and GearGenPoint. A new instance is created before
            // each profile Z value, each helix and the pitch block, so every feature starts from a
            // fresh object instead of the one the previous GearGen call filled.
            Gear_ele ele = new Gear_ele();
            // Used only as the instance on which CovertGearPth is called to fill probe lists from
            // name arrays; this object is never added to any list itself.
            Gear_prb gear_Prb = new Gear_prb();
            // These two are declared outside the try so the finally block can hand them to
            // GC.KeepAlive. They stay null when the failure happens before PCService is reached.
            PCDLRN.Application pcdlrnAPP = null;
            PCDLRN.Commands commands = null;
            try
            {
                // Blocks the calling thread for two seconds before any state is reset.
                // Cancellation is not checked during this wait, so a cancel request is first
                // noticed at the rotary or per-tooth checks further down.
                System.Threading.Thread.Sleep(2000);
                // Resets state left over from a previous run. GearDataModel.prbIndex is later set
                // to the probe id of each horizontal multi-probe helix scan, and rotaryA is handed
                // to every GearPrbxRotate call.
                GearDataModel.prbIndex = 0;
                rotaryA = 0;
                // GearHelp keeps its simulation state in statics. The point list, the table state
                // and the turntable and four-axis flags are reset or set here, before any GearHelp
                // path or scan call reads them.
                GearHelp.gear_Npts = new List<Gear_npt>();
                GearHelp.ResetSimulationTableState();
                GearHelp.SimulationTurntable = _rotaryTable;
                GearHelp.SimulationFourAxis = _fourAxis;

                // Scale factor for length settings: 1 for millimetre input and 25.4 for inch
                // input, so a 2 inch safe height becomes 50.8. Settings used without this factor,
                // such as HorizontalProbeDiameter or Fldh in the cir formula, are passed in their
                // stored unit. _units is also handed to every helper separately.
                double uunite = 1;
                if (_units == Units.Inch)
                {
                    uunite = 25.4;
                }
                
                // Safe height in millimetres. It becomes the Z of the pitch start point when no
                // earlier move exists, and it is passed to PrepareFeatureMovePoint in the rotary
                // branch.
                var MeasureHeight = gearData.MeasurementConfig.MeasSafeHeight.Value * uunite;

                GearP gear2 = gearData.gear2;
                // Only the exact strings "Straight", "Right" and "Left" are recognised. Any other
                // value, null included, keeps FlankType.NA with flany 0, the same as "Straight".
                // flany is the signed value handed to the helix probe helpers: 1 for Right and -1
                // for Left.
                var flank = FlankType.NA;
                double flany = 0;
                if (gearData.Parameter.FlankDirection == "Straight")
                {
                    flank = FlankType.NA;
                    flany = 0;
                }
                if (gearData.Parameter.FlankDirection == "Right")
                {
                    flank = FlankType.R;
                    flany = 1;
                }
                if (gearData.Parameter.FlankDirection == "Left")
                {
                    flank = FlankType.L;
                    flany = -1;
                }

                // Sign handed to GearGen and GearGenPoint: -1 for "Clockwise" and 1 for every
                // other value, null included. The if/else overwrites the initial -1 in every case.
                double assign = -1;
                if (gearData.Parameter.MeasurementDirection == "Clockwise")
                {
                    assign = -1;
                }
                else
                {
                    assign = 1;
                }

                // Clearing the chained move point and probe makes the first feature of this run
                // start unchained. Many branches below test these two fields for null to choose
                // between a chained path built from cq_Prbs1 and a plain path built from cq_Prbs.
                cq_NptMove = null;
                cq_PrbMove = null;

                // cq_Prbs is the active probe list and is resized and refilled by many branches.
                // cq_Prbs1 is rebuilt as cq_Prbs plus the last-used probe. cq_Prbs2 and cq_Prbs3
                // are their counterparts for the rotary helix: InitializeRotaryTableProbes fills
                // cq_Prbs2, and PrepareFeatureMovePoint fills cq_Prbs3.
                var cq_Prbs = new List<Gear_prb>();
                var cq_Prbs1 = new List<Gear_prb>();
                var cq_Prbs2 = new List<Gear_prb>();
                var cq_Prbs3 = new List<Gear_prb>();
                // When probe initialisation fails, the method returns before PC-DMIS is contacted.
                // The finally block still clears the rotary statics and calls ShowPcdmis.
                if (!InitializeProbes(ref cq_Prbs))
                {
                    return;
                }

                // A default coordinate-system object. SetupAlignmentAndMeasurementMode receives
                // it, and it is passed to every gearpath call in the method.
                Gear_csy gear_csy = new Gear_csy();
                string gearBase = "";
                // "Y" only for the "Tooth" measurement method, otherwise "N". It is passed to
                // GearGen and GearGenPoint for profile and helix; the pitch calls pass gear40.FldJ
                // in that position instead.
                if (gearData.MeasurementConfig.MeasurementMethod == "Tooth")
                {
                    gearBase = "Y";
                }
                else
                {
                    gearBase = "N";
                }

                // Safe distance to the tip in millimetres. It widens refStep below and is passed
                // to GearPrbx0609 in the horizontal multi-probe helix path.
                var disx3 = gearData.MeasurementConfig.SafeDistanceToTip.Value * uunite;

                // GetPCService(false) supplies the running PCDLRN application. Every command added
                // here goes into the command list of its active part program.
                pcdlrnAPP = GearMaster.Services.PCService.GetPCService(false).PcApp;

                commands = pcdlrnAPP.ActivePartProgram.Commands;
                PCDLRN.Command enbCommand = null;
                PCDLRN.Command pcdCommand = commands.LastCommand;
                // Moving the insertion point after the current last command makes the features of
                // this run go after everything already in the program, not somewhere in the middle
                // of it.
                commands.InsertionPointAfter(pcdCommand);

                // Operator instructions are inserted only in a real run. Vertical placement gets
                // the reference-tooth instruction and any other placement gets the left-side
                // instruction.
                if (!IsGreeve)
                {
                    if (gearData.MeasurementConfig.GearPlacement == "Vertical" && !_simulate)
                    {
                        InsertCommentCommand(pcdlrnAPP, Resources.Routine_MoveProbeAboveRefTooth);
                    }
                    else if (!_simulate)
                    {
                        InsertCommentCommand(pcdlrnAPP, Resources.Routine_MoveProbeToLeftSide);
                    }
                }


                // When IsGreeve is true this whole block is skipped. No alignment or features are
                // created, and the method goes straight to the simulation post-processing, report
                // enabling and success handling.
                if (!this.IsGreeve)
                {
                    // edge is 1 when gear2.FldA is "Y" and -1 otherwise. It sets the sign of the
                    // tip clearance in refStep and is passed to every gearpath call.
                    int edge = -1;
                    double refangle = 0;
                    if (gearData.gear2.FldA == "Y")
                    {
                        edge = 1;
                    }
                    else
                    {
                        edge = -1;
                    }
                    // Example: Fldh 40 mm and disx3 3 give 40 + 1 × 3 × 2 = 46 when edge is 1, and
                    // 40 − 6 = 34 when edge is -1. With inch input, Fldh 1.5 first becomes 38.1
                    // before the clearance is added or taken away.
                    double refStep = gearData.gear2.Fldh * uunite + edge * disx3 * 2;


                    // Alignment runs before any feature because its output refangle is used right
                    // away to turn the horizontal move points. The code treats refangle as
                    // degrees, dividing by 180 and multiplying by π. If alignment fails, the
                    // method returns with at most the operator comment inserted.
                    if (!SetupAlignmentAndMeasurementMode(pcdlrnAPP, commands, gear_csy, ele, assign, gearBase, edge, out refangle, _simulate))
                    {
                        return;
                    }

                    string[] tooths = GearHelp.GetTeethListStr(gearData.Profile.ToothList, (int)gearData.Parameter.NumberOfTeeth.Value);
                    string[] profilePoints = GearHelp.GetZListStr(gearData.Profile.ZValue ?? "0");
                    string[] pitchPoints = GearHelp.GetZListStr(gearData.PitchAndRunout.DistanceFromTopFace ?? "0");

                    // Number of teeth selected for profile and helix. The progress text shows a
                    // 1-based position: tooth 7 as the second of five reads "Generating tooth 7
                    // (2/5)...".
                    int all = tooths.Length;


                    // Move points filled only for horizontal placement. With vertical placement
                    // bts stays an empty list, and that empty list is what the multi-probe
                    // creators and WORM_MOVE then receive.
                    List<Gear_npt> bts = new List<Gear_npt>();

                    string IsFourAxis;
                    // For horizontal placement the move points are read from the program;
                    // TryFindRefToothEndLabel reports whether the label exists. They are then
                    // given the negative alignment angle in radians, so refangle 30 gives -30 /
                    // 180 × π ≈ -0.5236.
                    if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                    {
                        string bt;
                        var HasIds = TryFindRefToothEndLabel(commands, out bt);
                        bts = GetMovePoints(pcdlrnAPP, HasIds);
                        GearHelp.GetResL(ref bts, -refangle / 180 * Math.PI);
                    }

                    // "Y" only in the rotary-table branch. The string goes to gearpath and the
                    // rotary creators; paths that must not use the rotary axis pass the literal
                    // "N" instead.
                    IsFourAxis = "N";
                    // Rotary-table branch. Profile and helix paths carry the IsFourAxis flag, and
                    // the creators with Rotate or FourAxis in their name receive them.
                    if (_rotaryTable)
                    {
                        IsFourAxis = "Y";
                        // Offset adjustment and rotary probe setup both happen before the tooth
                        // loop. A false result from either ends generation before any tooth
                        // feature is created. The finally block then resets
                        // RotabOffsetAdjustEnabled and RotabOriAngle.
                        if (!PrepareRotabOffsetAdjust(pcdlrnAPP, commands))
                        {
                            return;
                        }

                        if (!InitializeRotaryTableProbes(ref cq_Prbs, ref cq_Prbs2))
                        {
                            return;
                        }

                        // Teeth are handled in tooth-list order. For each tooth the profile
                        // features come first and then the helix; pitch follows once, after the
                        // loop, for the whole gear.
                        for (int m = 0; m < all; m++)
                        {
                            // The cancellation token and IsCancelled are polled before each tooth
                            // and before each feature group, not inside the scan helpers. A cancel
                            // therefore takes effect at the next check, and the features already
                            // added stay in the program.
                            if (_cancellationToken.IsCancellationRequested)
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }
                            // Either cancel check returns from inside the try, so the finally
                            // block still resets the rotary statics and calls ShowPcdmis.
                            if (IsCancelled())
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }
                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }
                            _reportProgress?.Invoke(string.Format("Generating tooth {0} ({1}/{2})...", tooths[m], m + 1, all));

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            // Profile features are made once for each entry of profilePoints. Each
                            // entry is a Z value written into gear5.Fldk before GearGen reads
                            // gear5, so after the loop gear5.Fldk holds the last Z value.
                            if (gearData.Profile.MeasureEnabled.Value)
                            {
                                _reportProgress?.Invoke(string.Format("Profile - tooth {0} ({1}/{2})", tooths[m], m + 1, all));
                                // _currentFeatureContext names the feature being generated. The
                                // helix and pitch blocks overwrite it later.
                                _currentFeatureContext = "Profile - tooth " + tooths[m];

                                if (IsCancelled())
                                {
                                    ShowPcdmis();
                                    return;
                                }

                                // In the rotary branch the scan move and density values come from
                                // gear5.Fldi and gear5.Fldj. They are set once per tooth, before
                                // the Z loop.
                                SetScanMoveAndDensity(commands, gearData.gear5.Fldi.ToString(), gearData.gear5.Fldj.ToString(), _simulate);

                                // u starts at 1 because it becomes part of the feature name;
                                // profilePoints[u - 1] is the matching Z value.
                                for (int u = 1; u <= profilePoints.Length; u++)
                                {
                                    ele = new Gear_ele();
                                    // RES_L and RES_R are fields and are recreated before each
                                    // GearGen call. GearGen then fills the left- and right-flank
                                    // nominal points for tooth tooths[m].
                                    RES_L = new List<CpointD>();
                                    RES_R = new List<CpointD>();
                                    gearData.gear5.Fldk = Convert.ToDouble(profilePoints[u - 1]);
                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64, "4", gearData.gear5, Convert.ToInt32(tooths[m]), gearData, _units);

                                    var npt_L = new List<Gear_npt>();
                                    var npt_R = new List<Gear_npt>();
                                    // PrepareFeatureMovePoint builds cq_Prbs1 from the left
                                    // points, the active probes and the safe height. When it
                                    // returns false, generation stops, and the resource text
                                    // Routine_CreateProfileFailed is the message argument for that
                                    // case.
                                    if (!PrepareFeatureMovePoint(
                                        RES_L,
                                        cq_Prbs,
                                        ref cq_Prbs1,
                                        MeasureHeight,
                                        Resources.Routine_CreateProfileFailed))
                                    {
                                        return;
                                    }
                                    // In the rotary branch only "Scanning" produces profile
                                    // features. Any other measurement type leaves the tooth
                                    // without profile features, since there is no else branch.
                                    if (gearData.Profile.MeasurementType == "Scanning")
                                    {
                                        // The left path is built from cq_Prbs1, which has the move
                                        // probe as its last entry, and it carries the rotary flag.
                                        GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                            refStep, gearData.gear2.Flda, -1, IsFourAxis, "N",
                                            0, 0, 0, 3, "N", "Y");
                                        // An empty path ends the whole routine here rather than
                                        // skipping this tooth. The features already added for
                                        // earlier teeth stay in the program.
                                        if (IsPathPointsEmpty(npt_L))
                                        {
                                            return;
                                        }
                                        GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);
                                        // Example: u = 2 and tooth 5 give "PRO_ML02(5)". The
                                        // literal 0 is always kept, so u = 12 gives
                                        // "PRO_ML012(5)".
                                        var featureName = "PRO_ML0" + (u).ToString() + "(" + tooths[m] + ")";

                                        // The four-axis creator is tried only when _fourAxis is
                                        // set, the run is real and the mode is a defined scan
                                        // type. Because of the short-circuit OR,
                                        // CreatBasicScanMultiRotate runs when any of those
                                        // conditions is false, and also when
                                        // CreatBasicScanFourAxis itself returns false.
                                        if (!_fourAxis || _simulate || !GearHelp.IsDefinedScanType(gearData.Profile.MeasurementMode) ||
                                            !CreatBasicScanFourAxis(ref npt_L, ref cq_Prbs,
                                            true, false, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, _units))
                                        {
                                            CreatBasicScanMultiRotate(ref npt_L, ref cq_Prbs,
                                            true, false, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                        }

                                        // The right flank is chained to the left one. The retract
                                        // point left in cq_NptMove (six reafld values, with rtp as
                                        // both a and rotangle) is appended to RES_R. If cq_NptMove
                                        // is still null at this point, the member access throws
                                        // and the outer catch logs it.
                                        var right = new CpointD { x = cq_NptMove.reafld[0], y = cq_NptMove.reafld[1], z = cq_NptMove.reafld[2], u = cq_NptMove.reafld[3], v = cq_NptMove.reafld[4], w = cq_NptMove.reafld[5], a = cq_NptMove.rtp, rotangle = cq_NptMove.rtp };
                                        RES_R.Add(right);

                                        // cq_Prbs1 is rebuilt as the active probes plus the probe
                                        // that finished the left flank. The right path therefore
                                        // receives that probe as its last entry.
                                        cq_Prbs1.Clear();
                                        cq_Prbs1.AddRange(cq_Prbs);
                                        cq_Prbs1.Add(cq_PrbMove);
                                        GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R, edge,
                                            refStep, gearData.gear2.Flda, -1, IsFourAxis, "N",
                                            0, 0, 0, 3, "N", "Y");
                                        if (IsPathPointsEmpty(npt_R))
                                        {
                                            return;
                                        }
                                        GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 0);
                                        // The right-flank name follows the same numbering with
                                        // PRO_MR, for example "PRO_MR02(5)". Both flanks go
                                        // through the same four-axis-or-fallback choice.
                                        featureName = "PRO_MR0" + (u).ToString() + "(" + tooths[m] + ")";
                                        if (!_fourAxis || _simulate || !GearHelp.IsDefinedScanType(gearData.Profile.MeasurementMode) ||
                                            !CreatBasicScanFourAxis(ref npt_R, ref cq_Prbs,
                                            false, false, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, _units))
                                        {
                                            CreatBasicScanMultiRotate(ref npt_R, ref cq_Prbs,
                                            false, false, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                        }
                                    }
                                }
                            }

                            // The helix is generated once per tooth, not once per Z value. Its
                            // scan move and density values come from gear10.Fldj and gear10.Fldk.
                            if (gearData.Helix.MeasureEnabled.Value)
                            {
                                _reportProgress?.Invoke(string.Format("Helix - tooth {0} ({1}/{2})", tooths[m], m + 1, all));
                                _currentFeatureContext = "Helix - tooth " + tooths[m];

                                if (IsCancelled())
                                {
                                    ShowPcdmis();
                                    return;
                                }
                                SetScanMoveAndDensity(commands, gearData.gear10.Fldj.ToString(), gearData.gear10.Fldk.ToString(), _simulate);

                                {
                                    ele = new Gear_ele();
                                    RES_L = new List<CpointD>();
                                    RES_R = new List<CpointD>();

                                    // GearGen reads gear10 here and fills both flanks for this
                                    // tooth. In the segmented route these points are overwritten
                                    // inside the loop and rebuilt after it.
                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                    "5", gearData.gear10, Convert.ToInt32(tooths[m]), gearData, _units);

                                    var npt_L = new List<Gear_npt>();
                                    var npt_R1 = new List<Gear_npt>();

                                    // The helix overload also receives cq_Prbs2 and fills
                                    // cq_Prbs3. The non-straight external path below uses cq_Prbs3
                                    // instead of cq_Prbs1.
                                    if (!PrepareFeatureMovePoint(
                                        RES_L,
                                        cq_Prbs,
                                        ref cq_Prbs1,
                                        MeasureHeight,
                                        Resources.Routine_CreateHelixFailed,
                                        cq_Prbs2,
                                        ref cq_Prbs3))
                                    {
                                        return;
                                    }

                                    //测量螺旋线
                                    if (gearData.Helix.MeasurementType == "Scanning")
                                    {
                                        // True when a four-axis defined helix scan will be used.
                                        // The segmented GearPrbxRotateD route is taken only for
                                        // non-straight external gears when this is false; every
                                        // other case goes to the two-flank pattern further down.
                                        var xxx = _fourAxis && GearHelp.IsDefinedScanType(gearData.Helix.MeasurementMode);
                                        if (gearData.Parameter.FlankDirection != "Straight" && gearData.Parameter.GearInEx == "External" && !xxx)
                                        {
                                            // This first left path uses cq_Prbs3 and passes "N" as
                                            // the rotary flag. The per-segment paths built later
                                            // use cq_Prbs1 and IsFourAxis instead.
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs3, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                            // For tooth 5 this is "LEA_ML01(5)". Segments append
                                            // their 1-based index, giving "LEA_ML01(5)1",
                                            // "LEA_ML01(5)2" and so on.
                                            var featureName = "LEA_ML01(" + tooths[m] + ")";

                                            List<CpointD> pnts = new List<CpointD>();
                                            // Example: Fldb 2, Flda 20 and Sind(Flde) equal to 0.5
                                            // give cir = π × 2 × 20 / 0.5 ≈ 251.33. The right
                                            // flank recomputes it with the same formula.
                                            double cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                            double step = refStep;
                                            List<ScanModel> points = new List<ScanModel>();
                                            // GearPrbxRotateD splits the left path into ScanModel
                                            // entries in points and updates the chained move point
                                            // and probe. When it yields one entry or none, the
                                            // unsegmented GearPrbxRotate branch below is used
                                            // instead.
                                            GearHelp.GearPrbxRotateD(ref pnts, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, featureName,
                                                cq_Prbs, ref cq_NptMove, ref cq_PrbMove, ref points);

                                            // Segmented route: each ScanModel entry becomes its
                                            // own feature. gearData is changed for every segment,
                                            // so a snapshot is taken first and restored in
                                            // finally. The restore also runs when a segment
                                            // returns early or throws.
                                            if (points.Count > 1)
                                            {
                                                var segmentedSnapshot = SegmentedHelixSnapshot.Capture(gearData);
                                                int index = 0;
                                                try
                                                {
                                                    foreach (var point in points)
                                                    {
                                                        index++;
                                                        var segmentFeatureName = featureName + index.ToString();
                                                        // These four settings are zeroed for every segment,
                                                        // so the face limits seen by the generators come
                                                        // only from the face width and upper-face Z set just
                                                        // below. The snapshot restores the original values.
                                                        gearData.Helix.StartDistanceBottomFace = 0;
                                                        gearData.Helix.EndDistanceTopFace = 0;
                                                        gearData.gear10.Flda = 0;
                                                        gearData.gear10.Fldb = 0;
                                                        // a and b are the start and end Z of the segment,
                                                        // and c is the overscan in millimetres. They are
                                                        // read before the branches below change point.start
                                                        // and point.end.
                                                        var a = point.start.pnt[2];
                                                        var b = point.end.pnt[2];
                                                        var c = gearData.Helix.SegmentedOverscan.Value * uunite;
                                                        // Middle segments are extended at both ends.
                                                        // Example: a = 10, b = 30, c = 2 give FaceWidth 24,
                                                        // an upper face at 32, start Z 8 and end Z 32.
                                                        // points.Count is above 1 here, so index 1 and the
                                                        // last index are always different segments.
                                                        if (gearData.Helix.SegmentedOverscanEnabled.Value && index != points.Count && index != 1)
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a + c * 2;
                                                            gearData.Parameter.ZCoordinateUpperFace = b + c;
                                                            gearData.gear2.Fldf = point.end.pnt[2] - point.start.pnt[2] + c * 2;
                                                            gearData.gear2.Fldj = point.end.pnt[2] + c;
                                                            point.end.pnt[2] = b + c;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == points.Count)
                                                        {
                                                            // The last segment is extended downward only. With
                                                            // the same numbers, FaceWidth is 22, the upper face
                                                            // stays at 30 and the start Z becomes 8.
                                                            gearData.Parameter.FaceWidth = b - a + c;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a + c;
                                                            gearData.gear2.Fldj = b;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == 1)
                                                        {
                                                            // The first segment is extended upward only:
                                                            // FaceWidth 22, the upper face at 32 and end Z 32,
                                                            // while the start Z stays at 10.
                                                            gearData.Parameter.FaceWidth = b - a + c;
                                                            gearData.Parameter.ZCoordinateUpperFace = b + c;
                                                            gearData.gear2.Fldf = b - a + c;
                                                            gearData.gear2.Fldj = b + c;
                                                            point.end.pnt[2] = b + c;
                                                        }
                                                        else
                                                        {
                                                            // Without overscan each segment keeps its own span;
                                                            // a = 10 and b = 30 give FaceWidth 20 and an upper
                                                            // face at 30.
                                                            gearData.Parameter.FaceWidth = b - a;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a;
                                                            gearData.gear2.Fldj = b;
                                                        }
                                                        var rts1 = new List<CpointD>();
                                                        var rts2 = new List<CpointD>();
                                                        var rts3 = new List<CpointD>();
                                                        var rts4 = new List<CpointD>();
                                                        // GearGenPoint computes nominal points at the
                                                        // (possibly extended) end Z into rts1/rts2 and at
                                                        // the start Z into rts3/rts4, using gear10.Fldl.
                                                        // Only rts1 and rts3 are read afterwards.
                                                        GearHelp.GearGenPoint(ref ORI_APT, ref rts1, ref rts2, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        point.end.pnt[2], gearData.gear10.Fldl, false, gearData, _units);
                                                        GearHelp.GearGenPoint(ref ORI_APT, ref rts3, ref rts4, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        point.start.pnt[2], gearData.gear10.Fldl, false, gearData, _units);

                                                        // refangle is reused here as the angle between tooth
                                                        // positions in radians, no longer the alignment
                                                        // angle. Example: Flda 20 gives 360 / 20 = 18
                                                        // degrees, 18 / 180 × π ≈ 0.3142 rad, negated for
                                                        // clockwise measurement.
                                                        refangle = 0;
                                                        if (gearData.Parameter.MeasurementDirection != "Clockwise")
                                                        {
                                                            refangle = (360 / gearData.gear2.Flda) / 180 * Math.PI;
                                                        }
                                                        else
                                                        {
                                                            refangle = -(360 / gearData.gear2.Flda) / 180 * Math.PI;
                                                        }
                                                        // Turning by refangle × (tooth − 1) moves the
                                                        // tooth-1 points to the current tooth. Tooth 3 with
                                                        // Flda 20, counter-clockwise, gives 2 × 0.3142 ≈
                                                        // 0.6283 rad.
                                                        GearHelp.GetResL(ref rts1, refangle * (Convert.ToInt32(tooths[m]) - 1));
                                                        GearHelp.GetResL(ref rts3, refangle * (Convert.ToInt32(tooths[m]) - 1));
                                                        // Only the ends that were extended get new XY from
                                                        // the turned points, taken from index 0 of each list
                                                        // for the left flank. An end that was not extended
                                                        // keeps the XY that GearPrbxRotateD gave it.
                                                        if (gearData.Helix.SegmentedOverscanEnabled.Value && index != points.Count && index != 1)
                                                        {
                                                            point.end.pnt[0] = rts1[0].x;
                                                            point.end.pnt[1] = rts1[0].y;
                                                            point.end.pnt[2] = b + c;
                                                            point.start.pnt[0] = rts3[0].x;
                                                            point.start.pnt[1] = rts3[0].y;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == points.Count)
                                                        {
                                                            point.start.pnt[0] = rts3[0].x;
                                                            point.start.pnt[1] = rts3[0].y;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == 1)
                                                        {
                                                            point.end.pnt[0] = rts1[0].x;
                                                            point.end.pnt[1] = rts1[0].y;
                                                            point.end.pnt[2] = b + c;
                                                        }
                                                        else
                                                        {
                                                            // In the case without overscan the same face values
                                                            // as before are set again, and the segment's points
                                                            // are left as they are.
                                                            gearData.Parameter.FaceWidth = b - a;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a;
                                                            gearData.gear2.Fldj = b;
                                                        }
                                                        // RES_L and RES_R are rebuilt with this segment's
                                                        // face values, and the left path is rebuilt from
                                                        // them with cq_Prbs1 and the rotary flag.
                                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        "5", gearData.gear10, Convert.ToInt32(tooths[m]), gearData, _units);
                                                        GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, IsFourAxis, "N",
                                                        0, 0, 0, 1, "N", "Y");
                                                        if (IsPathPointsEmpty(npt_L))
                                                        {
                                                            return;
                                                        }
                                                        GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);

                                                        // The overload that takes point creates this
                                                        // segment's scan under segmentFeatureName. It
                                                        // updates cq_NptMove and cq_PrbMove, and the next
                                                        // segment and the right flank chain from those.
                                                        GearHelp.GearPrbxRotate(pcdlrnAPP, rotaryA,
                                                            ref pnts, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                            cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, segmentFeatureName,
                                                            cq_Prbs, ref cq_NptMove, ref cq_PrbMove, point, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);

                                                    }
                                                }
                                                finally
                                                {
                                                    // Restoring here returns the helix start and end
                                                    // distances, FaceWidth, the upper face and the
                                                    // changed gear2 and gear10 values to their state
                                                    // before the loop, whether the loop finished,
                                                    // returned or threw.
                                                    segmentedSnapshot.Restore(gearData);
                                                }
                                            }
                                            else
                                            {
                                                // With a single entry or none, one path and one
                                                // GearPrbxRotate call cover the whole flank under
                                                // featureName, and gearData is not changed.
                                                GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                    refStep, gearData.gear2.Flda, -0.05, IsFourAxis, "N",
                                                    0, 0, 0, 1, "N", "Y");
                                                if (IsPathPointsEmpty(npt_L))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);

                                                GearHelp.GearPrbxRotate(pcdlrnAPP, rotaryA,
                                                    ref pnts, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                    cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);
                                            }



                                            // RES_L and RES_R are rebuilt from the restored
                                            // gearData, because the segmented loop left them
                                            // holding the points of its last segment.
                                            GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                "5", gearData.gear10, Convert.ToInt32(tooths[m]), gearData, _units);

                                            // The right flank chains from the last retract point
                                            // of the left flank. Unlike the profile case, a comes
                                            // from RES_R[0] here, so an empty RES_R throws.
                                            var right = new CpointD { x = cq_NptMove.reafld[0], y = cq_NptMove.reafld[1], z = cq_NptMove.reafld[2], u = cq_NptMove.reafld[3], v = cq_NptMove.reafld[4], w = cq_NptMove.reafld[5], a = RES_R[0].a, rotangle = cq_NptMove.rtp };
                                            RES_R.Add(right);
                                            // When a move probe exists, both probe lists used for
                                            // right paths get it as their last entry. Otherwise
                                            // they keep what PrepareFeatureMovePoint put in them.
                                            if (cq_PrbMove != null)
                                            {
                                                cq_Prbs1.Clear();
                                                cq_Prbs1.AddRange(cq_Prbs);
                                                cq_Prbs1.Add(cq_PrbMove);
                                                cq_Prbs3.Clear();
                                                cq_Prbs3.AddRange(cq_Prbs2);
                                                cq_Prbs3.Add(cq_PrbMove);
                                            }

                                            // The right path mirrors the left one: it uses
                                            // cq_Prbs3 and the "N" rotary flag, and an empty
                                            // result ends generation.
                                            GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs3, gear_csy, ref npt_R1, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_R1))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_R1, ref npt_R1, 0, 2);

                                            // For tooth 5 the right name is "LEA_MR01(5)". pnts,
                                            // cir, step and points are reset so nothing from the
                                            // left split carries over.
                                            featureName = "LEA_MR01(" + tooths[m] + ")";
                                            pnts = new List<CpointD>();
                                            cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                            step = refStep;
                                            points = new List<ScanModel>();
                                            // The right flank is split by GearPrbxRotateD in the
                                            // same way, and the same single-or-segmented choice
                                            // follows.
                                            GearHelp.GearPrbxRotateD(ref pnts, ref npt_R1, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, featureName,
                                                cq_Prbs, ref cq_NptMove, ref cq_PrbMove, ref points);

                                            if (points.Count > 1)
                                            {
                                                // A separate snapshot guards the right-flank
                                                // segments. The left snapshot has already been
                                                // restored, so this one captures the original values
                                                // again.
                                                var segmentedSnapshot = SegmentedHelixSnapshot.Capture(gearData);
                                                int index = 0;
                                                try
                                                {
                                                    foreach (var point in points)
                                                    {
                                                        index++;
                                                        var segmentFeatureName = featureName + index.ToString();
                                                        // The right-flank segment loop repeats the
                                                        // left-flank overscan arithmetic, e.g. a middle
                                                        // segment from 10 to 30 with overscan 2 runs from 8
                                                        // to 32.
                                                        gearData.Helix.StartDistanceBottomFace = 0;
                                                        gearData.Helix.EndDistanceTopFace = 0;
                                                        gearData.gear10.Flda = 0;
                                                        gearData.gear10.Fldb = 0;
                                                        var a = point.start.pnt[2];
                                                        var b = point.end.pnt[2];
                                                        var c = gearData.Helix.SegmentedOverscan.Value * uunite;
                                                        if (gearData.Helix.SegmentedOverscanEnabled.Value && index != points.Count && index != 1)
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a + c * 2;
                                                            gearData.Parameter.ZCoordinateUpperFace = b + c;
                                                            gearData.gear2.Fldf = point.end.pnt[2] - point.start.pnt[2] + c * 2;
                                                            gearData.gear2.Fldj = point.end.pnt[2] + c;
                                                            point.end.pnt[2] = b + c;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == points.Count)
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a + c;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a + c;
                                                            gearData.gear2.Fldj = b;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == 1)
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a + c;
                                                            gearData.Parameter.ZCoordinateUpperFace = b + c;
                                                            gearData.gear2.Fldf = b - a + c;
                                                            gearData.gear2.Fldj = b + c;
                                                            point.end.pnt[2] = b + c;
                                                        }
                                                        else
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a;
                                                            gearData.gear2.Fldj = b;
                                                        }
                                                        var rts1 = new List<CpointD>();
                                                        var rts2 = new List<CpointD>();
                                                        var rts3 = new List<CpointD>();
                                                        var rts4 = new List<CpointD>();
                                                        GearHelp.GearGenPoint(ref ORI_APT, ref rts1, ref rts2, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        point.end.pnt[2], gearData.gear10.Fldl, false, gearData, _units);
                                                        GearHelp.GearGenPoint(ref ORI_APT, ref rts3, ref rts4, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        point.start.pnt[2], gearData.gear10.Fldl, false, gearData, _units);

                                                        // The angle between tooth positions is recomputed
                                                        // for each segment from gear2.Flda. That Flda is not
                                                        // among the values this loop changes, so the result
                                                        // is the same for every segment.
                                                        refangle = 0;
                                                        if (gearData.Parameter.MeasurementDirection != "Clockwise")
                                                        {
                                                            refangle = (360 / gearData.gear2.Flda) / 180 * Math.PI;
                                                        }
                                                        else
                                                        {
                                                            refangle = -(360 / gearData.gear2.Flda) / 180 * Math.PI;
                                                        }
                                                        GearHelp.GetResL(ref rts1, refangle * (Convert.ToInt32(tooths[m]) - 1));
                                                        GearHelp.GetResL(ref rts3, refangle * (Convert.ToInt32(tooths[m]) - 1));
                                                        if (gearData.Helix.SegmentedOverscanEnabled.Value && index != points.Count && index != 1)
                                                        {
                                                            // The right flank takes its XY from index 1 of the
                                                            // turned point lists, where the left flank took
                                                            // index 0. A list with fewer than two points throws
                                                            // here.
                                                            point.end.pnt[0] = rts1[1].x;
                                                            point.end.pnt[1] = rts1[1].y;
                                                            point.end.pnt[2] = b + c;
                                                            point.start.pnt[0] = rts3[1].x;
                                                            point.start.pnt[1] = rts3[1].y;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == points.Count)
                                                        {
                                                            point.start.pnt[0] = rts3[1].x;
                                                            point.start.pnt[1] = rts3[1].y;
                                                            point.start.pnt[2] = a - c;
                                                        }
                                                        else if (gearData.Helix.SegmentedOverscanEnabled.Value && index == 1)
                                                        {
                                                            point.end.pnt[0] = rts1[1].x;
                                                            point.end.pnt[1] = rts1[1].y;
                                                            point.end.pnt[2] = b + c;
                                                        }
                                                        else
                                                        {
                                                            gearData.Parameter.FaceWidth = b - a;
                                                            gearData.Parameter.ZCoordinateUpperFace = b;
                                                            gearData.gear2.Fldf = b - a;
                                                            gearData.gear2.Fldj = b;
                                                        }

                                                        // Both flank lists are regenerated from the
                                                        // segment's face values; this route builds its path
                                                        // from RES_R with cq_Prbs1 and the rotary flag.
                                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                                        "5", gearData.gear10, Convert.ToInt32(tooths[m]), gearData, _units);
                                                        GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R1, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, IsFourAxis, "N",
                                                        0, 0, 0, 1, "N", "Y");
                                                        if (IsPathPointsEmpty(npt_R1))
                                                        {
                                                            return;
                                                        }
                                                        GearHelp.GearClpx(ref npt_R1, ref npt_R1, 0, 2);

                                                        // Each right segment is written under its own
                                                        // indexed name, such as "LEA_MR01(5)2" for the
                                                        // second segment.
                                                        GearHelp.GearPrbxRotate(pcdlrnAPP, rotaryA,
                                                            ref pnts, ref npt_R1, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                            cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, segmentFeatureName,
                                                            cq_Prbs, ref cq_NptMove, ref cq_PrbMove, point, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);

                                                    }
                                                }
                                                finally
                                                {
                                                    // Restores gearData after the right-flank segments,
                                                    // so the pitch block and the next tooth see the
                                                    // original values.
                                                    segmentedSnapshot.Restore(gearData);
                                                }
                                            }
                                            else
                                            {
                                                // Unsegmented right flank: one path from RES_R and
                                                // one GearPrbxRotate call under "LEA_MR01(tooth)".
                                                GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R1, edge,
                                                    refStep, gearData.gear2.Flda, -0.05, IsFourAxis, "N",
                                                    0, 0, 0, 1, "N", "Y");
                                                if (IsPathPointsEmpty(npt_R1))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_R1, ref npt_R1, 0, 2);

                                                GearHelp.GearPrbxRotate(pcdlrnAPP, rotaryA,
                                                    ref pnts, ref npt_R1, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                    cir, flany, step, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);
                                            }
                                        }
                                        else
                                        {
                                            // Straight gears, internal gears and four-axis defined
                                            // scans use the same two-flank pattern as the rotary
                                            // profile, with helix creators and LEA names.
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, IsFourAxis, "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);
                                            var featureName = "LEA_ML01(" + tooths[m] + ")";
                                            // As in the profile, the four-axis creator is tried
                                            // only for a real four-axis defined scan. Otherwise,
                                            // or when it returns false, CreatBasicScanRotateHelix
                                            // creates the flank with the helix mode and gearData.
                                            if (!_fourAxis || _simulate || !GearHelp.IsDefinedScanType(gearData.Helix.MeasurementMode) ||
                                                !CreatBasicScanFourAxis(ref npt_L, ref cq_Prbs,
                                                true, false, featureName, flank, MeasType.Helix, ref cq_NptMove, ref cq_PrbMove, _units))
                                            {
                                                CreatBasicScanRotateHelix(ref npt_L, ref cq_Prbs,
                                                true, false, featureName, flank, MeasType.Helix, ref cq_NptMove, ref cq_PrbMove, gearData.Helix.MeasurementMode, false, gearData, _units, _simulate);
                                            }


                                            // The right flank chains from the left flank's retract
                                            // point, using rtp for both a and rotangle. A null
                                            // cq_NptMove throws here and is logged by the outer
                                            // catch.
                                            var right = new CpointD { x = cq_NptMove.reafld[0], y = cq_NptMove.reafld[1], z = cq_NptMove.reafld[2], u = cq_NptMove.reafld[3], v = cq_NptMove.reafld[4], w = cq_NptMove.reafld[5], a = cq_NptMove.rtp, rotangle = cq_NptMove.rtp };
                                            RES_R.Add(right);
                                            // cq_Prbs1 is rebuilt with the left flank's probe
                                            // last. If cq_PrbMove is null, a null entry is added
                                            // to the list.
                                            cq_Prbs1.Clear();
                                            cq_Prbs1.AddRange(cq_Prbs);
                                            cq_Prbs1.Add(cq_PrbMove);
                                            GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R1, edge,
                                                refStep, gearData.gear2.Flda, -1, IsFourAxis, "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_R1))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_R1, ref npt_R1, 0, 0);
                                            // The right flank gets the same four-axis-or-fallback
                                            // choice under "LEA_MR01(tooth)".
                                            featureName = "LEA_MR01(" + tooths[m] + ")";
                                            if (!_fourAxis || _simulate || !GearHelp.IsDefinedScanType(gearData.Helix.MeasurementMode) ||
                                                !CreatBasicScanFourAxis(ref npt_R1, ref cq_Prbs,
                                                false, false, featureName, flank, MeasType.Helix, ref cq_NptMove, ref cq_PrbMove, _units))
                                            {
                                                CreatBasicScanRotateHelix(ref npt_R1, ref cq_Prbs,
                                                false, false, featureName, flank, MeasType.Helix, ref cq_NptMove, ref cq_PrbMove, gearData.Helix.MeasurementMode, false, gearData, _units, _simulate);
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        // Pitch
                        if (gearData.PitchAndRunout.MeasureEnabled.Value)
                        {
                            // Pitch runs once after all teeth, for every entry of pitchPoints, and
                            // is skipped entirely when pitch measurement is disabled. The same two
                            // cancel checks as before each tooth are made here.
                            if (_cancellationToken.IsCancellationRequested)
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            _reportProgress?.Invoke(Resources.Progress_Pitch);
                            _currentFeatureContext = Resources.Progress_Pitch;

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            if (!_simulate)
                            {
                                // In a real run the pitch features are wrapped in a marked group
                                // with the ID "GRPPITCH". MeasProgramExpand true writes 2 into
                                // SHOW_DETAILS and false writes 1. The matching group end is added
                                // after the height loop.
                                enbCommand = commands.Add(PCDLRN.OBTYPE.EW_GROUP_START, true);
                                enbCommand.Marked = true;
                                enbCommand.PutText("GRPPITCH", PCDLRN.ENUM_FIELD_TYPES.ID, 0);

                                if (gearData.PitchAndRunout.MeasProgramExpand.Value)
                                {
                                    enbCommand.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                                }
                                else
                                {
                                    enbCommand.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                                }
                            }

                            // The pitch block starts from a fresh Gear_ele and fresh flank lists,
                            // so nothing from the last helix carries into the pitch points.
                            ele = new Gear_ele();
                            RES_L = new List<CpointD>();
                            RES_R = new List<CpointD>();

                            // Records the probe id of the last feature, or 0 when no feature set
                            // one, before the probe list is replaced for pitch.
                            if (cq_PrbMove != null)
                            {
                                pitchTipPrbIndex = cq_PrbMove.prbidi;
                            }
                            else
                            {
                                pitchTipPrbIndex = 0;
                            }

                            GearDataModel.gearPitchNum = 0;

                            // The probe list is replaced for pitch: prbsMulti when pitch uses
                            // several probes, prbsVertical otherwise. SetSize receives the array
                            // length first, so the list has one entry per probe name.
                            if (gearData.MeasurementConfig.PitchMultiProbe.Value)
                            {
                                Gear_prb.SetSize(ref cq_Prbs, prbsMulti.Length);
                                gear_Prb.CovertGearPth(ref cq_Prbs, prbsMulti, _units);
                            }
                            else
                            {
                                Gear_prb.SetSize(ref cq_Prbs, prbsVertical.Length);
                                gear_Prb.CovertGearPth(ref cq_Prbs, prbsVertical, _units);
                            }

                            // The angle between tooth positions is recomputed for pitch; the
                            // 0-based position f is turned by refangle × f.
                            refangle = 0;
                            if (gearData.Parameter.MeasurementDirection != "Clockwise")
                            {
                                refangle = (360 / gearData.gear2.Flda) / 180 * Math.PI;
                            }
                            else
                            {
                                refangle = -(360 / gearData.gear2.Flda) / 180 * Math.PI;
                            }

                            // a is 1-based. It is passed to CreateMultiPitchPointRotate only when
                            // there is more than one pitch height; a single height passes 0.
                            for (int a = 1; a <= pitchPoints.Length; a++)
                            {
                                // gear40.Fldh carries the current pitch height into GearGen. After
                                // the loop it holds the last height.
                                gearData.gear40.Fldh = Convert.ToDouble(pitchPoints[a - 1]);
                                RES_LS = new List<CpointD>();

                                // Each position f from 0 to Flda − 1 gets the tooth-1 nominal
                                // points turned by refangle × f, all collected in RES_LS. With
                                // Flda 20 that is 20 sets of points, from 0 to 19 × 0.3142 rad.
                                if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                {
                                    for (int f = 0; f < gearData.gear2.Flda; f++)
                                    {
                                        var angle = refangle * f;
                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                        gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                        GearHelp.GetResL(ref RES_L, angle);
                                        RES_LS.AddRange(RES_L);
                                    }
                                }
                                else
                                {
                                    // Full-width commas are turned into ASCII commas, and each
                                    // entry must be a start-end pair: "1-3,7-8" selects teeth 1,
                                    // 2, 3, 7 and 8. An entry without a dash throws
                                    // IndexOutOfRangeException. A reversed range such as 5-3 adds
                                    // nothing. Overlapping ranges add duplicates, which the
                                    // Contains test below makes harmless.
                                    string[] segmentedParsplit = gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(',');
                                    List<int> segmentedTeeth = new List<int>();
                                    for (int sp = 0; sp < segmentedParsplit.Length; sp++)
                                    {
                                        string[] filRangeTeeth = segmentedParsplit[sp].Split('-');
                                        int startTooth = Convert.ToInt32(filRangeTeeth[0]);
                                        int endTooth = Convert.ToInt32(filRangeTeeth[1]);
                                        for (int tooth = startTooth; tooth <= endTooth; tooth++)
                                        {
                                            segmentedTeeth.Add(tooth);
                                        }
                                    }

                                    // t is the 1-based tooth number of position f, so only numbers
                                    // that appear in the ranges add points. Numbers above Flda are
                                    // never reached by the loop.
                                    for (int f = 0; f < gearData.gear2.Flda; f++)
                                    {
                                        var angle = refangle * f;
                                        var t = f + 1;

                                        if (segmentedTeeth.Contains(t))
                                        {
                                            GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                            gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                            GearHelp.GetResL(ref RES_L, angle);
                                            RES_LS.AddRange(RES_L);
                                        }
                                    }
                                }

                                // With no earlier feature, a start point is made above the first
                                // pitch point at the safe height, and the first probe is cloned as
                                // the move probe. RES_LS must not be empty here, otherwise
                                // RES_LS[0] throws.
                                if (cq_NptMove == null)
                                {
                                    var startPoint = new CpointD { x = RES_LS[0].x, y = RES_LS[0].y, z = MeasureHeight, u = RES_LS[0].u, v = RES_LS[0].v, w = RES_LS[0].w, a = RES_LS[0].a, rotangle = 0 };
                                    RES_LS.Add(startPoint);
                                    cq_PrbMove = cq_Prbs[0].Clone();
                                    cq_Prbs1.Clear();
                                    cq_Prbs1.AddRange(cq_Prbs);
                                    cq_Prbs1.Add(cq_PrbMove);
                                }
                                else
                                {
                                    // Otherwise the path chains from the last retract point. A
                                    // move point without a move probe counts as a failure: a
                                    // message box appears and generation stops.
                                    var movePoint = new CpointD { x = cq_NptMove.reafld[0], y = cq_NptMove.reafld[1], z = cq_NptMove.reafld[2], u = cq_NptMove.reafld[3], v = cq_NptMove.reafld[4], w = cq_NptMove.reafld[5], a = cq_NptMove.rtp, rotangle = cq_NptMove.rtp };
                                    RES_LS.Add(movePoint);
                                    if (cq_PrbMove != null)
                                    {
                                        cq_Prbs1.Clear();
                                        cq_Prbs1.AddRange(cq_Prbs);
                                        cq_Prbs1.Add(cq_PrbMove);
                                    }
                                    else
                                    {
                                        var msg1 = Resources.Routine_CreatePitchFailed;
                                        var tip1 = Resources.Common_Tip;
                                        StyledMessageBox.Show(msg1, tip1);
                                        return;
                                    }
                                }

                                var npt_L = new List<Gear_npt>();
                                // All selected positions for this height go into one path, with
                                // the move probe last in cq_Prbs1 and the rotary flag set.
                                GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                    refStep, gearData.gear2.Flda, -1, IsFourAxis, "N",
                                    0, 0, 0, 1, "N", "Y");
                                if (IsPathPointsEmpty(npt_L))
                                {
                                    return;
                                }

                                if (pitchPoints.Length > 1)
                                {
                                    CreateMultiPitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, ref cq_NptMove, ref cq_PrbMove, a, IsFourAxis, _units, _simulate);
                                }
                                else
                                {
                                    CreateMultiPitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, ref cq_NptMove, ref cq_PrbMove, 0, IsFourAxis, _units, _simulate);
                                }
                                // Checked after each height, so a failed probe assignment stops
                                // generation before the next height is written.
                                if (IsProbeAssignmentFailed())
                                {
                                    return;
                                }
                            }

                            // Closes the GRPPITCH group in a real run. A simulated run added no
                            // group start, so it adds no end either.
                            if (!_simulate)
                            {
                                enbCommand = commands.Add(PCDLRN.OBTYPE.EW_GROUP_END, true);
                                enbCommand.Marked = true;
                            }
                        }
                    }
                    else
                    {
                        // Non-rotary branch. The path builder and creator for each feature depend
                        // on the multi-probe setting, the placement and the flank direction, and
                        // many paths pass the literal "N" for the rotary flag.
                        for (int m = 0; m < all; m++)
                        {
                            // The same cancel sequence as in the rotary branch runs before each
                            // tooth.
                            if (_cancellationToken.IsCancellationRequested)
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }
                            if (IsCancelled())
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }
                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }
                            _reportProgress?.Invoke(string.Format("Generating tooth {0} ({1}/{2})...", tooths[m], m + 1, all));

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            // Profile
                            if (gearData.Profile.MeasureEnabled.Value)
                            {
                                // Profile features for this tooth, once per entry of
                                // profilePoints. Unlike the rotary branch, the scan settings are
                                // applied inside the Z loop, per feature.
                                _reportProgress?.Invoke(string.Format("Profile - tooth {0} ({1}/{2})", tooths[m], m + 1, all));
                                _currentFeatureContext = "Profile - tooth " + tooths[m];

                                if (IsCancelled())
                                {
                                    ShowPcdmis();
                                    return;
                                }

                                for (int u = 1; u <= profilePoints.Length; u++)
                                {
                                    ele = new Gear_ele();
                                    RES_L = new List<CpointD>();
                                    RES_R = new List<CpointD>();
                                    // The current Z value goes into gear5.Fldk before GearGen;
                                    // after the loop the last value stays there.
                                    gearData.gear5.Fldk = Convert.ToDouble(profilePoints[u - 1]);
                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64, "4", gearData.gear5, Convert.ToInt32(tooths[m]), gearData, _units);

                                    var npt_L = new List<Gear_npt>();
                                    var npt_R = new List<Gear_npt>();

                                    // "Scanning" profiles branch on ProHelixMultiProbe. Any other
                                    // type uses the touch path further down, which always builds
                                    // multi-probe paths.
                                    if (gearData.Profile.MeasurementType == "Scanning")
                                    {
                                        SetScanMoveAndDensity(commands, gearData.gear5.Fldi.ToString(), gearData.gear5.Fldj.ToString(), _simulate);

                                        if (gearData.MeasurementConfig.ProHelixMultiProbe.Value)
                                        {
                                            // Horizontal multi-probe profile. Each flank path is
                                            // chained from the last retract point when one exists;
                                            // otherwise it is built from plain cq_Prbs with "N" as
                                            // the final flag.
                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                            {
                                                if (cq_NptMove != null)
                                                {
                                                    // The move point takes its position and direction
                                                    // from the last retract point, but its a value comes
                                                    // from RES_L[0]; rotangle keeps its default.
                                                    var cq_NptMove_L = new CpointD
                                                    {
                                                        x = cq_NptMove.reafld[0],
                                                        y = cq_NptMove.reafld[1],
                                                        z = cq_NptMove.reafld[2],
                                                        u = cq_NptMove.reafld[3],
                                                        v = cq_NptMove.reafld[4],
                                                        w = cq_NptMove.reafld[5],
                                                        a = RES_L[0].a,
                                                    };
                                                    RES_L.Add(cq_NptMove_L);
                                                    // cq_Prbs1 is rebuilt only when a move probe exists.
                                                    // If not, it keeps its earlier content, which may be
                                                    // empty on a first use.
                                                    if (cq_PrbMove != null)
                                                    {
                                                        cq_Prbs1.Clear();
                                                        cq_Prbs1.AddRange(cq_Prbs);
                                                        cq_Prbs1.Add(cq_PrbMove);
                                                    }
                                                    GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                        0, 0, 0, 1, "N", "Y");
                                                    if (IsPathPointsEmpty(npt_L))
                                                    {
                                                        return;
                                                    }
                                                    GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                                }
                                                else
                                                {
                                                    GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                        0, 0, 0, 1, "N", "N");
                                                    if (IsPathPointsEmpty(npt_L))
                                                    {
                                                        return;
                                                    }
                                                    GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                                }

                                                // Left profile name, e.g. "PRO_ML01(3)" for the
                                                // first Z value on tooth 3.
                                                var featureName = "PRO_ML0" + (u).ToString() + "(" + tooths[m] + ")";

                                                // Outside "Fixed Probe" mode the left flank passes
                                                // true as the fourth argument and no move points. In
                                                // "Fixed Probe" mode it passes false and bts. The
                                                // right flank passes false in both modes.
                                                if (gearData.MeasurementConfig.ProbeMode != "Fixed Probe")
                                                {
                                                    CreatBasicScanMulti422(ref npt_L,
                                                        ref cq_Prbs, true, true, featureName, flank, MeasType.Profile,
                                                        ref cq_NptMove, ref cq_PrbMove, null, gearData, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreatBasicScanMulti422(ref npt_L,
                                                       ref cq_Prbs, true, false, featureName, flank, MeasType.Profile,
                                                       ref cq_NptMove, ref cq_PrbMove, bts, gearData, _units, _simulate);
                                                }
                                                // The right flank chains from the retract point that
                                                // the left creator left behind, taking a from
                                                // RES_R[0].
                                                if (cq_NptMove != null)
                                                {
                                                    var cq_NptMove_R = new CpointD
                                                    {
                                                        x = cq_NptMove.reafld[0],
                                                        y = cq_NptMove.reafld[1],
                                                        z = cq_NptMove.reafld[2],
                                                        u = cq_NptMove.reafld[3],
                                                        v = cq_NptMove.reafld[4],
                                                        w = cq_NptMove.reafld[5],
                                                        a = RES_R[0].a,
                                                    };
                                                    RES_R.Add(cq_NptMove_R);
                                                    if (cq_PrbMove != null)
                                                    {
                                                        cq_Prbs1.Clear();
                                                        cq_Prbs1.AddRange(cq_Prbs);
                                                        cq_Prbs1.Add(cq_PrbMove);
                                                    }
                                                    GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                        0, 0, 0, 1, "N", "Y");
                                                    if (IsPathPointsEmpty(npt_R))
                                                    {
                                                        return;
                                                    }
                                                    GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                                }
                                                else
                                                {

                                                    // Without a previous move the right path comes from
                                                    // plain cq_Prbs with "N" as the final flag, like the
                                                    // unchained left path.
                                                    GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge,
                                                        refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                        0, 0, 0, 1, "N", "N");
                                                    if (IsPathPointsEmpty(npt_R))
                                                    {
                                                        return;
                                                    }
                                                    GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                                }



                                                featureName = "PRO_MR0" + (u).ToString() + "(" + tooths[m] + ")";
                                                // The right flank gets the same probe-mode choice,
                                                // with bts supplied only in "Fixed Probe" mode.
                                                if (gearData.MeasurementConfig.ProbeMode != "Fixed Probe")
                                                {
                                                    CreatBasicScanMulti422(ref npt_R,
                                                    ref cq_Prbs, false, false, featureName, flank, MeasType.Profile,
                                                    ref cq_NptMove, ref cq_PrbMove, null, gearData, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreatBasicScanMulti422(ref npt_R,
                                                        ref cq_Prbs, false, false, featureName, flank, MeasType.Profile,
                                                        ref cq_NptMove, ref cq_PrbMove, bts, gearData, _units, _simulate);
                                                }
                                            }
                                            else
                                            {
                                                // When every tooth is selected ("*"), both
                                                // multi-probe name sets are loaded into cq_Prbs
                                                // together. Otherwise cq_Prbs keeps the probes it
                                                // already holds.
                                                if (gearData.Profile.ToothList == "*")
                                                {
                                                    Gear_prb.SetSize(ref cq_Prbs, prbsMulti.Length + prbsMulti2.Length);
                                                    var list = new List<string>();
                                                    foreach (var item in prbsMulti)
                                                    {
                                                        list.Add(item);
                                                    }
                                                    foreach (var item in prbsMulti2)
                                                    {
                                                        list.Add(item);
                                                    }
                                                    gear_Prb.CovertGearPth(ref cq_Prbs, list.ToArray(), _units);
                                                }

                                                // Vertical multi-probe profile: the left and right
                                                // paths are built from cq_Prbs without chaining.
                                                GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                    refStep, gearData.gear2.Flda, -1, "N", "N",
                                                    0, 0, 0, 3, "N", "N");
                                                if (IsPathPointsEmpty(npt_L))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);

                                                var featureName = "PRO_ML0" + (u).ToString() + "(" + tooths[m] + ")";

                                                // Non-straight external gears use the overload that
                                                // takes the move-point references. Other gears use
                                                // the overload without them.
                                                if (gearData.Parameter.FlankDirection != "Straight" && gearData.Parameter.GearInEx == "External")
                                                {
                                                    CreatBasicScanMulti(ref npt_L, ref cq_Prbs,
                                                  true, true, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreatBasicScanMulti(ref npt_L, ref cq_Prbs,
                                                    true, true, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                                }

                                                // The right path is built from the same probe list;
                                                // an empty result ends generation.
                                                GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge, refStep, gearData.gear2.Flda,
                                                    -1, "N", "N", 0, 0, 0, 3, "N", "N");

                                                if (IsPathPointsEmpty(npt_R))
                                                {
                                                    return;
                                                }

                                                GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 0);
                                                featureName = "PRO_MR0" + (u).ToString() + "(" + tooths[m] + ")";
                                                if (gearData.Parameter.FlankDirection != "Straight" && gearData.Parameter.GearInEx == "External")
                                                {
                                                    CreatBasicScanMulti(ref npt_R, ref cq_Prbs,
                                                    false, false, featureName, flank, MeasType.Profile, ref cq_NptMove, ref cq_PrbMove, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreatBasicScanMulti(ref npt_R, ref cq_Prbs,
                                                    false, false, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, false, IsFourAxis, _units, _simulate);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without multi-probe scanning the nominal points go
                                            // straight to CreatBasicScan, with no probe path built
                                            // here.
                                            var featureName = "PRO_ML0" + (u).ToString() + "(" + tooths[m] + ")";
                                            CreatBasicScan(RES_L, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, _units, _simulate);
                                            featureName = "PRO_MR0" + (u).ToString() + "(" + tooths[m] + ")";
                                            CreatBasicScan(RES_R, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, _units, _simulate);
                                        }
                                    }
                                    else
                                    {
                                        // The touch profile builds its paths the same way as the
                                        // vertical multi-probe scan. It passes true after the
                                        // measurement mode, where the scanning calls pass false.
                                        SetScanMoveAndDensity(commands, gearData.gear5.Fldi.ToString(), gearData.gear5.Fldj.ToString(), _simulate);

                                        // The "*" tooth list loads both multi-probe name sets here
                                        // too before the paths are built.
                                        if (gearData.Profile.ToothList == "*")
                                        {
                                            Gear_prb.SetSize(ref cq_Prbs, prbsMulti.Length + prbsMulti2.Length);
                                            var list = new List<string>();
                                            foreach (var item in prbsMulti)
                                            {
                                                list.Add(item);
                                            }
                                            foreach (var item in prbsMulti2)
                                            {
                                                list.Add(item);
                                            }
                                            gear_Prb.CovertGearPth(ref cq_Prbs, list.ToArray(), _units);
                                        }

                                        GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                            refStep, gearData.gear2.Flda, -1, "N", "N",
                                            0, 0, 0, 3, "N", "N");
                                        if (IsPathPointsEmpty(npt_L))
                                        {
                                            return;
                                        }
                                        GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);

                                        var featureName = "PRO_ML0" + (u).ToString() + "(" + tooths[m] + ")";
                                        // Both touch flanks use the overload without move-point
                                        // references, left with the leading flags true/true and
                                        // right with false/false.
                                        CreatBasicScanMulti(ref npt_L, ref cq_Prbs,
                                            true, true, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, true, IsFourAxis, _units, _simulate);

                                        GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge, refStep, gearData.gear2.Flda,
                                                -1, "N", "N", 0, 0, 0, 3, "N", "N");

                                        if (IsPathPointsEmpty(npt_R))
                                        {
                                            return;
                                        }

                                        GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 0);

                                        featureName = "PRO_MR0" + (u).ToString() + "(" + tooths[m] + ")";
                                        CreatBasicScanMulti(ref npt_R, ref cq_Prbs,
                                            false, false, featureName, flank, MeasType.Profile, gearData.Profile.MeasurementMode, true, IsFourAxis, _units, _simulate);
                                    }
                                }

                            }

                            // Helix
                            if (gearData.Helix.MeasureEnabled.Value)
                            {
                                // Helix features for this tooth, built once with GearGen mode "5"
                                // from gear10.
                                _reportProgress?.Invoke(string.Format("Helix - tooth {0} ({1}/{2})", tooths[m], m + 1, all));
                                _currentFeatureContext = "Helix - tooth " + tooths[m];

                                if (IsCancelled())
                                {
                                    ShowPcdmis();
                                    return;
                                }

                                // A fresh Gear_ele and fresh flank lists keep the profile data of
                                // this tooth out of the helix points.
                                ele = new Gear_ele();
                                RES_L = new List<CpointD>();
                                RES_R = new List<CpointD>();

                                GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearBase, ele, gearData.gear2, gearData.gear64,
                                "5", gearData.gear10, Convert.ToInt32(tooths[m]), gearData, _units);

                                var npt_L = new List<Gear_npt>();
                                var npt_R = new List<Gear_npt>();

                                // "Scanning" helix is split by ProHelixMultiProbe; any other type
                                // is handled as touch further down.
                                if (gearData.Helix.MeasurementType == "Scanning")
                                {
                                    if (gearData.MeasurementConfig.ProHelixMultiProbe.Value)
                                    {
                                        // Horizontal placement, or a non-straight external gear,
                                        // goes through per-entry helix scans. Other multi-probe
                                        // cases use CreatBasicScanMultiHelix on both flanks.
                                        if (gearData.MeasurementConfig.GearPlacement == "Horizontal" ||
                                            (gearData.Parameter.FlankDirection != "Straight" && gearData.Parameter.GearInEx == "External"))
                                        {
                                            SetScanMoveAndDensity(commands, gearData.gear10.Fldj.ToString(), gearData.gear10.Fldk.ToString(), _simulate);
                                            // Chaining from the last retract point happens only
                                            // for horizontal placement. A vertical external
                                            // helical gear builds its left path from plain
                                            // cq_Prbs.
                                            if (cq_NptMove != null && gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                            {
                                                var cq_NptMove_L = new CpointD
                                                {
                                                    x = cq_NptMove.reafld[0],
                                                    y = cq_NptMove.reafld[1],
                                                    z = cq_NptMove.reafld[2],
                                                    u = cq_NptMove.reafld[3],
                                                    v = cq_NptMove.reafld[4],
                                                    w = cq_NptMove.reafld[5],
                                                    a = RES_L[0].a,
                                                };
                                                RES_L.Add(cq_NptMove_L);
                                                if (cq_PrbMove != null)
                                                {
                                                    cq_Prbs1.Clear();
                                                    cq_Prbs1.AddRange(cq_Prbs);
                                                    cq_Prbs1.Add(cq_PrbMove);
                                                }
                                                GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                    refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                    0, 0, 0, 1, "N", "Y");
                                                if (IsPathPointsEmpty(npt_L))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                            }
                                            else
                                            {
                                                GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                    refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                    0, 0, 0, 1, "N", "N");
                                                if (IsPathPointsEmpty(npt_L))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                            }

                                            // Left helix name, "LEA_ML01(tooth)"; in this branch
                                            // entries from GearPrbx0609 carry their own
                                            // FeatureName.
                                            var featureName = "LEA_ML01(" + tooths[m] + ")";

                                            List<CpointD> pnts1 = new List<CpointD>();
                                            // Same cir formula as in the rotary branch: π × Fldb ×
                                            // Flda / Sind(Flde).
                                            double cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                            // refStep1 ends up 0, so these helix helpers receive a
                                            // step of 0 rather than refStep.
                                            double refStep1 = refStep;
                                            refStep1 = 0;
                                            List<ScanModel> points = new List<ScanModel>();

                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                            {
                                                // GearPrbx0609 splits the left path into ScanModel
                                                // entries, each with its own probe, approach move,
                                                // retract move, start, end and directions. The loop
                                                // below writes them to the program one at a time.
                                                GearHelp.GearPrbx0609(ref pnts1, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, disx3, featureName,
                                                cq_Prbs, ref points, _units);

                                                for (var a = 0; a < points.Count; a++)
                                                {
                                                    // WORM_MOVE is called where the probe may change:
                                                    // from the last-used probe to this entry's probe, or
                                                    // between consecutive entries when nothing has been
                                                    // measured yet. For the first entry of an unchained
                                                    // run it is not called, and isEnd stays false.
                                                    bool isEnd = false;
                                                    if (cq_NptMove != null)
                                                    {
                                                        // Probes are looked up in cq_Prbs by prbidi. When an
                                                        // id is missing, FirstOrDefault returns null, the
                                                        // prbidi access throws, and the outer catch logs it.
                                                        var prb1 = cq_Prbs.Where(x => x.prbidi == cq_PrbMove.prbidi).FirstOrDefault();
                                                        var prb2 = cq_Prbs.Where(x => x.prbidi == points[a].cq_Prb.prbidi).FirstOrDefault();
                                                        isEnd = GearHelp.WORM_MOVE(prb1.prbidi, prb2.prbidi, bts, commands, prb1, prb2, _simulate);
                                                    }
                                                    else
                                                    {
                                                        if (a != 0)
                                                        {
                                                            var prb1 = cq_Prbs.Where(x => x.prbidi == points[a - 1].cq_Prb.prbidi).FirstOrDefault();
                                                            var prb2 = cq_Prbs.Where(x => x.prbidi == points[a].cq_Prb.prbidi).FirstOrDefault();
                                                            isEnd = GearHelp.WORM_MOVE(prb1.prbidi, prb2.prbidi, bts, commands, prb1, prb2, _simulate);
                                                        }
                                                    }

                                                    // A linking path from the last retract point to this
                                                    // entry's approach move is built when WORM_MOVE did
                                                    // not report an end and a previous move exists. Ids
                                                    // 11 to 14 select the prbsMulti names and any other
                                                    // id the prbsMulti2 names.
                                                    if (!isEnd && cq_NptMove != null)
                                                    {
                                                        var cq_Prbs112 = new List<Gear_prb>();
                                                        if (points[a].cq_Prb.prbidi >= 11 && points[a].cq_Prb.prbidi <= 14)
                                                        {
                                                            Gear_prb.SetSize(ref cq_Prbs112, prbsMulti.Length);
                                                            var list1 = new List<string>();
                                                            foreach (var item in prbsMulti)
                                                            {
                                                                list1.Add(item);
                                                            }
                                                            gear_Prb.CovertGearPth(ref cq_Prbs112, list1.ToArray(), _units);
                                                        }
                                                        else
                                                        {
                                                            Gear_prb.SetSize(ref cq_Prbs112, prbsMulti2.Length);
                                                            var list2 = new List<string>();
                                                            foreach (var item in prbsMulti2)
                                                            {
                                                                list2.Add(item);
                                                            }
                                                            gear_Prb.CovertGearPth(ref cq_Prbs112, list2.ToArray(), _units);
                                                        }

                                                        // The link starts at the last retract point, taken
                                                        // from reafld as elsewhere in this method.
                                                        var tempreal = new CpointD()
                                                        {
                                                            x = cq_NptMove.reafld[0],
                                                            y = cq_NptMove.reafld[1],
                                                            z = cq_NptMove.reafld[2],
                                                            u = cq_NptMove.reafld[3],
                                                            v = cq_NptMove.reafld[4],
                                                            w = cq_NptMove.reafld[5],
                                                        };

                                                        // Squared XY distances from the origin are compared
                                                        // first, so the square root is taken only once, for
                                                        // the larger one.
                                                        var dis1 = tempreal.x * tempreal.x + tempreal.y * tempreal.y;

                                                        var tempreal1 = new CpointD()
                                                        {
                                                            x = points[a].move1.pnt[0],
                                                            y = points[a].move1.pnt[1],
                                                            z = points[a].move1.pnt[2],
                                                            u = points[a].move1.dir[0],
                                                            v = points[a].move1.dir[1],
                                                            w = points[a].move1.dir[2],
                                                        };

                                                        double dis2 = tempreal1.x * tempreal1.x + tempreal1.y * tempreal1.y;
                                                        List<CpointD> pnts2 = new List<CpointD>
                                                        {
                                                            tempreal,
                                                            tempreal1
                                                        };
                                                        List<Gear_npt> npt_L2 = new List<Gear_npt>();
                                                        double dstspe = 0;
                                                        // The larger XY radius sets the step. A retract
                                                        // point at (30, 40) against an approach at (10, 0)
                                                        // gives dis1 2500 against dis2 100, so dstspe = 2 ×
                                                        // 50 + 5 = 105.
                                                        if (dis1 > dis2)
                                                        {
                                                            dstspe = Math.Sqrt(tempreal.x * tempreal.x + tempreal.y * tempreal.y) * 2 + 5;
                                                        }
                                                        else
                                                        {
                                                            dstspe = Math.Sqrt(tempreal1.x * tempreal1.x + tempreal1.y * tempreal1.y) * 2 + 5;
                                                        }

                                                        // The linking path is built from the two-point list
                                                        // and passes 0 where the flank paths pass Flda; it
                                                        // is then run through GearClpx.
                                                        GearHelp.gearpath(ref pnts2, gearData.gear2, ref cq_Prbs112, gear_csy, ref npt_L2, edge,
                                                        dstspe, 0, -1, "N", "N",
                                                        0, 0, 0, 3, "N", "N");
                                                        if (IsPathPointsEmpty(npt_L2))
                                                        {
                                                            return;
                                                        }
                                                        GearHelp.GearClpx(ref npt_L2, ref npt_L2, 0, 3);
                                                    }

                                                    // Each entry is written in a fixed order: tip and
                                                    // probe, approach move, rotary scan using the helix
                                                    // diameter, then retract move.
                                                    GearHelp.AddTipAndProbe(commands, points[a].cq_Prb, false);
                                                    GearHelp.AddMovePoint(commands, points[a].move1);
                                                    GearHelp.InsertRotateScan(commands, points[a].FeatureName, points[a].start, points[a].end, points[a].dir, points[a].plndir, gearData.Helix.Diameter.Value, _simulate);
                                                    GearHelp.AddMovePoint(commands, points[a].move2);

                                                    // This entry's retract move and probe become the
                                                    // chained state for the next entry and, after the
                                                    // loop, for the right flank; GearDataModel.prbIndex
                                                    // follows the probe id.
                                                    cq_NptMove = points[a].move2;
                                                    cq_PrbMove = points[a].cq_Prb;
                                                    GearDataModel.prbIndex = cq_PrbMove.prbidi;

                                                }
                                            }
                                            else
                                            {
                                                // Vertical placement: in a real run a clearance
                                                // plane comes first. The Defined mode then uses
                                                // GearPrbxDefined, and other modes compute probe
                                                // assignments with GearPrbx before generating with
                                                // the overload that takes ORI_APT.
                                                if (!_simulate)
                                                {
                                                    GearHelp.AddClearancePlane(pcdlrnAPP.ActivePartProgram.Commands);
                                                }
                                                if (gearData.Helix.MeasurementMode == EnumHelper<GearScanType>.GetDescription(GearScanType.Defined) ||
                                                    gearData.Helix.MeasurementMode.ToUpper() == GearScanType.Defined.ToString())
                                                {
                                                    GearHelp.GearPrbxDefined(ref pnts1, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                    cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);
                                                }
                                                else
                                                {
                                                    // The first GearPrbx overload returns the probe
                                                    // assignment that the second overload receives as
                                                    // prbs2 together with the probe list and chained
                                                    // state.
                                                    var prbs2 = GearHelp.GearPrbx(ref pnts1, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value);

                                                    GearHelp.GearPrbx(ref ORI_APT, ref pnts1, ref npt_L,
                                                        gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                        cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value,
                                                            commands, gearData, featureName,
                                                            cq_Prbs, ref cq_NptMove, ref cq_PrbMove, prbs2, _units, _simulate);
                                                }

                                            }

                                            // The right flank chains from wherever the left-flank
                                            // scans finished, taking a from RES_R[0].
                                            if (cq_NptMove != null)
                                            {

                                                var cq_NptMove_R = new CpointD
                                                {
                                                    x = cq_NptMove.reafld[0],
                                                    y = cq_NptMove.reafld[1],
                                                    z = cq_NptMove.reafld[2],
                                                    u = cq_NptMove.reafld[3],
                                                    v = cq_NptMove.reafld[4],
                                                    w = cq_NptMove.reafld[5],
                                                    a = RES_R[0].a,
                                                };
                                                RES_R.Add(cq_NptMove_R);
                                                if (cq_PrbMove != null)
                                                {
                                                    cq_Prbs1.Clear();
                                                    cq_Prbs1.AddRange(cq_Prbs);
                                                    cq_Prbs1.Add(cq_PrbMove);
                                                }
                                                GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R, edge,
                                                    refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                    0, 0, 0, 1, "N", "Y");
                                                if (IsPathPointsEmpty(npt_R))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                            }
                                            else
                                            {

                                                // Without any previous move the right path is built
                                                // from plain cq_Prbs.
                                                GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "N");
                                                if (IsPathPointsEmpty(npt_R))
                                                {
                                                    return;
                                                }
                                                GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                            }


                                            featureName = "LEA_MR01(" + tooths[m] + ")";

                                            // Right-flank split inputs are reset, and refStep1 is
                                            // again set to 0 before the split.
                                            pnts1 = new List<CpointD>();
                                            cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                            refStep1 = refStep;
                                            refStep1 = 0;
                                            points = new List<ScanModel>();

                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                            {

                                                // The right path is split by GearPrbx0609 and
                                                // written in the same per-entry order as the left.
                                                GearHelp.GearPrbx0609(ref pnts1, ref npt_R, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, disx3, featureName,
                                                cq_Prbs, ref points, _units);

                                                for (var a = 0; a < points.Count; a++)
                                                {
                                                    bool isEnd = false;
                                                    if (cq_NptMove != null)
                                                    {
                                                        var prb1 = cq_Prbs.Where(x => x.prbidi == cq_PrbMove.prbidi).FirstOrDefault();
                                                        var prb2 = cq_Prbs.Where(x => x.prbidi == points[a].cq_Prb.prbidi).FirstOrDefault();
                                                        // Here the WORM_MOVE result goes into d and isEnd is
                                                        // not assigned, so the linking path below depends
                                                        // only on whether a previous move exists.
                                                        var d = GearHelp.WORM_MOVE(prb1.prbidi, prb2.prbidi, bts, commands, prb1, prb2, _simulate);
                                                    }
                                                    else
                                                    {
                                                        if (a != 0)
                                                        {
                                                            var prb1 = cq_Prbs.Where(x => x.prbidi == points[a - 1].cq_Prb.prbidi).FirstOrDefault();
                                                            var prb2 = cq_Prbs.Where(x => x.prbidi == points[a].cq_Prb.prbidi).FirstOrDefault();
                                                            var d = GearHelp.WORM_MOVE(prb1.prbidi, prb2.prbidi, bts, commands, prb1, prb2, _simulate);
                                                        }
                                                    }

                                                    if (!isEnd && cq_NptMove != null)
                                                    {
                                                        var cq_Prbs122 = new List<Gear_prb>();
                                                        // Same probe-set choice as for the left flank: ids
                                                        // 11 to 14 load prbsMulti, other ids load
                                                        // prbsMulti2.
                                                        if (points[a].cq_Prb.prbidi >= 11 && points[a].cq_Prb.prbidi <= 14)
                                                        {
                                                            Gear_prb.SetSize(ref cq_Prbs122, prbsMulti.Length);
                                                            var list1 = new List<string>();
                                                            foreach (var item in prbsMulti)
                                                            {
                                                                list1.Add(item);
                                                            }
                                                            gear_Prb.CovertGearPth(ref cq_Prbs122, list1.ToArray(), _units);
                                                        }
                                                        else
                                                        {
                                                            Gear_prb.SetSize(ref cq_Prbs122, prbsMulti2.Length);
                                                            var list2 = new List<string>();
                                                            foreach (var item in prbsMulti2)
                                                            {
                                                                list2.Add(item);
                                                            }
                                                            gear_Prb.CovertGearPth(ref cq_Prbs122, list2.ToArray(), _units);
                                                        }
                                                        var tempreal = new CpointD()
                                                        {
                                                            x = cq_NptMove.reafld[0],
                                                            y = cq_NptMove.reafld[1],
                                                            z = cq_NptMove.reafld[2],
                                                            u = cq_NptMove.reafld[3],
                                                            v = cq_NptMove.reafld[4],
                                                            w = cq_NptMove.reafld[5],
                                                        };

                                                        var dis1 = tempreal.x * tempreal.x + tempreal.y * tempreal.y;

                                                        var tempreal1 = new CpointD()
                                                        {
                                                            x = points[a].move1.pnt[0],
                                                            y = points[a].move1.pnt[1],
                                                            z = points[a].move1.pnt[2],
                                                            u = points[a].move1.dir[0],
                                                            v = points[a].move1.dir[1],
                                                            w = points[a].move1.dir[2],
                                                        };

                                                        double dis2 = tempreal1.x * tempreal1.x + tempreal1.y * tempreal1.y;
                                                        List<CpointD> pnts2 = new List<CpointD>
                                                        {
                                                            tempreal,
                                                            tempreal1
                                                        };
                                                        List<Gear_npt> npt_L2 = new List<Gear_npt>();
                                                        double dstspe = 0;
                                                        // The same rule as on the left: the larger XY
                                                        // radius, doubled plus 5, becomes the step of the
                                                        // linking path.
                                                        if (dis1 > dis2)
                                                        {
                                                            dstspe = Math.Sqrt(tempreal.x * tempreal.x + tempreal.y * tempreal.y) * 2 + 5;
                                                        }
                                                        else
                                                        {
                                                            dstspe = Math.Sqrt(tempreal1.x * tempreal1.x + tempreal1.y * tempreal1.y) * 2 + 5;
                                                        }


                                                        GearHelp.gearpath(ref pnts2, gearData.gear2, ref cq_Prbs122, gear_csy, ref npt_L2, edge,
                                                        dstspe, 0, -1, "N", "N",
                                                        0, 0, 0, 3, "N", "N");
                                                        if (IsPathPointsEmpty(npt_L2))
                                                        {
                                                            return;
                                                        }
                                                        GearHelp.GearClpx(ref npt_L2, ref npt_L2, 0, 3);
                                                    }

                                                    // Same write order as the left flank: tip, approach,
                                                    // rotary scan, retract.
                                                    GearHelp.AddTipAndProbe(commands, points[a].cq_Prb, false);
                                                    GearHelp.AddMovePoint(commands, points[a].move1);
                                                    GearHelp.InsertRotateScan(commands, points[a].FeatureName, points[a].start, points[a].end, points[a].dir, points[a].plndir, gearData.Helix.Diameter.Value, _simulate);
                                                    GearHelp.AddMovePoint(commands, points[a].move2);

                                                    // The chained state is updated after every
                                                    // right-flank entry, so the pitch block starts from
                                                    // the last one written.
                                                    cq_NptMove = points[a].move2;
                                                    cq_PrbMove = points[a].cq_Prb;
                                                    GearDataModel.prbIndex = cq_PrbMove.prbidi;

                                                }
                                            }
                                            else
                                            {
                                                // The vertical right flank uses the same
                                                // Defined-or-GearPrbx choice as the left flank.
                                                if (gearData.Helix.MeasurementMode == EnumHelper<GearScanType>.GetDescription(GearScanType.Defined) ||
                                                    gearData.Helix.MeasurementMode.ToUpper() == GearScanType.Defined.ToString())
                                                {
                                                    GearHelp.GearPrbxDefined(ref pnts1, ref npt_R, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                                    cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);
                                                }
                                                else
                                                {
                                                    var prbs2 = GearHelp.GearPrbx(ref pnts1, ref npt_R, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                            cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value);
                                                    GearHelp.GearPrbx(ref ORI_APT, ref pnts1, ref npt_R, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                            cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value,
                                                commands, gearData, featureName,
                                                cq_Prbs, ref cq_NptMove, ref cq_PrbMove, prbs2, _units, _simulate);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For other multi-probe cases both flank paths are
                                            // built first; the helix scan settings are applied
                                            // after them, just before the two features are
                                            // created.
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 3, "N", "N");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);
                                            GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 3, "N", "N");
                                            if (IsPathPointsEmpty(npt_R))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 0);

                                            // The scan settings are applied only after both paths
                                            // exist, so a failed path returns before they are
                                            // written.
                                            SetScanMoveAndDensity(commands, gearData.gear10.Fldj.ToString(), gearData.gear10.Fldk.ToString(), _simulate);
                                            var featureName = "LEA_ML01(" + tooths[m] + ")";
                                            CreatBasicScanMultiHelix(ref npt_L, ref cq_Prbs,
                                                true, true, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, false, gearData, _units, _simulate);

                                            featureName = "LEA_MR01(" + tooths[m] + ")";
                                            CreatBasicScanMultiHelix(ref npt_R, ref cq_Prbs,
                                                false, false, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, false, gearData, _units, _simulate);
                                        }
                                    }
                                    else
                                    {
                                        // Without multi-probe, the helix flanks go straight to
                                        // CreatBasicScan using the gear10 scan settings.
                                        SetScanMoveAndDensity(commands, gearData.gear10.Fldj.ToString(), gearData.gear10.Fldk.ToString(), _simulate);
                                        var featureName = "LEA_ML01(" + tooths[m] + ")";
                                        CreatBasicScan(RES_L, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, _units, _simulate);

                                        featureName = "LEA_MR01(" + tooths[m] + ")";
                                        CreatBasicScan(RES_R, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, _units, _simulate);
                                    }
                                }
                                else // Touch
                                {
                                    // Touch helix: non-straight external gears use GearPrbxTouch
                                    // on each flank with the same chaining as the scanning case.
                                    // Other gears use CreatBasicScanMultiHelix with true after the
                                    // mode.
                                    SetScanMoveAndDensity(commands, gearData.gear10.Fldj.ToString(), gearData.gear10.Fldk.ToString(), _simulate);

                                    if (gearData.Parameter.FlankDirection != "Straight" && gearData.Parameter.GearInEx == "External")
                                    {
                                        // The left touch path is chained only for horizontal
                                        // placement with a previous move; otherwise it is built
                                        // from plain cq_Prbs.
                                        if (cq_NptMove != null && gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                        { 
                                            var cq_NptMove_L = new CpointD
                                            {
                                                x = cq_NptMove.reafld[0],
                                                y = cq_NptMove.reafld[1],
                                                z = cq_NptMove.reafld[2],
                                                u = cq_NptMove.reafld[3],
                                                v = cq_NptMove.reafld[4],
                                                w = cq_NptMove.reafld[5],
                                                a = RES_L[0].a,
                                            };
                                            RES_L.Add(cq_NptMove_L);
                                            if (cq_PrbMove != null)
                                            {
                                                cq_Prbs1.Clear();
                                                cq_Prbs1.AddRange(cq_Prbs);
                                                cq_Prbs1.Add(cq_PrbMove);
                                            }
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                        }
                                        else
                                        {
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "N");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 2);
                                        }
                                        var featureName = "LEA_ML01(" + tooths[m] + ")";

                                        List<CpointD> pnts1 = new List<CpointD>();
                                        // cir and a zero refStep1 are handed to GearPrbxTouch,
                                        // matching the scanning helpers.
                                        double cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                        double refStep1 = refStep;
                                        refStep1 = 0;


                                        // In a real run a clearance plane is added before the
                                        // left-flank touch points, whatever the placement.
                                        if (!_simulate)
                                        {
                                            GearHelp.AddClearancePlane(pcdlrnAPP.ActivePartProgram.Commands);
                                        }
                                        // GearPrbxTouch writes the left touch feature and updates
                                        // cq_NptMove and cq_PrbMove, which the right flank then
                                        // chains from.
                                        GearHelp.GearPrbxTouch(ref pnts1, ref npt_L, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                            cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);

                                        // The right touch path chains from the left flank's last
                                        // retract point when there is one.
                                        if (cq_NptMove != null)
                                        {
                                            var cq_NptMove_R = new CpointD
                                            {
                                                x = cq_NptMove.reafld[0],
                                                y = cq_NptMove.reafld[1],
                                                z = cq_NptMove.reafld[2],
                                                u = cq_NptMove.reafld[3],
                                                v = cq_NptMove.reafld[4],
                                                w = cq_NptMove.reafld[5],
                                                a = RES_R[0].a,
                                            };
                                            RES_R.Add(cq_NptMove_R);
                                            if (cq_PrbMove != null)
                                            {
                                                cq_Prbs1.Clear();
                                                cq_Prbs1.AddRange(cq_Prbs);
                                                cq_Prbs1.Add(cq_PrbMove);
                                            }
                                            GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_R, edge,
                                                refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                                0, 0, 0, 1, "N", "Y");
                                            if (IsPathPointsEmpty(npt_R))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                        }
                                        else
                                        {
                                            GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge,
                                            refStep, gearData.gear2.Flda, -0.05, "N", "N",
                                            0, 0, 0, 1, "N", "N");
                                            if (IsPathPointsEmpty(npt_R))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 2);
                                        }

                                        featureName = "LEA_MR01(" + tooths[m] + ")";

                                        pnts1 = new List<CpointD>();
                                        cir = Math.PI * gear2.Fldb * gear2.Flda / GearHelp.Sind(gear2.Flde);
                                        refStep1 = refStep;
                                        refStep1 = 0;

                                        // The right touch feature is written under
                                        // "LEA_MR01(tooth)" with the same helix inputs.
                                        GearHelp.GearPrbxTouch(ref pnts1, ref npt_R, gearData.gear10.Fldj, gearData.gear10.Fldk,
                                            cir, flany, refStep1, gearData.MeasurementConfig.HorizontalProbeDiameter.Value, commands, gearData, featureName,
                                                    cq_Prbs, ref cq_NptMove, ref cq_PrbMove, gearData.gear10, gearData.Helix.MeasurementMode, _units, _simulate);
                                    }
                                    else
                                    {
                                        // Straight or internal touch helix: both paths are built
                                        // first and then created without chaining, with true after
                                        // the mode.
                                        GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                            refStep, gearData.gear2.Flda, -1, "N", "N",
                                            0, 0, 0, 3, "N", "N");
                                        if (IsPathPointsEmpty(npt_L))
                                        {
                                            return;
                                        }
                                        GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 0);
                                        GearHelp.gearpath(ref RES_R, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_R, edge,
                                            refStep, gearData.gear2.Flda, -1, "N", "N",
                                            0, 0, 0, 3, "N", "N");
                                        if (IsPathPointsEmpty(npt_R))
                                        {
                                            return;
                                        }
                                        GearHelp.GearClpx(ref npt_R, ref npt_R, 0, 0);
                                        var featureName = "LEA_ML01(" + tooths[m] + ")";
                                        CreatBasicScanMultiHelix(ref npt_L, ref cq_Prbs,
                                            true, true, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, true, gearData, _units, _simulate);

                                        featureName = "LEA_MR01(" + tooths[m] + ")";
                                        CreatBasicScanMultiHelix(ref npt_R, ref cq_Prbs,
                                            false, false, featureName, flank, MeasType.Helix, gearData.Helix.MeasurementMode, true, gearData, _units, _simulate);
                                    }
                                }
                            }
                        }

                        // Pitch
                        if (gearData.PitchAndRunout.MeasureEnabled.Value)
                        {
                            // Pitch for the non-rotary branch runs once after all teeth; the same
                            // cancel checks and GRPPITCH group handling apply.
                            if (_cancellationToken.IsCancellationRequested)
                            {
                                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                                return;
                            }

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            _reportProgress?.Invoke(Resources.Progress_Pitch);
                            _currentFeatureContext = Resources.Progress_Pitch;

                            if (IsCancelled())
                            {
                                ShowPcdmis();
                                return;
                            }

                            if (!_simulate)
                            {
                                enbCommand = commands.Add(PCDLRN.OBTYPE.EW_GROUP_START, true);
                                enbCommand.Marked = true;
                                enbCommand.PutText("GRPPITCH", PCDLRN.ENUM_FIELD_TYPES.ID, 0);

                                if (gearData.PitchAndRunout.MeasProgramExpand.Value)
                                {
                                    enbCommand.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                                }
                                else
                                {
                                    enbCommand.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                                }
                            }

                            // Fresh point lists for pitch; the last probe id is kept in
                            // pitchTipPrbIndex before the probe lists change.
                            ele = new Gear_ele();
                            RES_L = new List<CpointD>();
                            RES_R = new List<CpointD>();

                            if (cq_PrbMove != null)
                            {
                                pitchTipPrbIndex = cq_PrbMove.prbidi;
                            }
                            else
                            {
                                pitchTipPrbIndex = 0;
                            }

                            GearDataModel.gearPitchNum = 0;

                            // The same angle between tooth positions as in the rotary pitch: 18
                            // degrees, ≈ 0.3142 rad, for Flda 20, negated for clockwise.
                            refangle = 0;
                            if (gearData.Parameter.MeasurementDirection != "Clockwise")
                            {
                                refangle = (360 / gearData.gear2.Flda) / 180 * Math.PI;
                            }
                            else
                            {
                                refangle = -(360 / gearData.gear2.Flda) / 180 * Math.PI;
                            }

                            // Single-probe pitch on a gear whose gear2.FldB is "S". Vertical
                            // placement uses prbsVertical and the single-point creators; any other
                            // placement uses prbsMulti with a tooth list.
                            if (!gearData.MeasurementConfig.PitchMultiProbe.Value && gearData.gear2.FldB == "S")
                            {
                                if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                                {
                                    // One pitch pass per height. GearGen is called first for tooth
                                    // 1 at that height, with gear40.FldJ in the gearBase position.
                                    for (int a = 1; a <= pitchPoints.Length; a++)
                                    {
                                        gearData.gear40.Fldh = Convert.ToDouble(pitchPoints[a - 1]);
                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                        gearData.gear64, "6", gearData.gear40, 1, gearData, _units);

                                        var npt_L = new List<Gear_npt>();

                                        // The probe list is reloaded from prbsVertical for every
                                        // height.
                                        Gear_prb.SetSize(ref cq_Prbs, prbsVertical.Length);
                                        gear_Prb.CovertGearPth(ref cq_Prbs, prbsVertical, _units);

                                        if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                        {
                                            // For the LEGACY PC type every tooth position is
                                            // collected into RES_LS and handed to
                                            // CreateSinglePitchPointRotate; continue skips the
                                            // non-legacy code for this height.
                                            if (_pCType == PCType.LEGACY)
                                            {
                                                RES_LS = new List<CpointD>();
                                                for (int f = 0; f < gearData.gear2.Flda; f++)
                                                {
                                                    var angle = refangle * f;
                                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                    gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                    GearHelp.GetResL(ref RES_L, angle);
                                                    RES_LS.AddRange(RES_L);
                                                }
                                                GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 1, "N", "N");
                                                if (IsPathPointsEmpty(npt_L))
                                                {
                                                    return;
                                                }

                                                // The height index a is passed only when there is
                                                // more than one height; a single height passes 0,
                                                // the same rule as in the rotary pitch.
                                                if (pitchPoints.Length > 1)
                                                {
                                                    CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, null, a, null, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, null, 0, null, _units, _simulate);
                                                }
                                                if (IsProbeAssignmentFailed())
                                                {
                                                    return;
                                                }
                                                continue;
                                            }
                                            // For other PC types only the tooth-1 points in RES_L
                                            // go into the path, and CreateStraightPitchPoint
                                            // receives NumberOfTeeth and assign. After it, the
                                            // negated check goes on to the next height on success
                                            // and returns on failure.
                                            GearHelp.gearpath(ref RES_L, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 3, "N", "N");
                                            if (IsPathPointsEmpty(npt_L))
                                            {
                                                return;
                                            }
                                            GearHelp.GearClpx(ref npt_L, ref npt_L, 0, 3);
                                            if (pitchPoints.Length > 1)
                                            {
                                                CreateStraightPitchPoint(pcdlrnAPP, cq_Prbs, npt_L, gearData.Parameter.NumberOfTeeth.Value, assign, a, gearData, _units, _simulate);
                                            }
                                            else
                                            {
                                                CreateStraightPitchPoint(pcdlrnAPP, cq_Prbs, npt_L, gearData.Parameter.NumberOfTeeth.Value, assign, 0, gearData, _units, _simulate);
                                            }
                                            if (!IsProbeAssignmentFailed())
                                            {
                                                continue;
                                            }
                                            return;
                                        }

                                        // Segmented vertical pitch parses the ranges again for
                                        // every height, with the same "1-3,7-8" format and the
                                        // same exceptions on malformed entries.
                                        string[] segmentedParsplit = gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(',');
                                        List<int> segmentedTeeth = new List<int>();
                                        for (int sp = 0; sp < segmentedParsplit.Length; sp++)
                                        {
                                            string[] filRangeTeeth = segmentedParsplit[sp].Split('-');
                                            int startTooth = Convert.ToInt32(filRangeTeeth[0]);
                                            int endTooth = Convert.ToInt32(filRangeTeeth[1]);
                                            for (int tooth = startTooth; tooth <= endTooth; tooth++)
                                            {
                                                segmentedTeeth.Add(tooth);
                                            }
                                        }

                                        // Only positions whose 1-based number is in the ranges are
                                        // turned and collected; the path is then built from
                                        // RES_LS.
                                        RES_LS = new List<CpointD>();
                                        for (int f = 0; f < gearData.gear2.Flda; f++)
                                        {
                                            var angle = refangle * f;
                                            var t = f + 1;

                                            if (segmentedTeeth.Contains(t))
                                            {
                                                GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                GearHelp.GetResL(ref RES_L, angle);
                                                RES_LS.AddRange(RES_L);
                                            }
                                        }

                                        GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 1, "N", "N");
                                        if (IsPathPointsEmpty(npt_L))
                                        {
                                            return;
                                        }

                                        // segmentedTeeth is passed so the creator receives the
                                        // selected tooth numbers along with the path.
                                        if (pitchPoints.Length > 1)
                                        {
                                            CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, segmentedTeeth, a, null, _units, _simulate);
                                        }
                                        else
                                        {
                                            CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, segmentedTeeth, 0, null, _units, _simulate);
                                        }
                                        if (IsProbeAssignmentFailed())
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Single-probe pitch with non-vertical placement: prbsMulti is
                                    // reloaded per height and an explicit tooth list is always
                                    // built.
                                    for (int a = 1; a <= pitchPoints.Length; a++)
                                    {
                                        gearData.gear40.Fldh = Convert.ToDouble(pitchPoints[a - 1]);
                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                        gearData.gear64, "6", gearData.gear40, 1, gearData, _units);

                                        var npt_L = new List<Gear_npt>();

                                        Gear_prb.SetSize(ref cq_Prbs, prbsMulti.Length);
                                        gear_Prb.CovertGearPth(ref cq_Prbs, prbsMulti, _units);

                                        // SegmentedToothRange must be non-null here even for
                                        // full-tooth measurement, because Replace is called before
                                        // the full-tooth check.
                                        string[] segmentedParsplit = gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(',');
                                        List<int> segmentedTeeth = new List<int>();
                                        // Full-tooth measurement fills segmentedTeeth with 1
                                        // through NumberOfTeeth, e.g. 1 to 20 for 20 teeth, so one
                                        // selection loop serves both cases.
                                        if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                        {
                                            int numberOfTeeth = (int)gearData.Parameter.NumberOfTeeth.Value;
                                            for (int sp = 1; sp <= numberOfTeeth; sp++)
                                            {
                                                segmentedTeeth.Add(sp);
                                            }
                                        }
                                        else
                                        {
                                            for (int sp = 0; sp < segmentedParsplit.Length; sp++)
                                            {
                                                string[] filRangeTeeth = segmentedParsplit[sp].Split('-');
                                                int startTooth = Convert.ToInt32(filRangeTeeth[0]);
                                                int endTooth = Convert.ToInt32(filRangeTeeth[1]);
                                                for (int tooth = startTooth; tooth <= endTooth; tooth++)
                                                {
                                                    segmentedTeeth.Add(tooth);
                                                }
                                            }
                                        }
                                        RES_LS = new List<CpointD>();
                                        for (int f = 0; f < gearData.gear2.Flda; f++)
                                        {
                                            var angle = refangle * f;
                                            var t = f + 1;

                                            if (segmentedTeeth.Contains(t))
                                            {
                                                GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                GearHelp.GetResL(ref RES_L, angle);
                                                RES_LS.AddRange(RES_L);
                                            }
                                        }

                                        // The path for the selected positions passes the literal
                                        // "N" for the rotary flag and 1 for the count argument, as
                                        // in the vertical segmented case.
                                        GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 1, "N", "N");
                                        if (IsPathPointsEmpty(npt_L))
                                        {
                                            return;
                                        }

                                        if (pitchPoints.Length > 1)
                                        {
                                            CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, segmentedTeeth, a, null, _units, _simulate);
                                        }
                                        else
                                        {
                                            CreateSinglePitchPointRotate(pcdlrnAPP, cq_Prbs, npt_L, false, segmentedTeeth, 0, null, _units, _simulate);
                                        }
                                        if (IsProbeAssignmentFailed())
                                        {
                                            return;
                                        }

                                    }
                                }

                            }
                            else
                            {
                                // sq is true for any probe mode other than "Fixed Probe". It goes
                                // to the DuoS422 creator and is set back to false before the
                                // vertical DuoS calls.
                                bool sq = false;
                                if (gearData.MeasurementConfig.ProbeMode != "Fixed Probe")
                                {
                                    sq = true;
                                }

                                // Two-probe pitch needs PitchMultiProbe and a non-empty
                                // Probe2Name. Without them, horizontal placement takes the single
                                // whole-gear path below and other placements the per-height
                                // prbsMulti path.
                                if (gearData.MeasurementConfig.PitchMultiProbe.Value && !string.IsNullOrEmpty(gearData.MeasurementConfig.Probe2Name))
                                {
                                    for (int a = 1; a <= pitchPoints.Length; a++)
                                    {
                                        {
                                            gearData.gear40.Fldh = Convert.ToDouble(pitchPoints[a - 1]);

                                            // RES_LS for this height holds every position (full
                                            // tooth) or only the selected ones, exactly as in the
                                            // rotary pitch.
                                            if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                            {
                                                RES_LS = new List<CpointD>();
                                                for (int x = 0; x < gearData.gear2.Flda; x++)
                                                {
                                                    var angle = refangle * x;
                                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                      gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                    GearHelp.GetResL(ref RES_L, angle);
                                                    RES_LS.AddRange(RES_L);
                                                }
                                            }
                                            else
                                            {
                                                string[] segmentedParsplit = gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(',');
                                                List<int> segmentedTeeth = new List<int>();
                                                for (int sp = 0; sp < segmentedParsplit.Length; sp++)
                                                {
                                                    string[] filRangeTeeth = segmentedParsplit[sp].Split('-');
                                                    int startTooth = Convert.ToInt32(filRangeTeeth[0]);
                                                    int endTooth = Convert.ToInt32(filRangeTeeth[1]);
                                                    for (int tooth = startTooth; tooth <= endTooth; tooth++)
                                                    {
                                                        segmentedTeeth.Add(tooth);
                                                    }
                                                }

                                                RES_LS = new List<CpointD>();
                                                for (int f = 0; f < gearData.gear2.Flda; f++)
                                                {
                                                    var angle = refangle * f;
                                                    var t = f + 1;

                                                    if (segmentedTeeth.Contains(t))
                                                    {
                                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                        gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                        GearHelp.GetResL(ref RES_L, angle);
                                                        RES_LS.AddRange(RES_L);
                                                    }
                                                }
                                            }

                                            var npt_L1 = new List<Gear_npt>();

                                            var list1 = new List<string>();
                                            foreach (var item in prbsMulti)
                                            {
                                                list1.Add(item);
                                            }
                                            foreach (var item in prbsMulti2)
                                            {
                                                list1.Add(item);
                                            }

                                            // A first path is built with the merged list,
                                            // prbsMulti then prbsMulti2, so gearpath can place
                                            // each point on whichever of those probes it selects.
                                            Gear_prb.SetSize(ref cq_Prbs, list1.Count);
                                            gear_Prb.CovertGearPth(ref cq_Prbs, list1.ToArray(), _units);

                                            // gearPitchNum is reset again for each height, just
                                            // before the merged path is built.
                                            GearDataModel.gearPitchNum = 0;

                                            GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L1, edge,
                                            refStep, gearData.gear2.Flda, -1, "N", "N",
                                            0, 0, 0, 3, "N", "N");
                                            if (IsPathPointsEmpty(npt_L1))
                                            {
                                                return;
                                            }

                                            // Only PRB entries are kept. The move entries of this
                                            // first pass are dropped and recreated when each probe
                                            // group gets its own path.
                                            npt_L1 = npt_L1.Where(x => x.typ == "PRB").ToList();

                                            var cq_Prbs11 = new List<CpointD>();
                                            var cq_Prbs12 = new List<CpointD>();
                                            var cq_Prbs13 = new List<CpointD>();
                                            // Each probing point becomes a CpointD carrying the
                                            // horizontal probe diameter in b and its pitchNum. Ids
                                            // 11 to 14 go to the first group and the rest to the
                                            // second, while cq_Prbs13 keeps every point for the
                                            // pitchNum lookups below.
                                            for (int x = 0; x < npt_L1.Count; x++)
                                            {
                                                CpointD rightR_pnt = new CpointD();
                                                rightR_pnt.x = npt_L1[x].reafld[0];
                                                rightR_pnt.y = npt_L1[x].reafld[1];
                                                rightR_pnt.z = npt_L1[x].reafld[2];
                                                rightR_pnt.u = npt_L1[x].reafld[3];
                                                rightR_pnt.v = npt_L1[x].reafld[4];
                                                rightR_pnt.w = npt_L1[x].reafld[5];
                                                rightR_pnt.b = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                                                rightR_pnt.pitchNum = npt_L1[x].pitchNum;
                                                if (npt_L1[x].prbidi == 11 || npt_L1[x].prbidi == 12 || npt_L1[x].prbidi == 13 || npt_L1[x].prbidi == 14)
                                                {
                                                    cq_Prbs11.Add(rightR_pnt);
                                                    cq_Prbs13.Add(rightR_pnt);
                                                }
                                                else
                                                {
                                                    cq_Prbs12.Add(rightR_pnt);
                                                    cq_Prbs13.Add(rightR_pnt);
                                                }
                                            }

                                            List<Gear_npt> npt_L3 = new List<Gear_npt>();
                                            List<Gear_npt> npt_L4 = new List<Gear_npt>();

                                            // list2 holds only the prbsMulti names and list3 only
                                            // the prbsMulti2 names; each group's path is built
                                            // with its own list.
                                            var list2 = new List<string>();
                                            var list3 = new List<string>();
                                            foreach (var item in prbsMulti)
                                            {
                                                list2.Add(item);
                                            }
                                            foreach (var item in prbsMulti2)
                                            {
                                                list3.Add(item);
                                            }
                                            Gear_prb.SetSize(ref cq_Prbs, list2.Count);
                                            gear_Prb.CovertGearPth(ref cq_Prbs, list2.ToArray(), _units);
                                            // Horizontal placement loads the merged list again and
                                            // chains from the last retract point, using its pnt
                                            // and dir instead of reafld as elsewhere.
                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal") 
                                            {
                                                list1 = new List<string>();
                                                foreach (var item in prbsMulti)
                                                {
                                                    list1.Add(item);
                                                }
                                                foreach (var item in prbsMulti2)
                                                {
                                                    list1.Add(item);
                                                }
                                                Gear_prb.SetSize(ref cq_Prbs, list1.Count);
                                                gear_Prb.CovertGearPth(ref cq_Prbs, list1.ToArray(), _units);

                                                if (cq_NptMove != null)
                                                {
                                                    var cq_NptMove_L = new CpointD
                                                    {
                                                        x = cq_NptMove.pnt[0],
                                                        y = cq_NptMove.pnt[1],
                                                        z = cq_NptMove.pnt[2],
                                                        u = cq_NptMove.dir[0],
                                                        v = cq_NptMove.dir[1],
                                                        w = cq_NptMove.dir[2],
                                                        a = RES_L[0].a,
                                                    };
                                                    cq_Prbs11.Add(cq_NptMove_L);
                                                    if (cq_PrbMove != null)
                                                    {
                                                        cq_Prbs1.Clear();
                                                        cq_Prbs1.AddRange(cq_Prbs);
                                                        cq_Prbs1.Add(cq_PrbMove);
                                                    }
                                                    // The chained first-group path passes an extra false
                                                    // argument that the flank paths leave out, and "Y"
                                                    // as the chaining flag.
                                                    GearHelp.gearpath(ref cq_Prbs11, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L3, edge,
                                                        refStep, gearData.gear2.Flda, -1, "N", "N",
                                                        0, 0, 0, 1, "N", "Y", false);
                                                    if (IsPathPointsEmpty(npt_L3))
                                                    {
                                                        return;
                                                    }

                                                    // npt_L5 holds the same Gear_npt objects as npt_L3,
                                                    // because Gear_npt is a reference type (its prbidi
                                                    // is changed through a foreach variable below).
                                                    // Setting pitchNum here therefore also updates
                                                    // npt_L3.
                                                    var npt_L5 = new List<Gear_npt>();

                                                    npt_L5.AddRange(npt_L3);
                                                    for (int x = 0; x < npt_L5.Count; x++)
                                                    {
                                                        if (npt_L5[x].typ == "PRB")
                                                        {
                                                            var xx = npt_L5[x].reafld[0];
                                                            var yy = npt_L5[x].reafld[1];
                                                            var zz = npt_L5[x].reafld[2];
                                                            var uu = npt_L5[x].reafld[3];
                                                            var vv = npt_L5[x].reafld[4];
                                                            var ww = npt_L5[x].reafld[5];
                                                            // pitchNum is recovered by exact comparison of all
                                                            // six coordinates with cq_Prbs13. A coordinate that
                                                            // differs even slightly makes the lookup fail, shows
                                                            // a message and stops generation.
                                                            var rightR_pnt1 = cq_Prbs13.Where(t => (t.x == xx && t.y == yy && t.z == zz
                                                            && t.u == uu && t.v == vv && t.w == ww)).FirstOrDefault();
                                                            if (rightR_pnt1 != null)
                                                            {
                                                                npt_L5[x].pitchNum = rightR_pnt1.pitchNum;
                                                            }
                                                            else
                                                            {
                                                                var msg1 = Resources.Routine_CreatePitchFailed;
                                                                var tip1 = Resources.Common_Tip;
                                                                StyledMessageBox.Show(msg1, tip1);
                                                                return;
                                                            }
                                                        }
                                                    }

                                                    // The chained first group is written right away by
                                                    // the DuoS422 creator with sq and bts.
                                                    CreateMultiPitchPointDuoS422(pcdlrnAPP, cq_Prbs, npt_L3, sq, bts, gearData, _units, _simulate);
                                                }
                                                else
                                                {

                                                    // Without a previous move the first-group path is
                                                    // built from plain cq_Prbs with "N" as the chaining
                                                    // flag.
                                                    GearHelp.gearpath(ref cq_Prbs11, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L3, edge,
                                                    refStep, gearData.gear2.Flda, -1, "N", "N",
                                                    0, 0, 0, 1, "N", "N", false);
                                                    if (IsPathPointsEmpty(npt_L3))
                                                    {
                                                        return;
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                // Vertical placement builds the first-group path
                                                // from prbsMulti alone, without chaining.
                                                GearHelp.gearpath(ref cq_Prbs11, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L3, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 1, "N", "N", false);
                                                if (IsPathPointsEmpty(npt_L3))
                                                {
                                                    return;
                                                }
                                            }

                                            // Second group: cq_Prbs is reloaded from prbsMulti2
                                            // before its path is built.
                                            Gear_prb.SetSize(ref cq_Prbs, list3.Count);
                                            gear_Prb.CovertGearPth(ref cq_Prbs, list3.ToArray(), _units);
                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                            {
                                                list1 = new List<string>();
                                                foreach (var item in prbsMulti)
                                                {
                                                    list1.Add(item);
                                                }
                                                foreach (var item in prbsMulti2)
                                                {
                                                    list1.Add(item);
                                                }
                                                Gear_prb.SetSize(ref cq_Prbs, list1.Count);
                                                gear_Prb.CovertGearPth(ref cq_Prbs, list1.ToArray(), _units);
                                                if (cq_NptMove != null)
                                                {
                                                    // The second group chains from the same retract
                                                    // point, and its a value also comes from RES_L[0].
                                                    var cq_NptMove_R = new CpointD
                                                    {
                                                        x = cq_NptMove.pnt[0],
                                                        y = cq_NptMove.pnt[1],
                                                        z = cq_NptMove.pnt[2],
                                                        u = cq_NptMove.dir[0],
                                                        v = cq_NptMove.dir[1],
                                                        w = cq_NptMove.dir[2],
                                                        a = RES_L[0].a,
                                                    };
                                                    cq_Prbs12.Add(cq_NptMove_R);
                                                    if (cq_PrbMove != null)
                                                    {
                                                        cq_Prbs1.Clear();
                                                        cq_Prbs1.AddRange(cq_Prbs);
                                                        cq_Prbs1.Add(cq_PrbMove);
                                                    }

                                                    GearHelp.gearpath(ref cq_Prbs12, gearData.gear2, ref cq_Prbs1, gear_csy, ref npt_L4, edge,
                                                        refStep, gearData.gear2.Flda, -1, "N", "N",
                                                        0, 0, 0, 1, "N", "Y", false);
                                                    if (IsPathPointsEmpty(npt_L4))
                                                    {
                                                        return;
                                                    }

                                                    var npt_L6 = new List<Gear_npt>();

                                                    npt_L6.AddRange(npt_L4);
                                                    // Same exact-match pitchNum recovery for the second
                                                    // group, through the shared Gear_npt objects.
                                                    for (int x = 0; x < npt_L6.Count; x++)
                                                    {
                                                        if (npt_L6[x].typ == "PRB")
                                                        {
                                                            var xx = npt_L6[x].reafld[0];
                                                            var yy = npt_L6[x].reafld[1];
                                                            var zz = npt_L6[x].reafld[2];
                                                            var uu = npt_L6[x].reafld[3];
                                                            var vv = npt_L6[x].reafld[4];
                                                            var ww = npt_L6[x].reafld[5];
                                                            var rightR_pnt1 = cq_Prbs13.Where(t => (t.x == xx && t.y == yy && t.z == zz
                                                            && t.u == uu && t.v == vv && t.w == ww)).FirstOrDefault();
                                                            if (rightR_pnt1 != null)
                                                            {
                                                                npt_L6[x].pitchNum = rightR_pnt1.pitchNum;
                                                            }
                                                            else
                                                            {
                                                                var msg1 = Resources.Routine_CreatePitchFailed;
                                                                var tip1 = Resources.Common_Tip;
                                                                StyledMessageBox.Show(msg1, tip1);
                                                                return;
                                                            }
                                                        }
                                                    }

                                                    CreateMultiPitchPointDuoS422(pcdlrnAPP, cq_Prbs, npt_L4, sq, bts, gearData, _units, _simulate);
                                                }
                                                else
                                                {

                                                    // Unchained second-group path for horizontal
                                                    // placement without a previous move.
                                                    GearHelp.gearpath(ref cq_Prbs12, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L4, edge,
                                                    refStep, gearData.gear2.Flda, -1, "N", "N",
                                                    0, 0, 0, 1, "N", "N", false);
                                                    if (IsPathPointsEmpty(npt_L4))
                                                    {
                                                        return;
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                GearHelp.gearpath(ref cq_Prbs12, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L4, edge,
                                                refStep, gearData.gear2.Flda, -1, "N", "N",
                                                0, 0, 0, 1, "N", "N", false);
                                                if (IsPathPointsEmpty(npt_L4))
                                                {
                                                    return;
                                                }
                                            }

                                            // Both group paths are checked together. Because the
                                            // entries are shared objects, the pitchNum set here is
                                            // what the vertical creator calls below see in npt_L3
                                            // and npt_L4.
                                            var npt = new List<Gear_npt>();
                                            npt.AddRange(npt_L3);
                                            npt.AddRange(npt_L4);
                                            for (int x = 0; x < npt.Count; x++)
                                            {
                                                if (npt[x].typ == "PRB")
                                                {
                                                    var xx = npt[x].reafld[0];
                                                    var yy = npt[x].reafld[1];
                                                    var zz = npt[x].reafld[2];
                                                    var uu = npt[x].reafld[3];
                                                    var vv = npt[x].reafld[4];
                                                    var ww = npt[x].reafld[5];
                                                    var rightR_pnt1 = cq_Prbs13.Where(t => (t.x == xx && t.y == yy && t.z == zz
                                                    && t.u == uu && t.v == vv && t.w == ww)).FirstOrDefault();
                                                    if (rightR_pnt1 != null)
                                                    {
                                                        npt[x].pitchNum = rightR_pnt1.pitchNum;
                                                    }
                                                    else
                                                    {
                                                        var msg1 = Resources.Routine_CreatePitchFailed;
                                                        var tip1 = Resources.Common_Tip;
                                                        StyledMessageBox.Show(msg1, tip1);
                                                        return;
                                                    }
                                                }
                                            }

                                            // Vertical placement writes the first group with sq
                                            // false and prbsMulti loaded, passing the height index
                                            // only when there are several heights.
                                            sq = false;
                                            Gear_prb.SetSize(ref cq_Prbs, list2.Count);
                                            gear_Prb.CovertGearPth(ref cq_Prbs, list2.ToArray(), _units);
                                            if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                                            {
                                                if (pitchPoints.Length > 1)
                                                {
                                                    CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L3, sq, a, gearData, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L3, sq, 0, gearData, _units, _simulate);
                                                }
                                            }

                                            // Between the two groups a vertical real run gets a
                                            // clearance plane and a probe-change comment before
                                            // the second group is written.
                                            if (gearData.MeasurementConfig.GearPlacement == "Vertical" && !_simulate)
                                            {
                                                GearHelp.AddClearancePlane(pcdlrnAPP.ActivePartProgram.Commands);
                                            }

                                            if (gearData.MeasurementConfig.GearPlacement == "Vertical" && !_simulate)
                                            {
                                                CreateCommentCommand(pcdlrnAPP, Resources.Routine_ProbeChangeWarning);
                                            }

                                            // In simulation both groups are loaded into one list,
                                            // list2 then list3, and the second group's probe
                                            // indices are raised by list2.Count: with four names
                                            // in list2, prbidi 2 becomes 6. A real run loads only
                                            // list3.
                                            if (_simulate)
                                            {
                                                var list = new List<string>(list2);
                                                list.AddRange(list3);
                                                Gear_prb.SetSize(ref cq_Prbs, list.Count);
                                                gear_Prb.CovertGearPth(ref cq_Prbs, list.ToArray(), _units);
                                                foreach (var item in npt_L4)
                                                {
                                                    if (item != null)
                                                    {
                                                        item.prbidi += list2.Count;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                Gear_prb.SetSize(ref cq_Prbs, list3.Count);
                                                gear_Prb.CovertGearPth(ref cq_Prbs, list3.ToArray(), _units);
                                            }

                                            // The second group is written for vertical placement
                                            // with the probe list prepared above.
                                            if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                                            {
                                                if (pitchPoints.Length > 1)
                                                {
                                                    CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L4, sq, a, gearData, _units, _simulate);
                                                }
                                                else
                                                {
                                                    CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L4, sq, 0, gearData, _units, _simulate);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                {
                                    // Horizontal placement without a second probe name runs once
                                    // for the whole gear, not once per pitch height, so
                                    // gear40.Fldh keeps whatever value it already holds.
                                    var list1 = new List<string>();
                                    foreach (var item in prbsMulti)
                                    {
                                        list1.Add(item);
                                    }
                                    foreach (var item in prbsMulti2)
                                    {
                                        list1.Add(item);
                                    }
                                    Gear_prb.SetSize(ref cq_Prbs, list1.Count);
                                    gear_Prb.CovertGearPth(ref cq_Prbs, list1.ToArray(), _units);

                                    RES_LS = new List<CpointD>();
                                    List<Gear_npt> npt_L7 = new List<Gear_npt>();
                                    List<Gear_npt> npt_L8 = new List<Gear_npt>();
                                    List<CpointD> nptss = new List<CpointD>();
                                    // Each tooth position adds two single-point paths, one for
                                    // RES_L[0] and one for RES_L[1]. RES_L must hold at least two
                                    // points, otherwise the index throws.
                                    for (int f = 0; f < gearData.gear2.Flda; f++)
                                    {
                                        var angle = refangle * f;

                                        GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                        gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                        GearHelp.GetResL(ref RES_L, angle);
                                        nptss.Clear();
                                        nptss.Add(RES_L[0]);

                                        // npt_L7 is passed by ref and refilled by every call. Its
                                        // contents are appended to npt_L8 before the next call
                                        // replaces them.
                                        GearHelp.gearpath(ref nptss, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L7,
                                                edge, refStep, gearData.gear2.Flda,
                                                -1, "N", "N",
                                                0, 0, 0, 3, "N",
                                                "N");
                                        if (IsPathPointsEmpty(npt_L7))
                                        {
                                            return;
                                        }

                                        npt_L8.AddRange(npt_L7);

                                        nptss.Clear();

                                        nptss.Add(RES_L[1]);

                                        GearHelp.gearpath(ref nptss, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L7,
                                                edge, refStep, gearData.gear2.Flda,
                                                -1, "N", "N",
                                                0, 0, 0, 3, "N",
                                                "N");
                                        if (IsPathPointsEmpty(npt_L7))
                                        {
                                            return;
                                        }

                                        npt_L8.AddRange(npt_L7);
                                    }
                                    if (IsPathPointsEmpty(npt_L8))
                                    {
                                        return;
                                    }
                                    // All positions are written by one DuoS422 call with sq false
                                    // and the horizontal move points.
                                    CreateMultiPitchPointDuoS422(pcdlrnAPP, cq_Prbs, npt_L8, false, bts, gearData, _units, _simulate);
                                }
                                else
                                {
                                    // The remaining case loads prbsMulti once and then handles
                                    // each pitch height.
                                    Gear_prb.SetSize(ref cq_Prbs, prbsMulti.Length);
                                    gear_Prb.CovertGearPth(ref cq_Prbs, prbsMulti, _units);

                                    for (int a = 1; a <= pitchPoints.Length; a++)
                                    {
                                        gearData.gear40.Fldh = Convert.ToDouble(pitchPoints[a - 1]);

                                        var npt_L1 = new List<Gear_npt>();
                                        // Full-tooth measurement builds single-point paths per
                                        // flank point, as in the horizontal case, and collects
                                        // them in npt_L1.
                                        if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                        {
                                            RES_LS = new List<CpointD>();
                                            List<Gear_npt> npt_L7 = new List<Gear_npt>();
                                            List<CpointD> nptss = new List<CpointD>();
                                            for (int x = 0; x < gearData.gear2.Flda; x++)
                                            {
                                                var angle = refangle * x;

                                                GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                GearHelp.GetResL(ref RES_L, angle);
                                                nptss.Clear();
                                                nptss.Add(RES_L[0]);

                                                GearHelp.gearpath(ref nptss, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L7, edge,
                                                        refStep, gearData.gear2.Flda,
                                                        -1, "N", "N",
                                                        0, 0, 0, 3, "N",
                                                        "N");
                                                if (IsPathPointsEmpty(npt_L7))
                                                {
                                                    return;
                                                }

                                                npt_L1.AddRange(npt_L7);

                                                nptss.Clear();

                                                nptss.Add(RES_L[1]);

                                                GearHelp.gearpath(ref nptss, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L7, edge,
                                                        refStep, gearData.gear2.Flda,
                                                        -1, "N", "N",
                                                        0, 0, 0, 3, "N",
                                                        "N");
                                                if (IsPathPointsEmpty(npt_L7))
                                                {
                                                    return;
                                                }

                                                npt_L1.AddRange(npt_L7);
                                            }
                                        }
                                        else
                                        {
                                            // Segmented ranges are parsed per height into RES_LS;
                                            // that list is used only in the non-full-tooth path
                                            // below.
                                            string[] segmentedParsplit = gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(',');
                                            List<int> segmentedTeeth = new List<int>();
                                            for (int sp = 0; sp < segmentedParsplit.Length; sp++)
                                            {
                                                string[] filRangeTeeth = segmentedParsplit[sp].Split('-');
                                                int startTooth = Convert.ToInt32(filRangeTeeth[0]);
                                                int endTooth = Convert.ToInt32(filRangeTeeth[1]);
                                                for (int tooth = startTooth; tooth <= endTooth; tooth++)
                                                {
                                                    segmentedTeeth.Add(tooth);
                                                }
                                            }

                                            RES_LS = new List<CpointD>();
                                            for (int x = 0; x < gearData.gear2.Flda; x++)
                                            {
                                                var angle = refangle * x;
                                                var t = x + 1;

                                                if (segmentedTeeth.Contains(t))
                                                {
                                                    GearHelp.GearGen(ref ORI_APT, ref RES_L, ref RES_R, assign, gearData.gear40.FldJ, ele, gearData.gear2,
                                                    gearData.gear64, "6", gearData.gear40, 1, gearData, _units);
                                                    GearHelp.GetResL(ref RES_L, angle);
                                                    RES_LS.AddRange(RES_L);
                                                }
                                            }
                                        }

                                        // gearPitchNum is reset per height, before either creator
                                        // call.
                                        var npt_L2 = new List<Gear_npt>();
                                        GearDataModel.gearPitchNum = 0;

                                        if (gearData.PitchAndRunout.FullToothMeasurement.Value)
                                        {
                                            if (IsPathPointsEmpty(npt_L1))
                                            {
                                                return;
                                            }
                                            // For gears that are not "External" the points are
                                            // moved to the safe-height Z plane with the same inch
                                            // factor, so 2 inches becomes 50.8, before the creator
                                            // runs.
                                            if (gearData.Parameter.GearInEx != "External")
                                            {
                                                var npt_Ls = new List<Gear_npt>();
                                                GearHelp.MoveToZplan(ref npt_Ls, npt_L1,
                                                    gearData.MeasurementConfig.MeasSafeHeight.Value * uunite);
                                                npt_L1 = npt_Ls;
                                            }

                                            if (pitchPoints.Length > 1)
                                            {
                                                CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L1, sq, a,
                                                    gearData, _units, _simulate);
                                            }
                                            else
                                            {
                                                CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L1, sq, 0,
                                                    gearData, _units, _simulate);
                                            }
                                        }
                                        else
                                        {
                                            // The segmented path carries the rotary flag, which is
                                            // "N" in this branch, and passes 1 for the count
                                            // argument.
                                            GearHelp.gearpath(ref RES_LS, gearData.gear2, ref cq_Prbs, gear_csy, ref npt_L2, edge,
                                                refStep, gearData.gear2.Flda, -1, IsFourAxis, "N", 0, 0, 0, 1, "N", "N");
                                            if (IsPathPointsEmpty(npt_L2))
                                            {
                                                return;
                                            }
                                            if (gearData.Parameter.GearInEx != "External")
                                            {
                                                var npt_Ls = new List<Gear_npt>();
                                                GearHelp.MoveToZplan(ref npt_Ls, npt_L2,
                                                    gearData.MeasurementConfig.MeasSafeHeight.Value * uunite);
                                                npt_L2 = npt_Ls;
                                            }
                                            if (pitchPoints.Length > 1)
                                            {
                                                CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L2, sq, a, gearData, _units, _simulate);
                                            }
                                            else
                                            {
                                                CreateMultiPitchPointDuoS(pcdlrnAPP, cq_Prbs, npt_L2, sq, 0, gearData, _units, _simulate);
                                            }
                                        }
                                    }
                                }

                            }

                            // Closes the GRPPITCH group in a real run.
                            if (!_simulate)
                            {
                                enbCommand = commands.Add(PCDLRN.OBTYPE.EW_GROUP_END, true);
                                enbCommand.Marked = true;
                            }
                        }
                    }

                    // After all features, a vertical setup in a real run gets a final clearance
                    // plane, and then probe compensation is set with argument 2.
                    if (gearData.MeasurementConfig.GearPlacement == "Vertical" && !_simulate)
                    {
                        GearHelp.AddClearancePlane(pcdlrnAPP.ActivePartProgram.Commands);
                    }

                    if (!_simulate)
                    {
                        SetProbeCompensation(commands, 2);
                    }
                }

                // Simulation post-processing runs in this order: approach and retract points are
                // inserted, rotary angles are converted with the pitch entry points logged before
                // and after the conversion, and inch results are converted to millimetres last.
                if (_simulate)
                {
                    InsertScanApproachRetractPoints();
                    InsertTriggerApproachRetractPoints();
                    LogPitchEntryPoints("before rotary conversion");
                    ConvertRotaryAnglesForSimulation();
                    LogPitchEntryPoints("after rotary conversion");
                    if (_units == Units.Inch)
                    {
                        ConvertPointsToMillimeters();
                    }
                }

                // In a real run the report toolkit is enabled on the active part program after all
                // features exist.
                if (!_simulate)
                {
                    GearReportToolkitHelper.Enable(pcdlrnAPP.ActivePartProgram);
                }

                // Called before the final cancel and probe-assignment checks, so it runs even when
                // those checks then keep RunSucceeded from being set.
                ReportGenerationCompleted();

                // A cancel or probe-assignment failure found at this point still stops before
                // success is recorded.
                if (IsCancelled())
                {
                    ShowPcdmis();
                    return;
                }

                if (IsProbeAssignmentFailed())
                {
                    ShowPcdmis();
                    return;
                }

                // Reached only when no step returned early and nothing threw; the success message
                // box appears only in a real run.
                RunSucceeded = true;

                if (!_simulate)
                {
                    StyledMessageBox.Show(Resources.Routine_CreatedSuccessfully, Resources.Common_Success, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            catch (Exception ex)
            {
                // Any exception ends up here, including failed parses of tooth or Z lists, missing
                // probes and a null move state. It is logged with its type, message and stack
                // trace, reported as "Error: " plus the message, and not rethrown.
                LogViewerUtil.Log("CreateRoutineModule.CreateRoutine: " + ex.GetType().Name + ": " + ex.Message, LogViewerSeverity.Error);
                LogViewerUtil.Log("CreateRoutineModule.CreateRoutine: StackTrace: " + ex.StackTrace, LogViewerSeverity.Error);
                _reportProgress?.Invoke("Error: " + ex.Message);
            }
            finally
            {
                // KeepAlive holds the COM application and command list references until this
                // point. The rotary-offset statics are cleared so a later run does not inherit
                // them, and ShowPcdmis runs on every exit, including returns from inside the try.
                GC.KeepAlive(pcdlrnAPP);
                GC.KeepAlive(commands);
                GearHelp.RotabOffsetAdjustEnabled = false;
                GearHelp.RotabOriAngle = 0;
                ShowPcdmis();
            }

        }
        #endregion
    }
}
