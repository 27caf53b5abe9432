/*
 * Prepares the shared point list GearHelp.gear_Npts for a generated PC-DMIS routine, and builds
 * the arm-style routine itself. Several private passes edit that one static list in place, so each
 * pass sees what earlier passes inserted or changed. One pass lifts clearance points to the safe
 * height. Two passes insert normal-offset approach and retract points around touch hits or scan
 * runs. Others unwind rotary-table angles for simulation, convert inch coordinates to millimetres,
 * or log points. CreateRoutineArm appends alignment, scan and pitch commands to the active part
 * program and saves it, and ValidateHorizontalGearRequirements gates horizontal placement on a set
 * of configuration flags.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.Enums;
using CommonUtils.Tools;
using CommonUtils.LogViewer;
using GearMaster.Services;
using PCDLRN;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// Update safe plane points based on measurement config safe height
        /// This is called after GearHelp.gear_Npts is populated
        /// </summary>
        private void UpdateSafePlanePoints()
        {
            // The list is edited in place, so callers holding GearHelp.gear_Npts see the new
            // coordinates without any reassignment.
            var npts = GearHelp.gear_Npts;
            if (npts == null || npts.Count == 0)
                return;

            double safeHeight = gearData.MeasurementConfig.MeasSafeHeight.Value;

            for (int i = 0; i < npts.Count; i++)
            {
                // A CLEARANCE point takes its XY and rtp from a neighbour and its Z from the safe
                // height. The branches are tried in order: a following APPROACH point, then a
                // following RETRACT point when there is a previous point, then any previous point.
                // A CLEARANCE at index 0 that is not followed by APPROACH keeps its original
                // coordinates. Example: [TOUCH(10,5,-2), CLEARANCE, RETRACT] with safe height 50
                // turns the clearance into (10,5,50).
                if (npts[i].cq_Type == Cq_Type.CLEARANCE)
                {
                    int nextIdx = i + 1;
                    int prevIdx = i - 1;

                    // Copying the next approach point's XY puts the clearance straight above where
                    // the probe is about to go down.
                    if (nextIdx < npts.Count && npts[nextIdx].cq_Type == Cq_Type.APPROACH)
                    {
                        // Use approach point XY
                        npts[i].reafld[0] = npts[nextIdx].reafld[0];
                        npts[i].reafld[1] = npts[nextIdx].reafld[1];
                        // Z is the configured safe height whichever neighbour supplied the XY.
                        npts[i].reafld[2] = safeHeight;
                        npts[i].rtp = npts[nextIdx].rtp;
                    }
                    else if (nextIdx < npts.Count && npts[nextIdx].cq_Type == Cq_Type.RETRACT && prevIdx >= 0)
                    {
                        // Retract mode: use previous point XY
                        npts[i].reafld[0] = npts[prevIdx].reafld[0];
                        // For a clearance ahead of a retract, the XY comes from the point just
                        // measured, so the probe rises vertically from it.
                        npts[i].reafld[1] = npts[prevIdx].reafld[1];
                        npts[i].reafld[2] = safeHeight;
                        npts[i].rtp = npts[prevIdx].rtp;
                    }
                    else if (prevIdx >= 0)
                    {
                        // Fallback: use previous point XY
                        npts[i].reafld[0] = npts[prevIdx].reafld[0];
                        // This is the same copy as the retract case, reached when the next point
                        // is neither APPROACH nor RETRACT, or when there is no next point.
                        npts[i].reafld[1] = npts[prevIdx].reafld[1];
                        npts[i].reafld[2] = safeHeight;
                        npts[i].rtp = npts[prevIdx].rtp;
                    }
                }
                else if (npts[i].cq_Type == Cq_Type.RETRACT)
                {
                    int prevIdx = i - 1;
                    // The loop runs forward, so the CLEARANCE at i-1 has already been updated in
                    // this pass, and the retract inherits its Z. If that clearance sat at index 0
                    // with nothing to copy from, its original Z is the value passed on.
                    if (prevIdx >= 0 && npts[prevIdx].cq_Type == Cq_Type.CLEARANCE)
                    {
                        // Use previous CLEARANCE's Z (which was already replaced by safeHeight)
                        npts[i].reafld[2] = npts[prevIdx].reafld[2];
                    }
                }
            }
        }

        /// <summary>
        /// Brackets each TOUCH or TOUCH_ON point with an approach point before it and a retract
        /// point after it. Both points lie on the normal line at touch + unit(normal) × distance.
        /// The output is built into a new list and then copied back into the shared list, so the
        /// point order is preserved.
        /// </summary>
        private void InsertTriggerApproachRetractPoints()
        {
            var npts = GearHelp.gear_Npts;
            if (npts == null || npts.Count == 0)
                return;

            // The approach distance falls back from MeasApproachDistance to PrehitDistance and
            // then to 0. Example: null and 2.5 give 2.5. The retract distance follows the same
            // chain with RetractDistance.
            double approachDist = gearData.MeasurementConfig.MeasApproachDistance
                                  ?? gearData.MeasurementConfig.PrehitDistance
                                  ?? 0;
            double retractDist = gearData.MeasurementConfig.MeasRetractDistance
                                  ?? gearData.MeasurementConfig.RetractDistance
                                  ?? 0;

            // With both distances zero or negative, nothing is inserted. When only one distance is
            // positive, only that side gets a point.
            if (approachDist <= 0 && retractDist <= 0)
                return;

            // Build new list with inserted approach/retract points
            var result = new List<Gear_npt>(npts.Count * 3);
            // Counts the touch points that were bracketed, not the number of points added.
            int insertedCount = 0;

            foreach (var p in npts)
            {
                // Null entries and non-touch points keep their place in the output unchanged.
                if (p == null || (p.cq_Type != Cq_Type.TOUCH && p.cq_Type != Cq_Type.TOUCH_ON))
                {
                    result.Add(p);
                    continue;
                }

                double nx = p.reafld[3];
                double ny = p.reafld[4];
                double nz = p.reafld[5];
                // The normal in reafld[3..5] need not be unit length; its length is used to scale
                // the offset.
                double mag = Math.Sqrt(nx * nx + ny * ny + nz * nz);

                // A zero-length normal gives no direction to offset along, so the touch point is
                // kept alone without helpers.
                if (mag <= 1e-10)
                {
                    result.Add(p);
                    continue;
                }

                // Approach point (offset along normal away from surface)
                if (approachDist > 0)
                {
                    // The approach point goes before the touch in the output.
                    result.Add(CreateNormalOffsetPoint(p, nx, ny, nz, mag, approachDist));
                }

                // The actual touch point
                result.Add(p);

                // Retract point (offset along normal away from surface)
                if (retractDist > 0)
                {
                    // The retract point uses the same normal direction and is placed after the
                    // touch.
                    result.Add(CreateNormalOffsetPoint(p, nx, ny, nz, mag, retractDist));
                }

                insertedCount++;
            }

            // When no touch point qualified, the shared list is left untouched and nothing is
            // logged.
            if (insertedCount == 0)
                return;

            // Clear plus AddRange keeps the same list object, so every holder of
            // GearHelp.gear_Npts sees the new sequence.
            npts.Clear();
            npts.AddRange(result);
            LogViewerUtil.Log(
                $"CreateRoutineModule.InsertTriggerApproachRetractPoints: {insertedCount} touch point(s), approach {approachDist.ToString(CultureInfo.InvariantCulture)}, retract {retractDist.ToString(CultureInfo.InvariantCulture)}",
                LogViewerSeverity.INFO
            );
        }

        /// <summary>
        /// Returns touch + (v / mag) × distance. Example: touch (10,0,5), v (2,0,0), mag 2 and
        /// distance 3 give (13,0,5). The raw, unnormalized normal, the probe id, the feature name
        /// and rtp are copied from the touch point.
        /// </summary>
        private static Gear_npt CreateNormalOffsetPoint(Gear_npt touch, double vx, double vy, double vz, double mag, double distance)
        {
            var newPt = new Gear_npt
            {
                cq_Type = Cq_Type.APPROACH,
                prbidi = touch.prbidi,
                featureName = touch.featureName,
            };
            newPt.reafld[0] = touch.reafld[0] + vx / mag * distance;
            newPt.reafld[1] = touch.reafld[1] + vy / mag * distance;
            newPt.reafld[2] = touch.reafld[2] + vz / mag * distance;
            newPt.reafld[3] = vx;
            newPt.reafld[4] = vy;
            newPt.reafld[5] = vz;
            newPt.rtp = touch.rtp;
            return newPt;
        }

        /// <summary>
        /// 在扫描段的最前和最后各插入一个法向偏移法向的过渡点（趋近和退回）。
        /// 趋近点使用模型数据中自带的法向量 reafld[3..5]。
        /// Insert one normal-offset transition point at the front and back of each scan segment
        /// (approach and retract). Approach uses the model-provided normal vector
        /// reafld[3..5].
        /// </summary>
        private void InsertScanApproachRetractPoints()
        {
            // Unlike the trigger version, this pass reads only MeasApproachDistance and
            // MeasRetractDistance, with no fallback distances.
            var npts = GearHelp.gear_Npts;
            if (npts == null || npts.Count == 0)
                return;

            double approachDist = gearData.MeasurementConfig.MeasApproachDistance ?? 0;
            double retractDist = gearData.MeasurementConfig.MeasRetractDistance ?? 0;

            if (approachDist <= 0 && retractDist <= 0)
                return;

            // Insert positions refer to the original list; they are applied only after the whole
            // scan so that the indices stay valid while looping.
            var insertions = new List<(int pos, Gear_npt pt)>();
            int i = 0;

            while (i < npts.Count)
            {
                if (npts[i].cq_Type != Cq_Type.SCAN)
                {
                    i++;
                    continue;
                }

                // A segment is a maximal run of consecutive SCAN points regardless of featureName.
                // Example: [T, S, S, S, T] gives segStart 1 and segEnd 3, an approach inserted at
                // 1 and a retract inserted at 4.
                int segStart = i;
                while (i < npts.Count && npts[i].cq_Type == Cq_Type.SCAN) i++;
                // The inner loop leaves i on the first non-SCAN index or on Count, so the outer
                // loop resumes after the segment.
                int segEnd = i - 1;

                if (approachDist > 0)
                {
                    var first = npts[segStart];
                    double nx = first.reafld[3], ny = first.reafld[4], nz = first.reafld[5];
                    double mag = Math.Sqrt(nx * nx + ny * ny + nz * nz);
                    // A zero normal on the first scan point skips only the approach; the retract
                    // for the segment is still considered.
                    if (mag > 1e-10)
                    {
                        var ap = new Gear_npt
                        {
                            cq_Type = Cq_Type.APPROACH,
                            prbidi = first.prbidi,
                            featureName = first.featureName,
                        };
                        ap.reafld[0] = first.reafld[0] + nx / mag * approachDist;
                        ap.reafld[1] = first.reafld[1] + ny / mag * approachDist;
                        ap.reafld[2] = first.reafld[2] + nz / mag * approachDist;
                        ap.reafld[3] = nx; ap.reafld[4] = ny; ap.reafld[5] = nz;
                        ap.rtp = first.rtp;
                        // 放在段起点之前（翻转下索引不变）
                        insertions.Add((segStart, ap));
                    }
                }

                if (retractDist > 0)
                {
                    // The retract uses the last scan point's own normal, which can differ from the
                    // first point's normal.
                    var last = npts[segEnd];
                    double nx = last.reafld[3], ny = last.reafld[4], nz = last.reafld[5];
                    double mag = Math.Sqrt(nx * nx + ny * ny + nz * nz);
                    if (mag > 1e-10)
                    {
                        var rt = new Gear_npt
                        {
                            cq_Type = Cq_Type.APPROACH,
                            prbidi = last.prbidi,
                            featureName = last.featureName,
                        };
                        rt.reafld[0] = last.reafld[0] + nx / mag * retractDist;
                        rt.reafld[1] = last.reafld[1] + ny / mag * retractDist;
                        rt.reafld[2] = last.reafld[2] + nz / mag * retractDist;
                        rt.reafld[3] = nx; rt.reafld[4] = ny; rt.reafld[5] = nz;
                        rt.rtp = last.rtp;
                        // 放在段终点（最后一个SCAN）之后
                        insertions.Add((segEnd + 1, rt));
                    }
                }
            }

            // 从后往前插入，避免先前插入的位置被后面插入影响
            insertions.Sort((a, b) => b.pos.CompareTo(a.pos));
            // The list is sorted by descending position, so inserting at a high index never shifts
            // a lower index still waiting to be used. Positions are distinct because each retract
            // index is a non-SCAN point that comes before any later segment start. In the example,
            // inserting at 4 first and then at 1 leaves the retract after the last scan point.
            foreach (var (pos, pt) in insertions)
                npts.Insert(pos, pt);
        }

        /// <summary>
        /// Convert rotary table angles into continuous simulation angles across the 180/-180 wrap.
        /// </summary>
        private void ConvertRotaryAnglesForSimulation()
        {
            // Without a rotary table, only the RETRACT and CLEARANCE helpers are repositioned, and
            // they are not rotated. With a rotary table, a running table angle is accumulated so
            // that rtp values change smoothly across the 180/-180 wrap.
            var npts = GearHelp.gear_Npts;
            if (npts == null || npts.Count == 0)
                return;

            if (!_rotaryTable)
            {
                for (int i = 0; i < npts.Count; i++)
                {
                    var pt = npts[i];
                    if (pt is null)
                        continue;
                    if (pt.cq_Type == Cq_Type.RETRACT || pt.cq_Type == Cq_Type.CLEARANCE)
                        KeepProbeInPlace(npts, i, false);
                }
                return;
            }
            // The running table angle is unbounded and can go past ±180.
            double tableAngle = 0;
            bool hasTableMove = false;

            for (int i = 0; i < npts.Count; i++)
            {
                var pt = npts[i];
                if (pt is null)
                    continue;

                if (pt.cq_Type == Cq_Type.REF_PNT)
                {
                    GearHelp.TraceRotary("SIMULATE", pt.rtp);
                    // The step is the new angle minus the running angle, shifted by 180, reduced
                    // by Doublemod modulo 360 and shifted back. Example, assuming a non-negative
                    // remainder: running 170 and new -170 give (-340+180) mod 360 = 200, then 20,
                    // so the running angle becomes 190.
                    tableAngle += GearHelp.Doublemod(pt.rtp - tableAngle + 180d, 360d) - 180d;
                    pt.rtp = GearHelp.ToSimulationTableAngle(tableAngle);
                    // Points reached before the first table move get rtp 0 at the general
                    // assignment below.
                    hasTableMove = true;
                    continue;
                }

                // On a four-axis machine, consecutive non-null SCAN points of the same feature are
                // unwound point by point instead of all sharing one table angle.
                if (_fourAxis && pt.cq_Type == Cq_Type.SCAN)
                {
                    int end = i;
                    while (end + 1 < npts.Count && npts[end + 1] is not null &&
                           npts[end + 1].cq_Type == Cq_Type.SCAN &&
                           npts[end + 1].featureName == pt.featureName) end++;

                    double previous = npts[i].rtp;
                    // The first scan angle is first brought to within a half turn of the running
                    // angle. Each later point then adds the wrapped step between consecutive
                    // original angles. Example: originals 178 then -179 give a step of wrap(-357)
                    // = 3, so the sequence continues 178, 181.
                    double current = tableAngle + (GearHelp.Doublemod(previous - tableAngle + 180d, 360d) - 180d);
                    double firstAbsolute = 0;
                    for (int j = i; j <= end; j++)
                    {
                        double original = npts[j].rtp;
                        if (j > i) current += GearHelp.Doublemod(original - previous + 180d, 360d) - 180d;
                        previous = original;
                        npts[j].rtp = GearHelp.ToSimulationTableAngle(current);
                        if (j == i) firstAbsolute = npts[j].rtp;
                    }

                    LogViewerUtil.Log("GearHelp.TraceRotary: SIMULATE scan " + pt.featureName +
                        " first absolute=" + GearHelp.NormalizeTraceAngle(firstAbsolute).ToString("F4", CultureInfo.InvariantCulture) +
                        " last absolute=" + GearHelp.NormalizeTraceAngle(npts[end].rtp).ToString("F4", CultureInfo.InvariantCulture),
                        LogViewerSeverity.INFO);
                    // The table angle continues from the last scan point, so following points are
                    // unwound relative to where the scan ended.
                    tableAngle = current;
                    hasTableMove = true;
                    // The loop's own increment then moves past the segment.
                    i = end;
                    continue;
                }

                // All other points take the current accumulated angle, or 0 if no REF_PNT or scan
                // has set one yet.
                pt.rtp = hasTableMove ? GearHelp.ToSimulationTableAngle(tableAngle) : 0;

                // The helper is placed after its rtp is set, so the rotation below uses the final
                // angles.
                if (pt.cq_Type == Cq_Type.RETRACT || pt.cq_Type == Cq_Type.CLEARANCE)
                    KeepProbeInPlace(npts, i, true);
            }
        }

        /// <summary>
        /// Moves a RETRACT or CLEARANCE helper onto the nearest earlier non-null, non-REF_PNT
        /// point. That point's XY is rotated about the Z axis by (tip.rtp − helper.rtp), read as
        /// degrees. Example: tip (10,0) at 90 and helper at 0 give (0,10). With useTableAngle false
        /// the XY is copied unchanged. Only RETRACT takes the tip's Z; CLEARANCE keeps its own Z,
        /// such as the safe height. With no earlier point found, the helper is left untouched.
        /// </summary>
        private static void KeepProbeInPlace(IList<Gear_npt> npts, int index, bool useTableAngle)
        {
            var helper = npts[index];
            for (int prev = index - 1; prev >= 0; prev--)
            {
                var tip = npts[prev];
                if (tip is null || tip.cq_Type == Cq_Type.REF_PNT)
                    continue;

                double rad = useTableAngle ? (tip.rtp - helper.rtp) * Math.PI / 180d : 0d;
                double c = Math.Cos(rad), s = Math.Sin(rad);
                double x = tip.reafld[0], y = tip.reafld[1];
                helper.reafld[0] = x * c - y * s;
                helper.reafld[1] = x * s + y * c;
                if (helper.cq_Type == Cq_Type.RETRACT) helper.reafld[2] = tip.reafld[2];
                return;
            }
        }

        /// <summary>
        /// For each TOUCH_ON point of feature PITCH1, logs that point and up to four points before
        /// it, tagged with the given stage label; Math.Max keeps the window from starting below
        /// index 0.
        /// </summary>
        private static void LogPitchEntryPoints(string stage)
        {
            var npts = GearHelp.gear_Npts;
            if (npts == null) return;
            for (int index = 0; index < npts.Count; index++)
            {
                var pt = npts[index];
                if (pt is null || pt.cq_Type != Cq_Type.TOUCH_ON || pt.featureName != "PITCH1")
                    continue;
                for (int i = Math.Max(0, index - 4); i <= index; i++)
                {
                    var prior = npts[i];
                    if (prior is null) continue;
                    LogViewerUtil.Log(string.Format(CultureInfo.InvariantCulture,
                        "CreateRoutineModule.LogPitchEntryPoints: {0} [{1}] {2} ({3:F3}, {4:F3}, {5:F3}) rtp={6:F3}",
                        stage, i, prior.cq_Type, prior.reafld[0], prior.reafld[1], prior.reafld[2], prior.rtp),
                        LogViewerSeverity.INFO);
                }
            }
        }

        /// <summary>
        /// Convert all point coordinates from inch to mm.
        /// </summary>
        private void ConvertPointsToMillimeters()
        {
            // Multiplies only the positions pnt[0..2] and reafld[0..2] by 25.4, so 1.5 becomes
            // 38.1. Normals and rtp angles keep their values. Nothing marks the list as converted,
            // so a second call scales the positions again.
            var npts = GearHelp.gear_Npts;
            if (npts == null || npts.Count == 0) return;

            foreach (var pNpt in npts)
            {
                if (pNpt is null) continue;

                // Convert pnt[0..2] (X, Y, Z)
                if (pNpt.pnt != null && pNpt.pnt.Length >= 3)
                {
                    pNpt.pnt[0] = pNpt.pnt[0] * 25.4;
                    pNpt.pnt[1] = pNpt.pnt[1] * 25.4;
                    pNpt.pnt[2] = pNpt.pnt[2] * 25.4;
                }

                // Convert reafld[0..2] (X, Y, Z only)
                if (pNpt.reafld != null && pNpt.reafld.Length >= 3)
                {
                    pNpt.reafld[0] = pNpt.reafld[0] * 25.4;
                    pNpt.reafld[1] = pNpt.reafld[1] * 25.4;
                    pNpt.reafld[2] = pNpt.reafld[2] * 25.4;
                }
            }

            // The logged count includes null entries that were skipped.
            LogViewerUtil.Log($"CreateRoutineModule.ConvertPointsToMillimeters: converted {npts.Count} points from inch to mm", LogViewerSeverity.INFO);
        }

        /// <summary>
        /// Builds the routine with PC-DMIS hidden and shows it again in finally, so it is visible
        /// on every exit path. The parameter gearData is read here rather than the field of the
        /// same name. Any exception is logged by message only and not rethrown, so RunSucceeded
        /// keeps whatever value it had.
        /// </summary>
        private void CreateRoutineArm(PCDLRN.Application DmisApp, GearMaster.Models.GearDataModel gearData)
        {
            try
            {
                DmisApp.Visible = false;
                int planeCount = (int)gearData.MeasurementConfig.PlanePointsCount.Value;
                int circleCount = (int)gearData.MeasurementConfig.CirclePointsCount.Value;
                PartProgram pPgm = DmisApp.ActivePartProgram;
                Commands pcmds = pPgm.Commands;
                // New commands are appended after the current last command; the insertion point is
                // moved there before each block.
                int end = pcmds.Count;
                pcmds.InsertionPointAfter(pcmds.LastCommand);
                // When no user-defined coordinate system is selected, the method builds its own
                // alignment. It loads the probe, adds a plane and a circle with placeholder hits,
                // then aligns and saves alignment A1.
                if (!gearData.MeasurementConfig.UserDefinedCoordinateSystem.Value)
                {
                    var probeLoad = pcmds.Add(OBTYPE.GET_PROBE_DATA);
                    probeLoad.Marked = true;
                    probeLoad.PutText(gearData.MeasurementConfig.Probe1Name, ENUM_FIELD_TYPES.FILE_NAME);
                    var active_TIP = pcmds.Add(OBTYPE.SET_ACTIVE_TIP);
                    active_TIP.Marked = true;
                    active_TIP.PutText("TIP1", ENUM_FIELD_TYPES.REF_ID);
                    // The report toolkit commands are inserted only for real runs, not in
                    // simulation.
                    if (!_simulate)
                    {
                        GearReportToolkitHelper.Insert(pPgm);
                    }
                    // The insertion point is reset to the end because the report helper may have
                    // added commands.
                    pcmds.InsertionPointAfter(pcmds.LastCommand);
                    var MeasuredPlane = pcmds.Add(OBTYPE.MEASURED_PLANE);
                    MeasuredPlane.Marked = true;
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_X);//这里测量点只是放置直，不参与具体运算
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_Y);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_Z);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_I);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_J);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.THEO_K);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_X);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_Y);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_Z);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_I);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_J);
                    MeasuredPlane.PutText("0", ENUM_FIELD_TYPES.MEAS_K);
                    MeasuredPlane.PutText("Plane1", ENUM_FIELD_TYPES.ID);
                    MeasuredPlane.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE);
                    MeasuredPlane.SetToggleString(2, ENUM_FIELD_TYPES.DISPLAY_TYPE);
                    // N_HITS must match the number of BASIC_HIT commands added next, and the
                    // feature is closed by END_MEASURED_FEATURE.
                    MeasuredPlane.PutText(planeCount.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    for (int i = 0; i < planeCount; i++)
                    {
                        var basichit = pcmds.Add(OBTYPE.BASIC_HIT);
                        basichit.Marked = true;
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_X);//这里测量点只是放置直，不参与具体运算
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_Y);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_Z);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_I);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_J);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_K);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_X);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_Y);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_Z);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_I);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_J);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_K);
                        basichit.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN);
                        basichit.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO);
                    }
                    pcmds.Add(OBTYPE.END_MEASURED_FEATURE).Marked = true;
                    var MeasuredCircle = pcmds.Add(OBTYPE.MEASURED_CIRCLE);
                    MeasuredCircle.Marked = true;
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_X);//这里测量点只是放置直，不参与具体运算
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_Y);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_Z);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_I);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_J);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_K);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.THEO_DIAM);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_X);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_Y);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_Z);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_I);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_J);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_K);
                    MeasuredCircle.PutText("0", ENUM_FIELD_TYPES.MEAS_DIAM);
                    MeasuredCircle.PutText("Circle1", ENUM_FIELD_TYPES.ID);
                    MeasuredCircle.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE);
                    MeasuredCircle.SetToggleString(2, ENUM_FIELD_TYPES.INOUT_TYPE);
                    MeasuredCircle.SetToggleString(1, ENUM_FIELD_TYPES.BF_MATH_TYPE);
                    MeasuredCircle.SetToggleString(1, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE);
                    MeasuredCircle.SetToggleString(1, ENUM_FIELD_TYPES.REF_ID);
                    // The circle's hit count follows CirclePointsCount in the same way as the
                    // plane's.
                    MeasuredCircle.PutText(circleCount.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    for (int i = 0; i < circleCount; i++)
                    {
                        var basichit = pcmds.Add(OBTYPE.BASIC_HIT);
                        basichit.Marked = true;
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_X);//这里测量点只是放置直，不参与具体运算
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_Y);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_Z);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_I);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_J);
                        basichit.PutText("0", ENUM_FIELD_TYPES.THEO_K);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_X);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_Y);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_Z);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_I);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_J);
                        basichit.PutText("0", ENUM_FIELD_TYPES.MEAS_K);
                        basichit.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN);
                        basichit.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO);
                    }
                    pcmds.Add(OBTYPE.END_MEASURED_FEATURE).Marked = true;

                    // Alignment A1 starts from STARTUP; the ids Plane1 and Circle1 it references
                    // must match the feature IDs set above.
                    var StartAlign = pcmds.Add(OBTYPE.START_ALIGN);
                    StartAlign.Marked = true;
                    StartAlign.PutText("A1", ENUM_FIELD_TYPES.ID);
                    StartAlign.PutText("STARTUP", ENUM_FIELD_TYPES.REF_ID, 1);
                    StartAlign.SetToggleString(2, ENUM_FIELD_TYPES.ALIGN_LIST);

                    // The level alignment takes its direction from Plane1.
                    var levelAlign = pcmds.Add(OBTYPE.LEVEL_ALIGN);
                    levelAlign.Marked = true;
                    levelAlign.SetToggleString(1, ENUM_FIELD_TYPES.AXIS);
                    levelAlign.PutText("Plane1", ENUM_FIELD_TYPES.REF_ID);

                    // Two translations are taken from Circle1 and one from Plane1, each on a
                    // different AXIS toggle.
                    var TransAlign1 = pcmds.Add(OBTYPE.TRANS_ALIGN);
                    TransAlign1.Marked = true;
                    TransAlign1.SetToggleString(2, ENUM_FIELD_TYPES.AXIS);
                    TransAlign1.PutText("Circle1", ENUM_FIELD_TYPES.REF_ID);

                    var TransAlign2 = pcmds.Add(OBTYPE.TRANS_ALIGN);
                    TransAlign2.Marked = true;
                    TransAlign2.SetToggleString(3, ENUM_FIELD_TYPES.AXIS);
                    TransAlign2.PutText("Circle1", ENUM_FIELD_TYPES.REF_ID);

                    var TransAlign3 = pcmds.Add(OBTYPE.TRANS_ALIGN);
                    TransAlign3.Marked = true;
                    TransAlign3.SetToggleString(1, ENUM_FIELD_TYPES.AXIS);
                    TransAlign3.PutText("Plane1", ENUM_FIELD_TYPES.REF_ID);

                    var EndAlign1 = pcmds.Add(OBTYPE.END_ALIGN);
                    EndAlign1.Marked = true;

                    // Saves A1 to the file A1.aln.
                    var SaveAlign = pcmds.Add(OBTYPE.SAVE_ALIGN);
                    SaveAlign.Marked = true;
                    SaveAlign.PutText("A1", ENUM_FIELD_TYPES.REF_ID);
                    SaveAlign.PutText("A1.aln", ENUM_FIELD_TYPES.FILE_NAME);
                    SaveAlign.SetToggleString(1, ENUM_FIELD_TYPES.SAVE_ALIGN_CAD_TO_PARTS);
                }
                pcmds.InsertionPointAfter(pcmds.LastCommand);
                var ProbeComp = pcmds.Add(OBTYPE.PROBE_COMPENSATION);
                ProbeComp.Marked = true;
                ProbeComp.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP);
                // The gear measurement path is written only when IsGreeve is false; otherwise only
                // probe compensation precedes the closing steps.
                if (!IsGreeve)
                {
                    //添加测量齿轮路径
                    //写入齿线
                    var allToothNumbers = GearHelp.GetTeethListStr(gearData.Profile.ToothList, (int)gearData.Parameter.NumberOfTeeth.Value);//得到测量轮齿的轮齿名称数组
                    int teethCount = allToothNumbers.Length;
                    for (int i = 0; i < teethCount; i++)
                    {
                        // For each tooth, the left and then right profile scans are added,
                        // followed by the left and right helix scans. Each scan is preceded by a
                        // comment command, and names look like PRO_ML01(3).
                        if (gearData.Profile.MeasureEnabled.Value)
                        {
                            string PROFILE_RightName = "PRO_ML01(" + allToothNumbers[i] + ")";
                            CreateCommentCommand(DmisApp, string.Format(Properties.Resources.Routine_MeasureLeftProfileFormat, allToothNumbers[i]));
                            CreatArmScan(DmisApp, PROFILE_RightName);
                            PROFILE_RightName = "PRO_MR01(" + allToothNumbers[i] + ")";
                            CreateCommentCommand(DmisApp, string.Format(Properties.Resources.Routine_MeasureRightProfileFormat, allToothNumbers[i]));
                            CreatArmScan(DmisApp, PROFILE_RightName);
                        }
                        if (gearData.Helix.MeasureEnabled.Value)
                        {
                            string HELIX_LeftName = "LEA_ML01(" + allToothNumbers[i] + ")";
                            CreateCommentCommand(DmisApp, string.Format(Properties.Resources.Routine_MeasureLeftHelixFormat, allToothNumbers[i]));
                            CreatArmScan(DmisApp, HELIX_LeftName);
                            HELIX_LeftName = "LEA_MR01(" + allToothNumbers[i] + ")";
                            CreateCommentCommand(DmisApp, string.Format(Properties.Resources.Routine_MeasureRightHelixFormat, allToothNumbers[i]));
                            CreatArmScan(DmisApp, HELIX_LeftName);
                        }
                    }
                    if (gearData.PitchAndRunout.MeasureEnabled.Value)
                    {
                        // The second probe is loaded only when its name differs from the first
                        // probe's.
                        if (gearData.MeasurementConfig.Probe2Name != gearData.MeasurementConfig.Probe1Name)
                        {
                            CreateCommentCommand(DmisApp, string.Format(Properties.Resources.Routine_LoadProbeFormat, gearData.MeasurementConfig.Probe2Name));
                            var prb2 = new Gear_prb { probename = gearData.MeasurementConfig.Probe2Name, tipname = "TIP1" };
                            GearHelp.AddTipAndProbe(DmisApp.ActivePartProgram.Commands, prb2, false);
                        }
                        // Adds one placeholder point per Flda, named PITCH_1 upward, at the origin
                        // with normal (0,0,1).
                        for (int i = 1; i <= gearData.gear2.Flda; i++)
                        {
                            AddPoint(DmisApp, "PITCH_" + i,0,0,0,0,0,1,_units);
                        }
                    }
                }
                if (!_simulate)
                {
                    GearReportToolkitHelper.Enable(pPgm);
                }
                // On cancel, PC-DMIS is shown and the method returns without setting RunSucceeded
                // or saving.
                ReportGenerationCompleted(); if (IsCancelled()) { ShowPcdmis(); return; }
                // A failed probe assignment also returns before RunSucceeded and Save.
                if (IsProbeAssignmentFailed(null))
                {
                    // Leave PC-DMIS open so the user can inspect the generated program.
                    ShowPcdmis();
                    return;
                }
                // RunSucceeded is set before Save, so it stays true if Save throws and the
                // exception is only logged.
                RunSucceeded = true;
                if (!_simulate)
                {
                    // 程序创建成功，弹窗提示
                    StyledMessageBox.Show(Properties.Resources.Routine_CreatedSuccessfully, Properties.Resources.Common_Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                pPgm.Save();
            }
            catch (Exception e)
            {
                LogViewerUtil.Log(e.Message, LogViewerSeverity.ERROR);
            }
            finally
            {
                DmisApp.Visible = true;
            }



        }

        /// <summary>
        /// Returns true when there is no configuration or the placement is not "Horizontal"
        /// (case-insensitive). Horizontal placement requires all four flags. If any is missing, a
        /// tip is shown and false is returned. Once the flags pass, the result depends on
        /// EnsureHorizontalMovePoints, unless there is no PC-DMIS service or active part program,
        /// in which case it is true.
        /// </summary>
        private bool ValidateHorizontalGearRequirements()
        {
            var mc = gearData?.MeasurementConfig;
            if (mc is null) return true;
            if (!string.Equals(mc.GearPlacement, "Horizontal", StringComparison.OrdinalIgnoreCase))
                return true;
            // Each flag is compared with true, so for a nullable flag, null counts as not set.
            bool ok = mc.ProHelixMultiProbe == true
                   && mc.PitchMultiProbe == true
                   && mc.UserDefinedCoordinateSystem == true
                   && mc.ExistingReferencePoints == true;
            if (!ok)
            {
                StyledMessageBox.Show(Properties.Resources.Routine_HorizontalGearRequirements,
                    Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            var pcApp = PCService.GetPCService(false)?.PcApp;
            var pp = pcApp?.ActivePartProgram;
            return pp == null || EnsureHorizontalMovePoints(pcApp);
        }
    }
}
