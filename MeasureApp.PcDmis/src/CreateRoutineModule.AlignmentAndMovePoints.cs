/*
 * Builds the alignment and machine-mode commands for a PC-DMIS measurement routine, and prepares
 * probe lists for rotary-table and move-point steps. SetupAlignmentAndMeasurementMode picks or
 * creates a rotated alignment, loads it through ConertPcDmisAln, and then appends DCC, fly,
 * fast-probe, move and clearance-plane commands. InitializeRotaryTableProbes turns the configured
 * tips into Gear_prb lists, including eight rotated copies of the first tip. The two
 * PrepareFeatureMovePoint overloads append one extra target point and a matching move probe,
 * sharing the cq_NptMove and cq_PrbMove fields. Because cq_PrbMove is created only when cq_NptMove
 * is null and is reused otherwise, a call with cq_NptMove set fails unless an earlier call created
 * that probe.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using CommonUtils;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using CommonUtils.Enums;
using GearMaster.Models;
using MeasureApp.Interfaces.Services;
using MeasureApp.PcDmis.Properties;
using PCDLib;
using PCDLRN;
using static MeasureApp.PcDmis.CallPcdmisTool;
using static PCDLRN.ENUM_FIELD_TYPES;
using static PCDLRN.OBTYPE;

// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable TooWideLocalVariableScope

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// setup alignemnt and measurement mode
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="pcdmisCommands"></param>
        /// <param name="cq_Csy"></param>
        /// <param name="ele1"></param>
        /// <param name="yClock"></param>
        /// <param name="measType"></param>
        /// <param name="ooi"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        private bool SetupAlignmentAndMeasurementMode(PCDLRN.Application PcdmisApp, Commands pcdmisCommands, Gear_csy cq_Csy, Gear_ele ele1, double yClock, string measType, int ooi, out double angle, bool Simulate = false)
        {
            string msg = null;
            angle = 0;
            // Any exception in the body is logged and turns into false, including one from a
            // (bool) cast or .Value on a null setting below; angle keeps whatever value it had
            // reached by then.
            try
            {
                // Three branches follow: use the plain GEAR alignment, reuse an existing
                // GEARROTATE, or compute and insert a new GEARROTATE.
                var reuseLeftFlankAlign = gearData.Profile.MeasureEnabled.Value
                                          || gearData.Helix.MeasureEnabled.Value
                                          || gearData.PitchAndRunout.MeasureEnabled.Value;
                if (!reuseLeftFlankAlign)
                {
                    // With profile, helix and pitch all disabled, no rotated alignment is made and
                    // angle stays 0.
                    cq_Csy.ConertPcDmisAln(PcdmisApp, cq_Csy, "GEAR", _units);
                }
                else if (pcdmisCommands.Item("GEARROTATE") != null)
                {
                    // The reused offset is also written to GearHelp.AlnRotateAngle, so later code
                    // sees the same angle as a freshly computed one.
                    if (TryReadGearRotateOffsetAngle(pcdmisCommands, out double reusedAngle))
                    {
                        angle = reusedAngle;
                        GearHelp.AlnRotateAngle = reusedAngle;
                        LogViewerUtil.Log("CreateRoutineModule.SetupAlignmentAndMeasurementMode: reusing existing GEARROTATE, AlnRotateAngle = " + reusedAngle.ToString("F4", CultureInfo.InvariantCulture) + " deg", LogViewerSeverity.Info);
                    }
                    else
                    {
                        // The routine still goes on with angle left at 0, so only a log warning
                        // marks the unread offset.
                        LogViewerUtil.Log("CreateRoutineModule.SetupAlignmentAndMeasurementMode: reusing existing GEARROTATE but its ROTATEOFF angle could not be read; the simulator gear model phase may not match the generated path.", LogViewerSeverity.Warning);
                    }
                    cq_Csy.ConertPcDmisAln(PcdmisApp, cq_Csy, "GEARROTATE", _units);
                }
                else
                {
                    _reportProgress?.Invoke(Resources.Progress_SetupCoordinate);
                    // Cancellation is checked only on the branch that runs the angle computation;
                    // the routine returns false after bringing PC-DMIS forward.
                    if (IsCancelled())
                    {
                        ShowPcdmis();
                        return false;
                    }
                    // GearGenS fills angle and msg through ref and may also change ORI_APT; its
                    // bool result decides whether the alignment block is built.
                    if (GearHelp.GearGenS(ref ORI_APT, yClock, measType, ele1, gearData.gear2, gearData.gear64, ref angle, ref msg, gearData, _units))
                    {
                        // Inserts START_ALIGN named GEARROTATE with GEAR as reference, a ROTATEOFF
                        // by angle written with four decimals (e.g. 12.345678 becomes 12.3457),
                        // and END_ALIGN, all marked. The new alignment is then loaded the same way
                        // as the reuse branch.
                        var alg = pcdmisCommands.Add(START_ALIGN, true);
                        alg.Marked = true;
                        alg.PutText("GEARROTATE", ID, 0);
                        alg.PutText("GEAR", REF_ID, 1);
                        alg.SetToggleString(2, ALIGN_LIST, 0);
                        var ALIGN = pcdmisCommands.Add(ROTATEOFF_ALIGN, true);
                        ALIGN.Marked = true;
                        ALIGN.SetToggleString(1, AXIS, 0);
                        ALIGN.PutText(angle.ToString("f4"), F_OFFSET, 0);
                        var end = pcdmisCommands.Add(END_ALIGN, true);
                        end.Marked = true;
                        cq_Csy.ConertPcDmisAln(PcdmisApp, cq_Csy, "GEARROTATE", _units);
                    }
                    else
                    {
                        LogViewerUtil.Log($"CreateRoutineModule: GearGenS failed - {msg}", LogViewerSeverity.Error);
                        // The failure text gains msg on a new line only when GearGenS returned a
                        // non-empty message.
                        StyledMessageBox.Show(string.IsNullOrEmpty(msg) ? Resources.Routine_CalculateRotateAngleFailed : Resources.Routine_CalculateRotateAngleFailed + Environment.NewLine + msg, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
                // In simulation the alignment is still set up and true returned, but no
                // machine-mode, move or clearance commands are added.
                if (!Simulate)
                {
                    var man_dcc_mode = pcdmisCommands.Add(MAN_DCC_MODE, true);
                    man_dcc_mode.SetToggleString(1, MODE_TYPE, 0);
                    // FlyMode and HighSpeedMode are nullable; a null value throws on the cast and
                    // ends in the catch, returning false.
                    if ((bool)gearData.MeasurementConfig.FlyMode)
                    {
                        var man_dcc_mode1 = pcdmisCommands.Add(FLY_MODE, true);
                        man_dcc_mode1.Marked = true;
                        man_dcc_mode1.SetToggleString(2, FLY_MODE_TYPE, 0);
                    }
                    if ((bool)gearData.MeasurementConfig.HighSpeedMode)
                    {
                        var man_dcc_mode2 = pcdmisCommands.Add(FASTPROBEMODE_COMMAND, true);
                        man_dcc_mode2.Marked = true;
                        man_dcc_mode2.SetToggleString(2, ONOFF_TYPE, 0);
                    }
                    // Each move setting takes the Meas value first, then the general one, then 0,
                    // e.g. MeasMoveSpeed null and MoveSpeed 50 give "50"; the last two arguments
                    // are passed empty.
                    InsertMoveParameters(PcdmisApp,
                        (gearData.MeasurementConfig.MeasProbeDistance ?? gearData.MeasurementConfig.CheckDistance ?? 0).ToString()
                        , (gearData.MeasurementConfig.MeasMoveSpeed ?? gearData.MeasurementConfig.MoveSpeed ?? 0).ToString(),
                        (gearData.MeasurementConfig.MeasTouchSpeed ?? gearData.MeasurementConfig.TouchSpeed ?? 0).ToString(),
                        (gearData.MeasurementConfig.MeasApproachDistance ?? gearData.MeasurementConfig.PrehitDistance ?? 0).ToString(),
                        (gearData.MeasurementConfig.MeasRetractDistance ?? gearData.MeasurementConfig.RetractDistance ?? 0).ToString(),
                        "", "");
                    // The match is exact and case-sensitive: only "Vertical" opens the plane along
                    // Z+, and any other value, null included, uses X+. A null MeasSafeHeight
                    // throws here and ends in the catch.
                    if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                    {
                        OpenClearancePlane(PcdmisApp, (gearData.MeasurementConfig.MeasSafeHeight).Value.ToString(), "Z+");
                    }
                    else
                    {
                        OpenClearancePlane(PcdmisApp, (gearData.MeasurementConfig.MeasSafeHeight).Value.ToString(), "X+");
                    }
                    // The move to the clearance plane is added only after the plane itself has
                    // been opened.
                    pcdmisCommands.Add(MOVE_CLEARP, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        /// <summary>
        /// Initialize rotary table probes
        /// </summary>
        /// <param name="PRBs">probe</param>
        /// <param name="PRBsRotate">rotate probe</param>
        private bool InitializeRotaryTableProbes(ref List<Gear_prb> PRBs, ref List<Gear_prb> PRBsRotate)
        {
            var prb = new Gear_prb();
            var needMulti = gearData.MeasurementConfig.ProHelixMultiProbe.Value;
            // ProHelixMultiProbe chooses the horizontal tip set (prbsMulti) over the vertical one,
            // and the error text names whichever set was empty.
            var sourceTips = needMulti ? prbsMulti : prbsVertical;
            if (sourceTips == null || sourceTips.Length == 0)
            {
                LogViewerUtil.Log("CreateRoutineModule.InitializeRotaryTableProbes: no " + (needMulti ? "horizontal" : "vertical") + " tip found on probe '" + gearData.MeasurementConfig.Probe1Name + "'", LogViewerSeverity.Error);
                StyledMessageBox.Show(needMulti ? Resources.Routine_RotaryNoHorizontalTip : Resources.Routine_NoVerticalTip, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // PRBs is resized to the tip count before CovertGearPth fills it from the tip strings.
            Gear_prb.SetSize(ref PRBs, sourceTips.Length);
            prb.CovertGearPth(ref PRBs, sourceTips, _units);
            var angle1 = 0d;
            var pointList = new List<string>();
            // Eight entries are built from the first tip alone, each rotated by the running angle1
            // in radians; other tips in PRBs are not used.
            for (var i = 0; i < 8; i++)
            {
                angle1 += i * 45.0 / 180.0 * Math.PI;
                // Offset and tip direction travel together in one point, so GetResL rotates both
                // the position and the i, j, k vector.
                var pt = new CpointD { x = PRBs[0].offset[0], y = PRBs[0].offset[1], z = PRBs[0].offset[2], u = PRBs[0].i, v = PRBs[0].j, w = PRBs[0].k };
                var point = GearHelp.GetResL(pt, angle1);
                // The string order is tipname, x, y, z, diam, u, v, w, probename, written with
                // invariant culture so CovertGearPth can parse it like the source tip strings.
                var res = PRBs[0].tipname + ",";
                res += point.x.ToString(CultureInfo.InvariantCulture) + ",";
                res += point.y.ToString(CultureInfo.InvariantCulture) + ",";
                res += point.z.ToString(CultureInfo.InvariantCulture) + ",";
                res += PRBs[0].diam.ToString(CultureInfo.InvariantCulture) + ",";
                res += point.u.ToString(CultureInfo.InvariantCulture) + ",";
                res += point.v.ToString(CultureInfo.InvariantCulture) + ",";
                res += point.w.ToString(CultureInfo.InvariantCulture) + ",";
                res += PRBs[0].probename;
                pointList.Add(res);
            }

            Gear_prb.SetSize(ref PRBsRotate, pointList.Count);
            prb.CovertGearPth(ref PRBsRotate, pointList.ToArray(), _units);
            return true;
        }

        /// <summary>
        /// Prepare feature movement points, calculate parameters
        /// </summary>
        /// <param name="targetPoints">target points</param>
        /// <param name="PRBs">source probe</param>
        /// <param name="PRBsMove">target probe (all probes) </param>
        /// <param name="safePlaneZ">safe plane</param>
        /// <param name="errorMessage">error message</param>
        private bool PrepareFeatureMovePoint(List<CpointD> targetPoints, List<Gear_prb> PRBs, ref List<Gear_prb> PRBsMove,
            double safePlaneZ, string errorMessage)
        {
            // With no stored move point, a retract point is built above the first target instead.
            if (cq_NptMove == null)
            {
                // Keeps the first target's x, y, direction and a, replaces z with safePlaneZ and
                // sets rotangle 0; e.g. (10, 20, 5) with safePlaneZ 50 gives (10, 20, 50). Both
                // lists must be non-empty, or the index throws uncaught.
                var resultPt = new CpointD
                {
                    x = targetPoints[0].x,
                    y = targetPoints[0].y,
                    z = safePlaneZ,
                    u = targetPoints[0].u,
                    v = targetPoints[0].v,
                    w = targetPoints[0].w,
                    a = targetPoints[0].a,
                    rotangle = 0
                };
                targetPoints.Add(resultPt);
                // The cloned first probe is stored in the cq_PrbMove field, which later calls with
                // cq_NptMove set reuse.
                cq_PrbMove = PRBs[0].Clone();
                PRBsMove.Clear();
                PRBsMove.AddRange(PRBs);
                // The move probe goes last in PRBsMove, just as the move point goes last in
                // targetPoints.
                PRBsMove.Add(cq_PrbMove);
            }
            else
            {
                // The first six reafld values give position and direction; rtp fills both a and
                // rotangle.
                var point1 = new CpointD
                {
                    x = cq_NptMove.reafld[0],
                    y = cq_NptMove.reafld[1],
                    z = cq_NptMove.reafld[2],
                    u = cq_NptMove.reafld[3],
                    v = cq_NptMove.reafld[4],
                    w = cq_NptMove.reafld[5],
                    a = cq_NptMove.rtp,
                    rotangle = cq_NptMove.rtp
                };
                // The point is appended before the probe check, so a false return still leaves
                // targetPoints one entry longer.
                targetPoints.Add(point1);
                if (cq_PrbMove != null)
                {
                    PRBsMove.Clear();
                    PRBsMove.AddRange(PRBs);
                    PRBsMove.Add(cq_PrbMove);
                }
                else
                {
                    // Without a stored move probe, the caller-supplied errorMessage is shown and
                    // false returned.
                    StyledMessageBox.Show(errorMessage, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Prepare feature swing and movement point, calculate parameters
        /// </summary>
        /// <param name="targetPoints">target points</param>
        /// <param name="PRBs">source probe</param>
        /// <param name="PRBsMove">target probe (all probes) </param>
        /// <param name="safePlaneZ">safe plane</param>
        /// <param name="errorMessage">error message</param>
        /// <param name="PRBsRotate">swing probe (all probes)</param>
        /// <param name="PRBsRotateL">target swing probe (all probes)</param>
        private bool PrepareFeatureMovePoint(List<CpointD> targetPoints, List<Gear_prb> PRBs, ref List<Gear_prb> PRBsMove,
            double safePlaneZ, string errorMessage,
            List<Gear_prb> PRBsRotate, ref List<Gear_prb> PRBsRotateL)
        {
            // A true result means cq_PrbMove was either just cloned or found non-null, so
            // PRBsRotateL always ends with an existing probe.
            if (!PrepareFeatureMovePoint(targetPoints, PRBs, ref PRBsMove, safePlaneZ, errorMessage))
            {
                return false;
            }

            // PRBsRotateL is rebuilt as all swing probes followed by the move probe, mirroring
            // PRBsMove.
            PRBsRotateL.Clear();
            PRBsRotateL.AddRange(PRBsRotate);
            PRBsRotateL.Add(cq_PrbMove);
            return true;
        }
    }
}
