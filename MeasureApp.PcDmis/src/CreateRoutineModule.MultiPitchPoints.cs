/*
 * Turns lists of gear pitch points into measurement steps. Without Simulate, the steps are
 * commands appended to the active part program. With Simulate set, they are typed Gear_npt records
 * added to the shared GearHelp.gear_Npts list. All four methods follow one loop: optional inch
 * conversion, then for each point a probe lookup, a tip change when the point's probe differs from
 * the last one used, optional clearance or rotary steps, and finally a move (CLP points) or a
 * named PITCH point. The fields pitchTipPrbIndex and rotaryA keep the last tip and table angle
 * across calls, so a later call emits a tip or rotate step only when it differs from where the
 * previous call stopped.
 */
using System;
using System.Collections.Generic;
using MeasureApp.Interfaces;
using CommonUtils;
using CommonUtils.LogViewer;
using PCDLRN;
using System.Xml.Serialization;
using CommonUtils.Tools;
using System.Dynamic;
using CommonUtils.Enums;
using GearMaster.Models;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using GearCpkMeasuring.Models;
using static CommonUtils.Tools.GearHelp;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// Create SingleP point (for single pitch mesurement) with single table rotate
        /// </summary>
        /// <param name="AddClearance">add clearance plane after caculate tilt angle</param>
        /// <param name="pitchIndexex">pitch index, only with DR-2.8.2</param>
        private void CreateSinglePitchPointRotate(Application PcdmisApp, List<Gear_prb> PRBs, List<Gear_npt> cq_Npts, bool AddClearance = false, List<int> pitchIndexex = null, int index = 0, GearDataModel gearData = null, Units units = Units.MM, bool Simulate = false)
        {
            // All output goes either to gear_Npts (Simulate) or to the active part program, never
            // both. Any exception is only logged, so steps already added stay in place and the
            // rest of the list is dropped.
            // Every caller passes null for gearData; the safe height then comes from this run's data.
            gearData = gearData ?? this.gearData;
            try
            {
                // Converts only x, y and z (reafld 0 to 2) from millimetres to inches, and does so
                // in place on the caller's Gear_npt objects. The change is still there after
                // return, so a list already converted must not be passed again with INCH. For
                // example, 50.8 becomes 2.0. The direction components in reafld 3 to 5 have no
                // unit and are left alone.
                if (units == Units.INCH)
                {
                    foreach (Gear_npt npt in cq_Npts)
                    {
                        npt.reafld[0] = npt.reafld[0] / 25.4;
                        npt.reafld[1] = npt.reafld[1] / 25.4;
                        npt.reafld[2] = npt.reafld[2] / 25.4;
                    }
                }
                string featureName = "";
                // Points are handled strictly in list order. Tip changes, clearances and feature
                // creation all follow that order, so the caller's ordering decides the path the
                // probe takes.
                for (var i = 0; i < cq_Npts.Count; i++)
                {
                    var npt = cq_Npts[i];
                    // A null probe ends the whole method with a plain return. Steps already
                    // emitted for earlier points stay, the remaining points are skipped, and
                    // unlike the exception path nothing is logged in this method.
                    var prb = FindPitchProbeOrFlag(PRBs, npt);
                    if (prb == null)
                    {
                        return;
                    }
                    // pitchTipPrbIndex is a class field, not a local, so it still holds the tip
                    // left by the previous call. If the first point here uses that same tip, this
                    // block emits no tip step for it. The field is updated at the end of the
                    // block, so a run of points on one tip produces a single change.
                    if (pitchTipPrbIndex != npt.prbidi)
                    {
                        // A clearance plane comes before a tip change only when AddClearance is
                        // set, and never for the first point of this call or for pitch number 1.
                        // The first point gets its own approach sequence below. Example: a tip
                        // change at i = 5 with pitchNum 2 and AddClearance true emits a clearance,
                        // while the same change at pitchNum 1 emits none.
                        if ((AddClearance) && (npt.pitchNum != 1) && (i != 0))
                        {
                            // The simulated clearance record keeps the point's x, y and table
                            // angle but takes z from the configured safe height, so it stands
                            // directly above the point.
                            if (Simulate)
                            {
                                Gear_npt npt_clearance = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                    prbidi = npt.prbidi
                                };
                                npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                                npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                                npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                npt_clearance.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_clearance);
                            }
                            else
                            {
                                GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                            }
                        }
                        // The simulated tip-change record is also placed at safe height over the
                        // point, not at the point's own z.
                        if (Simulate)
                        {
                            Gear_npt npt_probe = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                prbidi = npt.prbidi
                            };
                            npt_probe.reafld[0] = cq_Npts[i].reafld[0];
                            npt_probe.reafld[1] = cq_Npts[i].reafld[1];
                            npt_probe.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_probe.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_probe);
                        }
                        else
                        {
                            GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                        }
                        pitchTipPrbIndex = npt.prbidi;
                    }

                    // The first point of every call gets a fixed approach: clearance plane, tip
                    // selection, clearance plane again, then a move to the point raised to safe
                    // height. This runs whether or not the tip-change block above already selected
                    // the tip for this point.
                    if (i == 0)
                    {
                        // The four simulated records match the real sequence one to one. The
                        // ActMeas record at safe height stands for the raised move to the first
                        // point.
                        if (Simulate)
                        {
                            Gear_npt npt_clearance = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                prbidi = npt.prbidi
                            };
                            npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                            npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                            npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_clearance.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_clearance);


                            Gear_npt npt_probe = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                prbidi = npt.prbidi
                            };
                            npt_probe.reafld[0] = cq_Npts[i].reafld[0];
                            npt_probe.reafld[1] = cq_Npts[i].reafld[1];
                            npt_probe.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_probe.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_probe);

                            npt_clearance = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                prbidi = npt.prbidi
                            };
                            npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                            npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                            npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_clearance.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_clearance);

                            npt_clearance = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.ActMeas,
                                prbidi = npt.prbidi
                            };
                            npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                            npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                            npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_clearance.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_clearance);
                        }
                        else
                        {
                            //add clearance
                            GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                            //add tip radius compensation
                            GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                            GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                            // Cloning leaves the caller's point untouched. Only the copy's z is
                            // lifted to the safe height, so the probe arrives above the first
                            // point's x and y before measuring it.
                            Gear_npt npt_high = cq_Npts[i].Clone();
                            npt_high.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, npt_high);
                        }

                    }
                    // CLP entries become plain moves using reafld 0 to 2. Every other typ is
                    // measured as a pitch point using the full position and direction in reafld 0
                    // to 5.
                    if (cq_Npts[i].typ == "CLP")
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_move = new Gear_npt()
                            {
                                cq_Type = Cq_Type.Move,
                                prbidi = npt.prbidi
                            };
                            npt_move.reafld[0] = cq_Npts[i].reafld[0];
                            npt_move.reafld[1] = cq_Npts[i].reafld[1];
                            npt_move.reafld[2] = cq_Npts[i].reafld[2];
                            npt_move.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_move);
                        }
                        else
                        {
                            // The real move uses the caller's point as it is, with the z it
                            // carries, not the safe height.
                            GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, cq_Npts[i]);
                        }
                    }
                    else
                    {
                        if (Simulate)
                        {
                            // The simulated feature name is always PITCHn; it never carries the
                            // index suffix used in the real branch.
                            Gear_npt npt_pitch = new Gear_npt()
                            {
                                cq_Type = Cq_Type.PitchPoint,
                                prbidi = npt.prbidi,
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString()
                            };
                            npt_pitch.reafld[0] = cq_Npts[i].reafld[0];
                            npt_pitch.reafld[1] = cq_Npts[i].reafld[1];
                            npt_pitch.reafld[2] = cq_Npts[i].reafld[2];
                            npt_pitch.reafld[3] = cq_Npts[i].reafld[3];
                            npt_pitch.reafld[4] = cq_Npts[i].reafld[4];
                            npt_pitch.reafld[5] = cq_Npts[i].reafld[5];
                            npt_pitch.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_pitch);

                            // After each simulated pitch point, an ActMeas record at safe height
                            // above the point is added. The real branch emits only the point
                            // itself.
                            npt_pitch = new Gear_npt()
                            {
                                cq_Type = Cq_Type.ActMeas,
                                prbidi = npt.prbidi
                            };
                            npt_pitch.reafld[0] = cq_Npts[i].reafld[0];
                            npt_pitch.reafld[1] = cq_Npts[i].reafld[1];
                            npt_pitch.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_pitch.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_pitch);
                        }
                        else
                        {
                            // With index 0 the feature is named PITCHn. Otherwise the index is
                            // appended in parentheses, so pitchNum 3 with index 2 gives PITCH3(2).
                            // Repeated passes over the same pitch numbers therefore get distinct
                            // names.
                            if (index == 0)
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString();
                            }
                            else
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString() + "(" + index.ToString() + ")";
                            }
                            // Position and direction are passed as text with four decimals, so
                            // 12.3456789 is sent as 12.3457.
                            AddPoint(PcdmisApp, featureName,
                                    cq_Npts[i].reafld[0].ToString("f4"),
                                    cq_Npts[i].reafld[1].ToString("f4"),
                                    cq_Npts[i].reafld[2].ToString("f4"),
                                    cq_Npts[i].reafld[3].ToString("f4"),
                                    cq_Npts[i].reafld[4].ToString("f4"),
                                    cq_Npts[i].reafld[5].ToString("f4"));
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Builds pitch steps for a setup that may rotate the table between points and that treats
        /// vertical and horizontal gear placement differently. gearData is used as passed, with no
        /// fallback to the instance field, so callers must supply it; a null value throws inside
        /// the try and is only logged. Clearance before a tip change and the first-point approach
        /// both apply only to vertical placement.
        /// </summary>
        private void CreateMultiPitchPointDuoS(Application PcdmisApp, List<Gear_prb> PRBs, List<Gear_npt> cq_Npts, bool AddClearance = false, int index = 0,GearDataModel gearData = null, Units units = Units.MM, bool Simulate = false)
        {
            try
            {
                if (units == Units.INCH)
                {
                    foreach (Gear_npt npt in cq_Npts)
                    {
                        npt.reafld[0] = npt.reafld[0] / 25.4;
                        npt.reafld[1] = npt.reafld[1] / 25.4;
                        npt.reafld[2] = npt.reafld[2] / 25.4;
                    }
                }
                string featureName = "";
                for (var i = 0; i < cq_Npts.Count; i++)
                {
                    var npt = cq_Npts[i];
                    // As in the single-pitch method, a missing probe stops the loop silently and
                    // keeps whatever was already emitted.
                    var prb = FindPitchProbeOrFlag(PRBs, npt);
                    if (prb == null)
                    {
                        return;
                    }
                    // Tip tracking uses the shared field. It is set to this point's tip inside the
                    // block, before the placement checks further down read it.
                    if (pitchTipPrbIndex != npt.prbidi)
                    {
                        if (AddClearance)
                        {
                            // Placement is compared with the exact string "Vertical", so any other
                            // text, including a different case, skips this clearance. There is no
                            // i != 0 test here, so the first point can also get a clearance when
                            // its tip changes and its pitchNum is not 1.
                            if ((npt.pitchNum != 1) && (gearData.MeasurementConfig.GearPlacement == "Vertical"))
                            {
                                if (Simulate)
                                {
                                    Gear_npt npt_clearance = new Gear_npt()
                                    {
                                        cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                        prbidi = npt.prbidi
                                    };
                                    npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                                    npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                                    npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                    npt_clearance.rtp = cq_Npts[i].rtp;
                                    GearHelp.gear_Npts.Add(npt_clearance);
                                }
                                else
                                {
                                    GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                                }
                            }
                        }

                        // This simulated tip record sits at safe height over the point.
                        if (Simulate)
                        {
                            Gear_npt npt_probe = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                prbidi = npt.prbidi
                            };
                            npt_probe.reafld[0] = cq_Npts[i].reafld[0];
                            npt_probe.reafld[1] = cq_Npts[i].reafld[1];
                            npt_probe.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_probe.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_probe);
                        }
                        else
                        {
                            GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                        }
                        pitchTipPrbIndex = npt.prbidi;
                    }


                    // The table is rotated only when the class flag _rotaryTable is set and the
                    // point's angle differs from rotaryA, the last angle commanded. rotaryA
                    // persists across calls, so points sharing one angle get a single rotate step.
                    // Example: angles 0, 0, 30 give a rotate at the third point, and at the first
                    // point only if rotaryA was not already 0.
                    if (_rotaryTable)
                        if (rotaryA != cq_Npts[i].rtp)
                        {
                            if (Simulate)
                            {
                                Gear_npt npt_rot = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Rotary,
                                    prbidi = npt.prbidi
                                };
                                npt_rot.reafld[0] = cq_Npts[i].reafld[0];
                                npt_rot.reafld[1] = cq_Npts[i].reafld[1];
                                npt_rot.reafld[2] = cq_Npts[i].reafld[2];
                                npt_rot.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_rot);
                            }
                            else
                            {
                                // The angle is handed to AddRotary as its default ToString text.
                                GearHelp.AddRotary(PcdmisApp, cq_Npts[i].rtp.ToString());
                            }
                            // Recording the angle here lets the next point, or the next call, skip
                            // the rotate when it stays at the same angle.
                            rotaryA = cq_Npts[i].rtp;
                        }


                    // Only vertical placement gets the clearance, tip, clearance and raised-move
                    // approach for the first point of the call.
                    if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                    {
                        if (i == 0)
                        {
                            if (Simulate)
                            {
                                Gear_npt npt_clearance = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                    prbidi = npt.prbidi
                                };
                                npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                                npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                                npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                npt_clearance.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_clearance);


                                Gear_npt npt_probe = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                    prbidi = npt.prbidi
                                };
                                npt_probe.reafld[0] = cq_Npts[i].reafld[0];
                                npt_probe.reafld[1] = cq_Npts[i].reafld[1];
                                npt_probe.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                npt_probe.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_probe);

                                npt_clearance = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                    prbidi = npt.prbidi
                                };
                                npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                                npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                                npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                npt_clearance.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_clearance);

                                npt_clearance = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.ActMeas,
                                    prbidi = npt.prbidi
                                };
                                npt_clearance.reafld[0] = cq_Npts[i].reafld[0];
                                npt_clearance.reafld[1] = cq_Npts[i].reafld[1];
                                npt_clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                npt_clearance.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_clearance);
                            }
                            else
                            {
                                //add clearance
                                GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                                //add tip radius compensation
                                GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                                GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                                // The clone is lifted to safe height so the caller's point keeps
                                // its measuring z for the pitch point that follows.
                                Gear_npt npt_high = cq_Npts[i].Clone();
                                npt_high.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, npt_high);
                            }

                        }
                    }
                    else
                    {
                        //if changed probe A facet, need to add change tip command
                        if ((pitchTipPrbIndex != npt.prbidi) && (i != 0))
                        {
                            if (Simulate)
                            {
                                Gear_npt npt_probe = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                    prbidi = npt.prbidi
                                };
                                npt_probe.reafld[0] = cq_Npts[i].reafld[0];
                                npt_probe.reafld[1] = cq_Npts[i].reafld[1];
                                npt_probe.reafld[2] = cq_Npts[i].reafld[2];
                                npt_probe.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_probe);
                            }
                            else
                            {
                                GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                            }
                            pitchTipPrbIndex = npt.prbidi;
                        }
                    }

                    //1:(CLP)(x,y,z,i,j,k)
                    //2:(NPT)(x,y,z,0,0,0)
                    if (cq_Npts[i].typ == "CLP")
                    {
                        // Simulated moves keep the point's own x, y and z, as in the single-pitch
                        // method.
                        if (Simulate)
                        {
                            Gear_npt npt_move = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Move,
                                prbidi = npt.prbidi
                            };
                            npt_move.reafld[0] = cq_Npts[i].reafld[0];
                            npt_move.reafld[1] = cq_Npts[i].reafld[1];
                            npt_move.reafld[2] = cq_Npts[i].reafld[2];
                            npt_move.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_move);
                        }
                        else
                        {
                            GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, cq_Npts[i]);
                        }
                    }
                    else
                    {
                        // Unlike the single-pitch method, no ActMeas record follows a simulated
                        // pitch point here.
                        if (Simulate)
                        {
                            Gear_npt npt_pitch = new Gear_npt()
                            {
                                cq_Type = Cq_Type.PitchPoint,
                                prbidi = npt.prbidi,
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString()
                            };
                            npt_pitch.reafld[0] = cq_Npts[i].reafld[0];
                            npt_pitch.reafld[1] = cq_Npts[i].reafld[1];
                            npt_pitch.reafld[2] = cq_Npts[i].reafld[2];
                            npt_pitch.reafld[3] = cq_Npts[i].reafld[3];
                            npt_pitch.reafld[4] = cq_Npts[i].reafld[4];
                            npt_pitch.reafld[5] = cq_Npts[i].reafld[5];
                            npt_pitch.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_pitch);
                        }
                        else
                        {
                            // Naming follows the same PITCHn or PITCHn(index) rule, so index 1 on
                            // pitch 4 gives PITCH4(1).
                            if (index == 0)
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString();
                            }
                            else
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString() + "(" + index.ToString() + ")";
                            }
                            AddPoint(PcdmisApp, featureName,
                                    cq_Npts[i].reafld[0].ToString("f4"),
                                    cq_Npts[i].reafld[1].ToString("f4"),
                                    cq_Npts[i].reafld[2].ToString("f4"),
                                    cq_Npts[i].reafld[3].ToString("f4"),
                                    cq_Npts[i].reafld[4].ToString("f4"),
                                    cq_Npts[i].reafld[5].ToString("f4"));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Create MultiP point (for Multi pitch mesurement) with single table rotate
        /// </summary>
        private void CreateMultiPitchPointRotate(Application PcdmisApp, List<Gear_prb> PRBs, List<Gear_npt> cq_Npts, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, int index = 0, string IsRotateTable = "N", Units units = Units.MM, bool Simulate = false)
        {
            // cq_NptMove and cq_PrbMove are ref parameters that act as outputs. They are
            // overwritten at each CLP point and at each tip change, and are left as passed when
            // the list has neither, so the caller can continue from them.
            try
            {
                if (units == Units.INCH)
                {
                    foreach (Gear_npt npt in cq_Npts)
                    {
                        npt.reafld[0] = npt.reafld[0] / 25.4;
                        npt.reafld[1] = npt.reafld[1] / 25.4;
                        npt.reafld[2] = npt.reafld[2] / 25.4;
                    }
                }
                string featureName = "";
                for (var i = 0; i < cq_Npts.Count; i++)
                {
                    var npt = cq_Npts[i];
                    // A missing probe returns at once; the ref outputs then hold whatever they
                    // were last set to before that point.
                    var prb = FindPitchProbeOrFlag(PRBs, npt);
                    if (prb == null)
                    {
                        return;
                    }
                    // This variant adds no clearance planes and no first-point approach. A tip
                    // change emits only the tip step, and its simulated record keeps the point's
                    // own z rather than the safe height.
                    if (pitchTipPrbIndex != npt.prbidi)
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_prb = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                prbidi = npt.prbidi
                            };
                            npt_prb.reafld[0] = cq_Npts[i].reafld[0];
                            npt_prb.reafld[1] = cq_Npts[i].reafld[1];
                            npt_prb.reafld[2] = cq_Npts[i].reafld[2];
                            npt_prb.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_prb);
                        }
                        else
                        {
                            GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                        }

                        pitchTipPrbIndex = npt.prbidi;
                        // cq_PrbMove is set from prb through Clone at every tip change, so after
                        // the loop it reflects the last probe switched to in this call.
                        cq_PrbMove = prb.Clone();
                    }

                    // The table is rotated only when IsRotateTable is exactly "Y" (case-sensitive;
                    // the default "N" or any other text disables it) and the angle differs from
                    // rotaryA, which persists across calls.
                    if (IsRotateTable == "Y")
                        if (rotaryA != cq_Npts[i].rtp)
                        {
                            if (Simulate)
                            {
                                Gear_npt npt_rot = new Gear_npt()
                                {
                                    cq_Type = CommonUtils.Tools.Cq_Type.Rotary,
                                    prbidi = npt.prbidi
                                };
                                npt_rot.reafld[0] = cq_Npts[i].reafld[0];
                                npt_rot.reafld[1] = cq_Npts[i].reafld[1];
                                npt_rot.reafld[2] = cq_Npts[i].reafld[2];
                                npt_rot.rtp = cq_Npts[i].rtp;
                                GearHelp.gear_Npts.Add(npt_rot);
                            }
                            else
                            {
                                GearHelp.AddRotary(PcdmisApp, cq_Npts[i].rtp.ToString());
                            }
                            rotaryA = cq_Npts[i].rtp;
                        }

                    if (cq_Npts[i].typ == "CLP")
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_move = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Move,
                                prbidi = npt.prbidi
                            };
                            npt_move.reafld[0] = cq_Npts[i].reafld[0];
                            npt_move.reafld[1] = cq_Npts[i].reafld[1];
                            npt_move.reafld[2] = cq_Npts[i].reafld[2];
                            npt_move.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_move);
                        }
                        else
                        {
                            GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, cq_Npts[i]);
                        }
                        // Each CLP point overwrites cq_NptMove, so after the loop it holds the
                        // last move point in the list.
                        cq_NptMove = cq_Npts[i].Clone();
                    }
                    else
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_pitch = new Gear_npt()
                            {
                                cq_Type = Cq_Type.PitchPoint,
                                prbidi = npt.prbidi,
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString()
                            };
                            npt_pitch.reafld[0] = cq_Npts[i].reafld[0];
                            npt_pitch.reafld[1] = cq_Npts[i].reafld[1];
                            npt_pitch.reafld[2] = cq_Npts[i].reafld[2];
                            npt_pitch.reafld[3] = cq_Npts[i].reafld[3];
                            npt_pitch.reafld[4] = cq_Npts[i].reafld[4];
                            npt_pitch.reafld[5] = cq_Npts[i].reafld[5];
                            npt_pitch.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_pitch);
                        }
                        else
                        {
                            // Same naming rule as the other variants: pitchNum 2 with index 3
                            // gives PITCH2(3).
                            if (index == 0)
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString();
                            }
                            else
                            {
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString() + "(" + index.ToString() + ")";
                            }
                            AddPoint(PcdmisApp, featureName,
                                    cq_Npts[i].reafld[0].ToString("f4"),
                                    cq_Npts[i].reafld[1].ToString("f4"),
                                    cq_Npts[i].reafld[2].ToString("f4"),
                                    cq_Npts[i].reafld[3].ToString("f4"),
                                    cq_Npts[i].reafld[4].ToString("f4"),
                                    cq_Npts[i].reafld[5].ToString("f4"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Builds pitch steps with worm moves between two tip groups, split at probe index 14, when
        /// the gear lies horizontal. Unlike the rotate variant, the last probe and last move point
        /// go to the class's own cq_PrbMove and cq_NptMove members rather than ref parameters. The
        /// tip index is also written to the static GearDataModel.prbIndex. gearData is used as
        /// passed and must be supplied.
        /// </summary>
        private void CreateMultiPitchPointDuoS422(Application PcdmisApp, List<Gear_prb> PRBs, List<Gear_npt> cq_Npts, bool AddClearance = false, List<Gear_npt> Moves = null, GearDataModel gearData = null, Units units = Units.MM, bool Simulate = false)
        {
            try
            {
                if (units == Units.INCH)
                {
                    foreach (Gear_npt npt in cq_Npts)
                    {
                        npt.reafld[0] = npt.reafld[0] / 25.4;
                        npt.reafld[1] = npt.reafld[1] / 25.4;
                        npt.reafld[2] = npt.reafld[2] / 25.4;
                    }
                }
                string featureName = "";
                for (var i = 0; i < cq_Npts.Count; i++)
                {
                    var npt = cq_Npts[i];
                    var prb = FindPitchProbeOrFlag(PRBs, npt);
                    if (prb == null)
                    {
                        return;
                    }
                    // WORMREVERSE is reset for every point. It becomes true only when the tip
                    // changes across the boundary between indices up to 14 and indices above 14.
                    bool WORMREVERSE = false;
                    if (pitchTipPrbIndex != npt.prbidi)
                    {
                        if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                        {
                            // Example: switching from tip 12 to tip 16 crosses the boundary and
                            // sets the flag, as does 16 to 12. Switching from 12 to 13, or from 15
                            // to 20, does not.
                            if (npt.prbidi > 14 && pitchTipPrbIndex <= 14)
                            {
                                WORMREVERSE = true;
                            }
                            else if (npt.prbidi <= 14 && pitchTipPrbIndex > 14)
                            {
                                WORMREVERSE = true;
                            }

                            if (WORMREVERSE)
                            {
                                // WORM_MOVE receives the old and new tip indices, the Moves list,
                                // and cq_PrbMove while it still holds the previous probe. This is
                                // why cq_PrbMove is updated only after this call and after the tip
                                // step.
                                GearHelp.WORM_MOVE(pitchTipPrbIndex, npt.prbidi, Moves, PcdmisApp.ActivePartProgram.Commands, cq_PrbMove, prb, _simulate);
                            }
                        }
                        // A clearance accompanies every tip change when AddClearance is set,
                        // including the first point and pitch number 1, and it comes after any
                        // worm move. The single & in the simulate test gives the same result as &&
                        // for two bools.
                        if (AddClearance && !Simulate)
                        {
                            GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                        }
                        else if (AddClearance & Simulate)
                        {
                            Gear_npt npt_rot = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Clearance,
                                prbidi = npt.prbidi
                            };
                            npt_rot.reafld[0] = cq_Npts[i].reafld[0];
                            npt_rot.reafld[1] = cq_Npts[i].reafld[1];
                            npt_rot.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                            npt_rot.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_rot);
                        }

                        // The simulated tip record keeps the point's own z here.
                        if (Simulate)
                        {
                            Gear_npt npt_prb = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Probe,
                                prbidi = npt.prbidi
                            };
                            npt_prb.reafld[0] = cq_Npts[i].reafld[0];
                            npt_prb.reafld[1] = cq_Npts[i].reafld[1];
                            npt_prb.reafld[2] = cq_Npts[i].reafld[2];
                            npt_prb.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_prb);
                        }
                        else
                        {
                            GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, prb, false);
                        }

                        // These updates follow the tip step. The next point then compares against
                        // the tip just selected, and the next worm move receives this probe as its
                        // starting one.
                        cq_PrbMove = prb.Clone();
                        pitchTipPrbIndex = npt.prbidi;
                        // GearDataModel.prbIndex is static, so the last tip chosen here stays
                        // visible to any code that reads it after this call.
                        GearDataModel.prbIndex = (int)npt.prbidi;
                    }

                    //If next pitch point in same facet
                    //1:(CLP)(x,y,z,i,j,k)
                    //2:(NPT)(x,y,z,0,0,0)
                    if (cq_Npts[i].typ == "CLP")
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_move = new Gear_npt()
                            {
                                cq_Type = CommonUtils.Tools.Cq_Type.Move,
                                prbidi = npt.prbidi
                            };
                            npt_move.reafld[0] = cq_Npts[i].reafld[0];
                            npt_move.reafld[1] = cq_Npts[i].reafld[1];
                            npt_move.reafld[2] = cq_Npts[i].reafld[2];
                            npt_move.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_move);
                        }
                        else
                        {
                            GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, cq_Npts[i]);
                        }
                        // cq_NptMove ends holding the last CLP point of the list, or keeps its
                        // earlier value if the list has none.
                        cq_NptMove = cq_Npts[i].Clone();
                    }
                    else
                    {
                        if (Simulate)
                        {
                            Gear_npt npt_pitch = new Gear_npt()
                            {
                                cq_Type = Cq_Type.PitchPoint,
                                prbidi = npt.prbidi,
                                featureName = "PITCH" + cq_Npts[i].pitchNum.ToString()
                            };
                            npt_pitch.reafld[0] = cq_Npts[i].reafld[0];
                            npt_pitch.reafld[1] = cq_Npts[i].reafld[1];
                            npt_pitch.reafld[2] = cq_Npts[i].reafld[2];
                            npt_pitch.reafld[3] = cq_Npts[i].reafld[3];
                            npt_pitch.reafld[4] = cq_Npts[i].reafld[4];
                            npt_pitch.reafld[5] = cq_Npts[i].reafld[5];
                            npt_pitch.rtp = cq_Npts[i].rtp;
                            GearHelp.gear_Npts.Add(npt_pitch);
                        }
                        else
                        {
                            // Names here are always PITCHn, because this variant takes no index to
                            // append.
                            featureName = "PITCH" + cq_Npts[i].pitchNum.ToString();
                            AddPoint(PcdmisApp, featureName,
                                     cq_Npts[i].reafld[0].ToString("f4"),
                                     cq_Npts[i].reafld[1].ToString("f4"),
                                     cq_Npts[i].reafld[2].ToString("f4"),
                                     cq_Npts[i].reafld[3].ToString("f4"),
                                     cq_Npts[i].reafld[4].ToString("f4"),
                                     cq_Npts[i].reafld[5].ToString("f4"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
    }
}
