/*
 * Sorts the probe tips of the active PC-DMIS part program into vertical and multi-direction
 * groups, then reads the two gear reference points and builds the routine. GetProbeTips walks the
 * tips of the main probe, an optional arm probe and an optional second probe. It turns each tip
 * into a comma-separated record with negated coordinates and sorts it by gear placement, probe
 * mode and tip ID. It then lets SetProbeDiameter overwrite the diameters with configured values.
 * GetPointsAndCreateRoutine reads GEARPOINT1 and GEARPOINT2 into ORI_APT, may insert
 * reference-tooth option commands around them, and calls CreateRoutine. The end-execution handler
 * records how a run ended and releases _executionCompleted.
 */
using CommonUtils;
using CommonUtils.Enums;
using CommonUtils.Language;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using GearMaster.Tools;
using GearUtilities;
using MeasureApp.PcDmis.Properties;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// When true, GetPointsAndCreateRoutine skips reading the reference points and the
        /// reference-tooth insertion, leaving ORI_APT empty.
        /// </summary>
        private bool IsGreeve { get; set; }

        private double rotaryA { get; set; }

        /// <summary>
        /// Written by the end-execution handler before it signals _executionCompleted; true only
        /// for termination type 1.
        /// </summary>
        private bool IsNormalEnd { get; set; }

        /// <summary>
        /// Diameter of the first vertical-shank tip of the ProbeArm probe; left unchanged when
        /// ProbeArm is empty or has no such tip.
        /// </summary>
        private double ArmDiam { get; set; }

        /// <summary>
        /// Fills vertical and multi for the main probe, publishes the second-probe groups through
        /// prbsVertical2 and prbsMulti2, and rebuilds tipStr. The outputs stay null when no part
        /// program is active or when an exception is thrown before they are assigned.
        /// </summary>
        public void GetProbeTips(string ProbName, out string[] vertical, out string[] multi, PCDLRN.Application PcdmisApp, string ProbeArm = "", GearDataModel gearData = null)
        {
            vertical = null;
            multi = null;
            // Every tip of ProbName is recorded here, including tips that none of the groups below
            // keep.
            tipStr = new List<string>();
            try
            {
                if (PcdmisApp.ActivePartProgram == null)
                {
                    return;
                }
                Tips tips = PcdmisApp.ActivePartProgram.Probes.Item(ProbName).Tips;
                // Name of the second probe, whose tips are appended to the second-probe lists
                // after the main loop.
                string prb2Name = gearData.MeasurementConfig.Probe2Name;
                List<string> verticalTips = new List<string>();
                List<string> multiTips = new List<string>();
                List<string> verticalTips2 = new List<string>();
                List<string> multiTips2 = new List<string>();
                // The PC-DMIS tip collection is indexed from 1 up to Count inclusive.
                for (int i = 1; i <= tips.Count; i++)
                {
                    PointData XYZ = tips.Item(i).XYZ;
                    PointData IJK = tips.Item(i).IJK;
                    var diam = tips.Item(i).diam;
                    var ID = tips.Item(i).ID;
                    var TT = "";
                    var TP = "";
                    // For an ID such as "T1A90B180", TP becomes "180" (after B) and TT becomes
                    // "90" (between A and B). IsFixProbe is reassigned for each tip, so after the
                    // loop it reflects only the last tip.
                    if (ID.Contains("A") && ID.Contains("B"))
                    {
                        TP = ID.Substring(ID.IndexOf("B") + 1, ID.Length - ID.IndexOf("B") - 1);
                        TT = ID.Substring(ID.IndexOf("A") + 1, ID.IndexOf("B") - ID.IndexOf("A") - 1);
                        IsFixProbe = false;
                    }
                    else
                    {
                        IsFixProbe = true;
                    }
                    // A failed parse leaves 0, so IDs without A and B, such as "TIP3", give result
                    // and result2 of 0. "T1A0B-180" gives result2 = 0 and result = -180.
                    double.TryParse(TP, out double result);

                    double.TryParse(TT, out double result2);

                    // Record layout: ID, -X, -Y, -Z, diameter, -I, -J, -K, probe name. Position
                    // and vector are negated, so a tip at X = 10 is written as -10. The invariant
                    // culture keeps '.' as the decimal separator under any locale.
                    var xyzStr = ID + "," + (-XYZ.X).ToString(CultureInfo.InvariantCulture) + "," + (-XYZ.Y).ToString(CultureInfo.InvariantCulture) + "," + (-XYZ.Z).ToString(CultureInfo.InvariantCulture) + "," + diam.ToString(CultureInfo.InvariantCulture) + "," + (-IJK.I).ToString(CultureInfo.InvariantCulture) + "," + (-IJK.J).ToString(CultureInfo.InvariantCulture) + "," + (-IJK.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName;
                    tipStr.Add(xyzStr);

                    // Vertical placement. A vertical shank with a non-zero B goes to the second
                    // vertical list. Any other vertical shank, or a T1A0B0/TIP1 tip, fills the
                    // single vertical slot. Tilted tips go to the multi list, except that in Fixed
                    // Probe mode a tip with A = 0 and a non-zero B goes to the second multi list.
                    if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                    {
                        if (IsVerticalShank(IJK))
                        {
                            // Example: "T1A0B90" with an upward shank gives result = 90 and lands
                            // in verticalTips2.
                            if (result != 0.0)
                            {
                                SingleProbeDiam2 = diam;
                                verticalTips2.Add(xyzStr);
                            }
                            else if (ID.Contains("T1A0B0") || ID.Contains("TIP1"))
                            {
                                SingleProbeDiam = diam;
                                // Only the first qualifying tip is kept as the vertical tip. Later
                                // ones still update SingleProbeDiam and stay in tipStr.
                                if (verticalTips.Count < 1)
                                {
                                    verticalTips.Add(xyzStr);
                                }
                            }
                            else
                            {
                                SingleProbeDiam = diam;
                                if (verticalTips.Count < 1)
                                {
                                    verticalTips.Add(xyzStr);
                                }
                            }
                        }
                        else if (ID.Contains("T1A0B0") || ID.Contains("TIP1"))
                        {
                            SingleProbeDiam = diam;
                            if (verticalTips.Count < 1)
                            {
                                verticalTips.Add(xyzStr);
                            }
                        }
                        else if (result2 != 0.0)
                        {
                            MultiProbeDiam = diam;
                            multiTips.Add(xyzStr);
                        }
                        else if (result != 0.0)
                        {
                            if (gearData.MeasurementConfig.ProbeMode != "Fixed Probe")
                            {
                                MultiProbeDiam = diam;
                                multiTips.Add(xyzStr);
                            }
                            else
                            {
                                MultiProbeDiam2 = diam;
                                multiTips2.Add(xyzStr);
                            }
                        }
                        else
                        {
                            MultiProbeDiam = diam;
                            multiTips.Add(xyzStr);
                        }
                    }
                    else if (gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
                    {
                        if (IsVerticalShank(IJK) && ID == "TIP1")
                        {
                            SingleProbeDiam = diam;
                            if (verticalTips.Count < 1)
                            {
                                verticalTips.Add(xyzStr);
                            }
                        }
                        else if (ID == "TIP2" || ID == "TIP3" || ID == "TIP4" || ID == "TIP5")
                        {
                            MultiProbeDiam = diam;
                            multiTips.Add(xyzStr);
                        }
                        else if (ID == "TIP6" || ID == "TIP7" || ID == "TIP8" || ID == "TIP9")
                        {
                            MultiProbeDiam2 = diam;
                            multiTips2.Add(xyzStr);
                        }
                    }
                    else if (IsVerticalShank(IJK) && ID == "T1A0B0")
                    {
                        SingleProbeDiam = diam;
                        if (verticalTips.Count < 1)
                        {
                            verticalTips.Add(xyzStr);
                        }
                    }
                    else if (ID == "T1A90B0" || ID == "T1A90B180" || ID == "T1A90B-180")
                    {
                        MultiProbeDiam = diam;
                        multiTips.Add(xyzStr);
                    }
                }


                // Only the shank direction of the arm probe's tips is examined. The loop stops at
                // the first upward tip.
                if (!string.IsNullOrEmpty(ProbeArm))
                {
                    tips = PcdmisApp.ActivePartProgram.Probes.Item(ProbeArm).Tips;
                    for (int j = 1; j <= tips.Count; j++)
                    {
                        PointData iJK = tips.Item(j).IJK;
                        var diam2 = tips.Item(j).diam;
                        if (IsVerticalShank(iJK))
                        {
                            ArmDiam = diam2;
                            break;
                        }
                    }
                }
                ProbeDialogHelper.HideProbeBox();

                // The second probe is read only when it is named and the placement is not
                // Horizontal (compared case-insensitively). Its tips are split by shank direction
                // alone, with the second probe's name as the last field.
                if (!string.IsNullOrEmpty(prb2Name) &&
                    !string.Equals(gearData.MeasurementConfig.GearPlacement, "Horizontal", StringComparison.OrdinalIgnoreCase))
                {
                    tips = PcdmisApp.ActivePartProgram.Probes.Item(prb2Name).Tips;
                    for (int k = 1; k <= tips.Count; k++)
                    {
                        PointData xYZ = tips.Item(k).XYZ;
                        PointData iJK2 = tips.Item(k).IJK;
                        var diam3 = tips.Item(k).diam;
                        var iD = tips.Item(k).ID;
                        if (IsVerticalShank(iJK2))
                        {
                            SingleProbeDiam2 = diam3;
                            verticalTips2.Add(iD + "," + (-xYZ.X).ToString(CultureInfo.InvariantCulture) + "," + (-xYZ.Y).ToString(CultureInfo.InvariantCulture) + "," + (-xYZ.Z).ToString(CultureInfo.InvariantCulture) + "," + diam3.ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.I).ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.J).ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.K).ToString(CultureInfo.InvariantCulture) + "," + prb2Name);
                        }
                        else
                        {
                            MultiProbeDiam2 = diam3;
                            multiTips2.Add(iD + "," + (-xYZ.X).ToString(CultureInfo.InvariantCulture) + "," + (-xYZ.Y).ToString(CultureInfo.InvariantCulture) + "," + (-xYZ.Z).ToString(CultureInfo.InvariantCulture) + "," + diam3.ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.I).ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.J).ToString(CultureInfo.InvariantCulture) + "," + (-iJK2.K).ToString(CultureInfo.InvariantCulture) + "," + prb2Name);
                        }
                    }
                    ProbeDialogHelper.HideProbeBox();
                }
                // Replaces every diameter picked up in the loops above with the configured values,
                // so tip diameters read from PC-DMIS do not survive this call unless it throws
                // partway.
                SetProbeDiameter(gearData);
                vertical = verticalTips.ToArray();
                multi = multiTips.ToArray();
                prbsVertical2 = verticalTips2.ToArray();
                prbsMulti2 = multiTips2.ToArray();
                // The log lists each group's records joined by " | ", which allows the
                // classification to be checked against tip IDs.
                LogViewerUtil.Log(
                    $"CreateRoutineModule.GetProbeTips: probe '{ProbName}' ({tipStr.Count} tips), " +
                    $"placement={gearData.MeasurementConfig.GearPlacement}, " +
                    $"mode={gearData.MeasurementConfig.ProbeMode}, " +
                    "vertical=[" + string.Join(" | ", verticalTips) + "] " +
                    "horizontal=[" + string.Join(" | ", multiTips) + "] " +
                    "vertical2=[" + string.Join(" | ", verticalTips2) + "] " +
                    "horizontal2=[" + string.Join(" | ", multiTips2) + "]",
                    LogViewerSeverity.Info);
            }
            catch (System.Exception ex)
            {
                // Errors are only logged. Outputs not yet assigned stay null, and the fields keep
                // whatever was set before the failure.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Loads the configured vertical and horizontal diameters into both probe pairs. A vertical
        /// value of exactly 0 falls back to the horizontal one: vertical 0 with horizontal 2 gives
        /// SingleProbeDiam 2. If reading a value throws, the fields assigned before it keep their
        /// new values and the error is logged.
        /// </summary>
        public void SetProbeDiameter(GearDataModel gearData)
        {
            try
            {
                SingleProbeDiam = gearData.MeasurementConfig.VerticalProbeDiameter.Value;
                MultiProbeDiam = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                SingleProbeDiam2 = gearData.MeasurementConfig.VerticalProbeDiameter.Value;

                MultiProbeDiam2 = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                if (SingleProbeDiam == 0.0)
                {
                    SingleProbeDiam = MultiProbeDiam;
                }
                if (SingleProbeDiam2 == 0.0)
                {
                    SingleProbeDiam2 = MultiProbeDiam2;
                }
            }
            catch (System.Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// TIP 轴向 (IJK) 相对 Z 轴的偏离角 ≤1° 视作直探针（Vertical）。
        /// </summary>
        private static bool IsVerticalShank(PointData ijk)
        {
            // A missing vector counts as not vertical.
            if (ijk == null)
            {
                return false;
            }

            double i = ijk.I;
            double j = ijk.J;
            double k = ijk.K;
            // The vector is normalised by its length, so unnormalised IJK values still give the
            // correct angle. A near-zero length would make the direction undefined, so it returns
            // false.
            double mag = Math.Sqrt(i * i + j * j + k * k);
            if (mag < 1e-9)
            {
                return false;
            }

            double cos = k / mag;
            // Rounding can push k / mag slightly past ±1, and Math.Acos would then return NaN;
            // clamping prevents that.
            if (cos > 1.0) cos = 1.0;
            else if (cos < -1.0) cos = -1.0;
            // Example: IJK (0, 0.01, 1) gives cos ≈ 0.99995, about 0.57°, so it is vertical. (0,
            // 0, -1) gives 180°, so only shanks pointing toward +K qualify.
            double deg = Math.Acos(cos) * 180.0 / Math.PI;
            return deg <= 1.0;
        }

        /// <summary>
        /// Returns the configured reference-tooth tip number as text, defaulting to "1" when none
        /// is set.
        /// </summary>
        private string GetTipNumber(GearDataModel gearData)
        {
            string tipNumber = "1";
            if (gearData.MeasurementConfig.ReferenceToothProbeNumber.HasValue)
            {
                tipNumber = gearData.MeasurementConfig.ReferenceToothProbeNumber.Value.ToString();
            }
            return tipNumber;
        }

        private void GetPointsAndCreateRoutine()
        {
            System.Threading.Thread.Sleep(1000);
            // Stays false on every early return and on any exception before the reference points
            // are read, so the finally block brings PC-DMIS back.
            bool success = false;
            try
            {
                ORI_APT = new List<CpointD>();
                if (!IsGreeve)
                {
                    PCDLRN.Application pcdmisApp = PCService.GetPCService(autoConn: false).PcApp;
                    // _referenceTip1 selects which configured diameter applies: vertical when set,
                    // horizontal otherwise.
                    double probeDiameter = gearData.MeasurementConfig.VerticalProbeDiameter.Value;
                    if (!_referenceTip1)
                        probeDiameter = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;

                    PCDLRN.FDATA_DATASET pointDataSet = FDATA_DATASET.FDATA_MEAS;
                    // With no machines, or "Offline" in the window caption (case-insensitive),
                    // theoretical data is used. The diameter for non-measured points is then 0
                    // instead of the probe diameter.
                    if (pcdmisApp.Machines.Count == 0
                        || (pcdmisApp.Caption ?? string.Empty).IndexOf("Offline", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        pointDataSet = FDATA_DATASET.FDATA_THEO;
                    }

                    bool isOffline = pointDataSet == PCDLRN.FDATA_DATASET.FDATA_THEO;
                    double diameter = isOffline ? 0.0 : probeDiameter;

                    // Commands are looked up by ID; a missing one comes back as null and is
                    // handled below.
                    Command commandGP1 = pcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT1");
                    Command commandGP2 = pcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT2");

                    // Offline simulation must use the task's reference constructions:
                    // GEARPOINT1/2 are contact points when R-point=0, while ball centres
                    // use R-point=probe diameter.
                    if (_simulate && commandGP1 != null && commandGP2 != null
                        && !IsMeasuredReferencePoint(commandGP1) && !IsMeasuredReferencePoint(commandGP2))
                    {
                        // In simulation, both theoretical points are compared with the nominal
                        // pair computed from the gear data. A match means they are contact points
                        // and gets b = 0; otherwise they are taken as ball centres with b = probe
                        // diameter. They are read with diameter 0 here because b plays no part in
                        // the position comparison.
                        bool contactReference = IsNominalContactPair(
                            ReadReferencePointFeature(commandGP1, pointDataSet, 0.0, "GEARPOINT1"),
                            ReadReferencePointFeature(commandGP2, pointDataSet, 0.0, "GEARPOINT2"));
                        diameter = contactReference ? 0.0 : probeDiameter;
                        LogViewerUtil.Log(
                            $"CreateRoutineModule.GetPointsAndCreateRoutine: simulation reads GEARPOINT1/2 as {(contactReference ? "contact points (b = 0)" : "ball centres (b = probe diameter)")}",
                            LogViewerSeverity.Info);
                    }

                    if (commandGP1 != null)
                    {
                        // Measured points always carry the probe diameter, even offline. Only
                        // theoretical points use the offline or simulation choice.
                        double usableDiameter =
                            IsMeasuredReferencePoint(commandGP1)
                                ? probeDiameter
                                : diameter;
                        CpointD item = ReadReferencePointFeature(commandGP1, pointDataSet, usableDiameter, "GEARPOINT1");
                        ORI_APT.Add(item);
                    }
                    else
                    {
                        // A missing reference point stops routine creation after a warning, and
                        // PC-DMIS is made visible so the program can be corrected.
                        StyledMessageBox.Show(Resources.Routine_CannotFindGearPoint1, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        pcdmisApp.Visible = true;
                        return;
                    }

                    commandGP2 = pcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT2");
                    if (commandGP2 != null)
                    {
                        double usableDiameter =
                            IsMeasuredReferencePoint(commandGP2)
                                ? probeDiameter
                                : diameter;
                        CpointD item2 = ReadReferencePointFeature(commandGP2, pointDataSet, usableDiameter, "GEARPOINT2");
                        ORI_APT.Add(item2);
                    }
                    else
                    {
                        StyledMessageBox.Show(Resources.Routine_CannotFindGearPoint2, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        pcdmisApp.Visible = true;
                        return;
                    }
                    if (ORI_APT.Count != 2)
                    {
                        StyledMessageBox.Show(Resources.Routine_RefPointCountIncorrect, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        pcdmisApp.Visible = true;
                        return;
                    }
                }

                success = true;
                // Applies only to non-CMM setups with both points read. If a command with
                // RefToothOptionCommentId already exists, nothing is inserted, so repeated runs do
                // not add duplicate controls.
                if (!IsGreeve && ORI_APT.Count == 2 && _pCType != PCType.CMM)
                {
                    try
                    {
                        PCDLRN.Commands cmds = GearMaster.Services.PCService.GetPCService(autoConn: false).PcApp?.ActivePartProgram?.Commands;
                        if (cmds != null && cmds.Item(RefToothOptionCommentId) == null)
                        {
                            int prevPointIndex = -1;
                            for (int i = 1; i <= cmds.Count; i++)
                            {
                                if (cmds.Item(i).ID == "GEARPOINT1")
                                {
                                    prevPointIndex = i;
                                    break;
                                }
                            }
                            // GEARPOINT1 must exist and have at least one command before it;
                            // otherwise no option control or skip label is added.
                            if (prevPointIndex > 1)
                            {
                                int insertAfterIdx = prevPointIndex - 1;
                                // Searches backward for the probe compensation, manual/DCC mode or
                                // active-tip command ahead of GEARPOINT1 and places the insertion
                                // point just before it. Example: GEARPOINT1 at 10 with
                                // SET_ACTIVE_TIP at 8 inserts after 7. With none found, the
                                // insertion goes right before GEARPOINT1.
                                for (int i = prevPointIndex - 1; i >= 1; i--)
                                {
                                    var t = cmds.Item(i).Type;
                                    if (t == OBTYPE.PROBE_COMPENSATION
                                        || t == OBTYPE.MAN_DCC_MODE
                                        || t == OBTYPE.SET_ACTIVE_TIP)
                                    {
                                        insertAfterIdx = i - 1;
                                        break;
                                    }
                                }
                                // When the found command is at index 1, insertAfterIdx is 0, and
                                // the control goes wherever the insertion point already is.
                                if (insertAfterIdx >= 1)
                                {
                                    cmds.InsertionPointAfter(cmds.Item(insertAfterIdx));
                                }

                                InsertRefToothOptionControl(cmds);

                                for (int i = 1; i <= cmds.Count; i++)
                                {
                                    if (cmds.Item(i).ID == "GEARPOINT2")
                                    {
                                        // The skip label goes two commands after GEARPOINT2,
                                        // clamped to the last command. Example: GEARPOINT2 at 15
                                        // of 16 commands inserts after 16.
                                        int after = i + 2;
                                        if (after > cmds.Count) after = cmds.Count;
                                        cmds.InsertionPointAfter(cmds.Item(after));
                                        InsertRefToothSkipLabel(cmds);
                                        break;
                                    }
                                }
                            }

                            // Resets the insertion point to the end so that later command
                            // insertions append to the program.
                            cmds.InsertionPointAfter(cmds.LastCommand);
                        }
                    }
                    catch (System.Exception refOptEx)
                    {
                        // A failed insertion is only a warning; routine creation still continues.
                        LogViewerUtil.Log(
                            $"CreateRoutineModule.GetPointsAndCreateRoutine: ref tooth option insert failed: {refOptEx.Message}",
                            LogViewerSeverity.Warning);
                    }
                }
                // success is already true here, so an exception from CreateRoutine propagates
                // without the finally block showing PC-DMIS.
                CreateRoutine();
            }
            finally
            {
                if (!success)
                {
                    ShowPcdmis();
                }
            }
        }

        /// <summary>
        /// Measured points and contact vector points count as measured. An error reading the type
        /// is logged and the point is treated as theoretical.
        /// </summary>
        private static bool IsMeasuredReferencePoint(PCDLRN.Command pointCommand)
        {
            if (pointCommand == null)
            {
                return false;
            }
            try
            {
                var type = pointCommand.Type;
                return type == PCDLRN.OBTYPE.MEASURED_POINT
                    || type == PCDLRN.OBTYPE.CONTACT_VECTOR_POINT_FEATURE;
            }
            catch (System.Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.IsMeasuredReferencePoint: {ex.Message}", LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Accepts the pair in either order against the computed left and right nominal points. Any
        /// error returns false, which makes the caller treat the points as ball centres. Units
        /// other than MM use the fixed tolerance literal.
        /// </summary>
        private bool IsNominalContactPair(GearMaster.Models.CpointD gearPoint1, GearMaster.Models.CpointD gearPoint2)
        {
            GearMaster.Models.CpointD theoLeft = default;
            GearMaster.Models.CpointD theoRight = default;
            try
            {
                CommonUtils.Tools.GearHelp.CalculateTwoPoints(gearData, ref theoLeft, ref theoRight, _units);
                double tolerance = _units == CommonUtils.Enums.Units.MM ? NominalContactToleranceMm : 0.0007874015748031497d;
                bool leftRight = IsSamePosition(gearPoint1, theoLeft, tolerance) && IsSamePosition(gearPoint2, theoRight, tolerance);
                bool rightLeft = IsSamePosition(gearPoint1, theoRight, tolerance) && IsSamePosition(gearPoint2, theoLeft, tolerance);
                return leftRight || rightLeft;
            }
            catch (System.Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.IsNominalContactPair: {ex.Message}", LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Inclusive Euclidean check: (0,0,0) against (0.003,0.004,0) is 0.005 apart and matches a
        /// tolerance of 0.005. A null point never matches.
        /// </summary>
        private static bool IsSamePosition(GearMaster.Models.CpointD a, GearMaster.Models.CpointD b, double tolerance)
        {
            if (a == null || b == null)
            {
                return false;
            }
            double dx = a.x - b.x;
            double dy = a.y - b.y;
            double dz = a.z - b.z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= tolerance;
        }

        /// <summary>
        /// Measured points take the first hit's ball centre and vector from the measured data in
        /// part coordinates, and a non-positive diameter becomes 0. Theoretical points take the
        /// THEO fields and the diameter as given. The result stores the vector in u, v, w and the
        /// diameter in b.
        /// </summary>
        private GearMaster.Models.CpointD ReadReferencePointFeature(PCDLRN.Command pointCommand, PCDLRN.FDATA_DATASET dataset, double diameter, string nameIdx)
        {
            double x, y, z, i, j, k, b;
            if (IsMeasuredReferencePoint(pointCommand))
            {
                var hitCenter = pointCommand.FeatureCommand.GetHit(1, PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_MEAS, PCDLRN.FDATA_COORDSYS.FDATA_PART, "GEAR", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
                var hitIJK = pointCommand.FeatureCommand.GetHit(1, PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_MEAS, PCDLRN.FDATA_COORDSYS.FDATA_PART, "GEAR", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
                x = hitCenter.X; y = hitCenter.Y; z = hitCenter.Z;
                i = hitIJK.I; j = hitIJK.J; k = hitIJK.K;
                b = diameter > 0 ? diameter : 0.0;
                LogViewerUtil.Log($"CreateRoutineModule.ReadReferencePointFeature: {nameIdx} is a MEASURED_POINT, using measured ball centre ({x:F4}, {y:F4}, {z:F4}) with diameter {b:F4}", LogViewerSeverity.Info);
            }
            else
            {
                x = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                y = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                z = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                i = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                j = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                k = ReadField(pointCommand, PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                b = diameter;
            }
            return new GearMaster.Models.CpointD { x = x, y = y, z = z, u = i, v = j, w = k, b = b, nameidx = nameIdx };
        }

        /// <summary>
        /// Empty text, unparsable text and exceptions all return 0.0, so a failed read cannot be
        /// told apart from a real zero coordinate or vector component.
        /// </summary>
        private static double ReadField(PCDLRN.Command command, PCDLRN.ENUM_FIELD_TYPES field)
        {
            try
            {
                string text = command.GetText(field, 0);
                if (string.IsNullOrEmpty(text))
                {
                    return 0.0;
                }
                if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out double value))
                {
                    return value;
                }
                return 0.0;
            }
            catch (System.Exception ex)
            {
                LogViewerUtil.Log($"ReadField: {ex.Message}", LogViewerSeverity.Error);
                return 0.0;
            }
        }

        /// <summary>
        /// The flag is written before _executionCompleted is set, so a thread woken by the event
        /// sees the outcome of that run.
        /// </summary>
        private void ActivePartProgram_OnEndExecution(int TerminationType)
        {
            if (TerminationType == 1)
            {
                IsNormalEnd = true;
            }
            else
            {
                IsNormalEnd = false;
            }
            _executionCompleted.Set();
        }

        /// <summary>
        /// Returns null when PRBs is null or has no tip with the point's prbidi. In that case it
        /// also sets the shared LastPathProbeAssignmentFailed flag, which this method never clears,
        /// so callers must handle null.
        /// </summary>
        private static CommonUtils.Tools.Gear_prb FindPitchProbeOrFlag(List<CommonUtils.Tools.Gear_prb> PRBs, CommonUtils.Tools.Gear_npt cq_Npt)
        {
            var match = PRBs?.FirstOrDefault(x => x.prbidi == cq_Npt.prbidi);
            if (match == null)
            {
                CommonUtils.Tools.GearHelp.LastPathProbeAssignmentFailed = true;
                CommonUtils.LogViewer.LogViewerUtil.Log(
                    $"CreateRoutineModule.FindPitchProbeOrFlag: no probe tip with prbidi={cq_Npt.prbidi} in the configured PRBs. Probe angle configuration is incomplete for pitch measurement.",
                    CommonUtils.LogViewer.LogViewerSeverity.Error);
            }
            return match;
        }
    }
}
