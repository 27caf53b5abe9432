/*
 * Builds PC-DMIS part-program commands for one gear scan from an ordered point list, either as a
 * basic line scan or as a four-axis scan. Both methods first optionally convert positions to
 * inches. They then drop the points lying between the first and second and between the second and
 * third PRB points, and locate the first and last PRB indices, which bound the scan. Points before
 * that range become approach moves and points after it retract moves. The basic scan can instead
 * append simulation records to GearHelp.gear_Npts. The shared rotaryA field carries the last
 * rotary angle between calls, so a rotary step is added only when the first PRB point's angle
 * differs from it.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// 创建程序模块
    /// </summary>
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// 创建一个基本扫描，多个点值
        /// </summary>
        /// <param name="RES">点集合</param>
        /// <param name="PRBs">探针模型集合</param>
        /// <param name="IsAddTip">是否添加端接</param>
        /// <param name="AddClearance">是否要添加一般安全平面</param>
        /// <param name="FeatureName">输出测量项特征名称</param>
        /// <param name="GearType">齿面类型</param>
        private void CreatBasicScanMulti(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType,ref Gear_npt cq_NptMove ,ref Gear_prb cq_PrbMove, string scanType,bool IsTouch=false,string IsRotaryTable ="N",Units units = Units.mm,bool Simulate = false)
        {
            // Any exception is only logged in the catch block, not rethrown. An example is
            // ArgumentOutOfRangeException when RES holds fewer than three PRB points. Commands
            // already added to the part program and records already added to GearHelp.gear_Npts
            // stay in place, and RES may already be converted or trimmed.
            try
            {
                #region 初始化数据

                // Only positions (reafld 0–2) are divided by 25.4, so 50.8 becomes 2.0; the vector
                // parts 3–5 are left as they are. The Gear_npt objects belong to the caller, so
                // the conversion remains after the call and is applied again if the same objects
                // are passed in again.
                if (units == Units.Inch)
                {
                    foreach (Gear_npt gear in RES)
                    {
                        gear.reafld[0] = gear.reafld[0] / 25.4;
                        gear.reafld[1] = gear.reafld[1] / 25.4;
                        gear.reafld[2] = gear.reafld[2] / 25.4;
                    }
                }
                // Commands go into the active part program of the application held by the
                // PCService instance. cmd stays null until the scan object is created in the
                // non-simulated path.
                var pcService = PCService.GetPCService();
                var app = pcService.PcApp;
                Commands commands = app.ActivePartProgram.Commands;
                Command cmd = null;

                int firstIndex = 0; // 第一个hit点的索引
                int lastIndex = 0;  // 最后一个hit点的索引

                // hitNpts holds every PRB point in list order; its count later becomes the N_HITS
                // value of a defined scan.
                List<Gear_npt> hitNpts = RES.FindAll(x => x.typ == "PRB");
                // Removes the points strictly between the first and second PRB points, then those
                // between the second and third; IndexOf is re-evaluated after the first removal,
                // so the second uses current positions. Example: [M, M, P, C, C, P, C, P, P, M]
                // becomes [M, M, P, P, P, P, M]. Points after the third PRB point are kept, so CLP
                // points there can remain and are skipped by the hit loops below.
                RES.RemoveRange(RES.IndexOf(hitNpts[0]) + 1, RES.IndexOf(hitNpts[1]) - RES.IndexOf(hitNpts[0]) - 1);
                RES.RemoveRange(RES.IndexOf(hitNpts[1]) + 1, RES.IndexOf(hitNpts[2]) - RES.IndexOf(hitNpts[1]) - 1);

                // firstIndex becomes the index of the first PRB point and lastIndex that of the
                // last, 2 and 5 in the example above. Everything before firstIndex is approach
                // movement and everything after lastIndex is retract movement.
                for (int i = 0; i < RES.Count; i++)
                {
                    if (RES[i].typ == "PRB")//正向
                    {
                        firstIndex = i; // 记录第一个hit点的索引
                        break;
                    }
                }
                for (int i = RES.Count - 1; i >= 0; i--)
                {
                    if (RES[i].typ == "PRB")//负向
                    {
                        lastIndex = i; // 记录最后一个hit点的索引
                        break;
                    }
                }

                #endregion

                #region 创建程序
                //添加平面
                if (AddClearance && !Simulate)
                {
                    // Real mode inserts a clearance plane command. Simulation instead appends an
                    // Npt_Clear record above the first point: its X and Y, the configured safe
                    // height as Z, and its probe and rotary angle.
                    GearHelp.AddClearancePlane(commands);
                }
                else if (AddClearance & Simulate)
                {
                    Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Clear, prbidi = RES[0].prbidi };
                    npt.reafld[0] = RES[0].reafld[0];
                    npt.reafld[1] = RES[0].reafld[1];
                    npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    npt.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(npt);
                }
                if (IsAddTip)
                {
                    for (int i = 0; i < PRBs.Count; i++)
                    {
                        // The probe is chosen by matching prbidi with the first PRB point in RES.
                        // Only the first matching entry in PRBs is used and cloned into
                        // cq_PrbMove, and nothing is added when none matches.
                        if (RES.Find(x => x.typ == "PRB").prbidi == PRBs[i].prbidi)
                        {
                            //添加端接和测头
                            if (Simulate)
                            {
                                // In simulation the tip change is an Npt_AddTip record at the
                                // first point's X and Y and at the safe height, taking prbidi from
                                // RES[0] rather than from the matched probe entry.
                                Gear_npt gear_ = new Gear_npt { cq_Type = Cq_Type.Npt_AddTip, prbidi = RES[0].prbidi };
                                gear_.reafld[0] = RES[0].reafld[0];
                                gear_.reafld[1] = RES[0].reafld[1];
                                gear_.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                gear_.rtp = RES[0].rtp;
                                GearHelp.gear_Npts.Add(gear_);
                            }
                            else
                                GearHelp.AddTipAndProbe(app.ActivePartProgram.Commands, PRBs[i], false); // 添加端接和探针
                            cq_PrbMove = PRBs[i].Clone();//记录当前测针
                            break;
                        }
                    }
                }
                // The same clearance step runs again after the tip change, so with both flags set
                // a clearance plane or Npt_Clear record appears both before and after it.
                if (AddClearance && !Simulate)
                {
                    GearHelp.AddClearancePlane(commands);//添加一般安全平面
                }
                else if (AddClearance & Simulate)
                {
                    Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Clear, prbidi = RES[0].prbidi };
                    npt.reafld[0] = RES[0].reafld[0];
                    npt.reafld[1] = RES[0].reafld[1];
                    npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    npt.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(npt);
                }
                #region 旋转轴
                // A rotary step is emitted only when IsRotaryTable is "Y" and the first PRB
                // point's angle rtp differs from rotaryA. rotaryA is then updated in either mode,
                // so consecutive scans at the same angle add no rotary step.
                if (IsRotaryTable == "Y" && rotaryA != RES[firstIndex].rtp && !Simulate)
                {
                    GearHelp.AddRotary(app, RES[firstIndex].rtp.ToString());//添加旋转台
                    rotaryA = RES[firstIndex].rtp;
                }
                else if (IsRotaryTable == "Y" && rotaryA != RES[firstIndex].rtp && Simulate)
                {
                    // The simulated rotary record keeps the full position of the first PRB point,
                    // not the safe height used by the clearance records.
                    Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Rotary, prbidi = RES[firstIndex].prbidi };
                    npt.reafld[0] = RES[firstIndex].reafld[0];
                    npt.reafld[1] = RES[firstIndex].reafld[1];
                    npt.reafld[2] = RES[firstIndex].reafld[2];
                    npt.rtp = RES[firstIndex].rtp;
                    GearHelp.gear_Npts.Add(npt);
                    rotaryA = RES[firstIndex].rtp;
                }
                #endregion


                //添加移动点
                for (int i = 0; i < firstIndex; i++)
                {
                    // Each point before the first PRB point becomes an approach move: a
                    // position-only Npt_Move record in simulation, or a move command otherwise.
                    if (Simulate)
                    {
                        Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Move, prbidi = RES[i].prbidi };
                        npt.reafld[0] = RES[i].reafld[0];
                        npt.reafld[1] = RES[i].reafld[1];
                        npt.reafld[2] = RES[i].reafld[2];
                        npt.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(npt);
                    }
                    else
                        GearHelp.AddMovePoint(app.ActivePartProgram.Commands, RES[i]); // 添加移动点
                }

                #region HIT点

                //添加hit点
                if (Simulate)
                {
                    // Simulation records the whole scan range, except CLP points, as Npt_Gear
                    // records carrying position, vector and FeatureName; no scan command is
                    // created in this mode.
                    for (int i = firstIndex; i <= lastIndex; i++)
                    {
                        if (RES[i].typ != "CLP")
                        {
                            Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Gear, prbidi = RES[i].prbidi, featureName = FeatureName };
                            npt.reafld[0] = RES[i].reafld[0];
                            npt.reafld[1] = RES[i].reafld[1];
                            npt.reafld[2] = RES[i].reafld[2];
                            npt.reafld[3] = RES[i].reafld[3];
                            npt.reafld[4] = RES[i].reafld[4];
                            npt.reafld[5] = RES[i].reafld[5];
                            npt.rtp = RES[i].rtp;
                            GearHelp.gear_Npts.Add(npt);
                        }
                    }

                    //添加移动点
                    for (int i = lastIndex + 1; i < RES.Count; i++)
                    {
                        // Points after the last PRB point become Npt_Move records. cq_NptMove ends
                        // as a clone of the final one and keeps its previous value when there are
                        // none.
                        Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Move, prbidi = RES[i].prbidi };
                        npt.reafld[0] = RES[i].reafld[0];
                        npt.reafld[1] = RES[i].reafld[1];
                        npt.reafld[2] = RES[i].reafld[2];
                        npt.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(npt);
                        cq_NptMove = RES[i].Clone();
                    }
                    if (Simulate)
                    {
                        // This closing Npt_Clear record sits above the last point at the safe
                        // height and is added whether or not AddClearance is set.
                        Gear_npt npt = new Gear_npt { cq_Type = Cq_Type.Npt_Clear, prbidi = RES[RES.Count - 1].prbidi };
                        npt.reafld[0] = RES[RES.Count - 1].reafld[0];
                        npt.reafld[1] = RES[RES.Count - 1].reafld[1];
                        npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        npt.rtp = RES[RES.Count - 1].rtp;
                        GearHelp.gear_Npts.Add(npt);
                    }
                    // Returning here skips every PC-DMIS command below, including the retract
                    // moves and the nominal-type settings.
                    return;
                    
                }
                

                // The scan object is configured field by field through PutText and
                // SetToggleString. The numeric third argument is passed as given: 1000001 recurs
                // with the start and end data, 1000004 with the end-hit block and 1000006 with the
                // nominal settings.
                cmd = commands.Add(OBTYPE.BASIC_SCAN_OBJECT, true); // 添加BasicScanObject命令

                cmd.PutText(FeatureName, ENUM_FIELD_TYPES.ID, 0); // 设置特征名称
                cmd.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001); // 设置搜索方式为LINE
                // Nominal type toggle 2 and tolerance 100 are set here and set again after the
                // first hit write, where toggle 2 serves only as the fallback.
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006); // 设置NomTypeToggle
                cmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006); // 设置TOLERANCE

                #region 扫描

                //扫描方式
                var scanTypes = cmd.GetToggleString(ENUM_FIELD_TYPES.NORM_RELEARN, 1).Split('|').ToList();

                // NORM_RELEARN offers its choices as one '|'-separated string. The chosen list
                // position is passed 1-based to SetToggleString, so index 0 becomes 1, and an
                // unmatched name (-1) falls back to choice 1.
                int selectedScanTypeIndex = 0;
                if (IsTouch)
                {
                    //触测模式，特殊处理
                    selectedScanTypeIndex = scanTypes.IndexOf(EnumHelper<GearScanType>.GetDescription(GearScanType.Defined));

                    // Touch mode asks for the Defined scan type. If its description text is not in
                    // the list, the enum member name is tried before falling back to choice 1.
                    if (selectedScanTypeIndex == -1)
                        selectedScanTypeIndex = scanTypes.IndexOf(GearScanType.Defined.ToString());

                    if (selectedScanTypeIndex == -1)
                        cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        cmd.SetToggleString(selectedScanTypeIndex + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                else
                {
                    // Outside touch mode, ScanTypeTool matches scanType against the same list and
                    // returns its index or -1.
                    selectedScanTypeIndex = ScanTypeTool.GetScanTypeIndex(scanType, scanTypes);
                    
                    if (selectedScanTypeIndex == -1)
                        cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        cmd.SetToggleString(selectedScanTypeIndex + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                #endregion

                //设置FIRSTHITS点理论值
                cmd.PutText(RES[firstIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_SX, 1000001); // 设置理论值SX
                // Start coordinates come from the first PRB point and end coordinates from the
                // last. Values are written as text through double.ToString, which formats with the
                // current culture.
                cmd.PutText(RES[firstIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_SY, 1000001); // 设置理论值SY
                cmd.PutText(RES[firstIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_SZ, 1000001); // 设置理论值SZ
                                                                                                            //设置LASTHITS点理论值
                cmd.PutText(RES[lastIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_EX, 1000001); // 设置理论值EX
                cmd.PutText(RES[lastIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_EY, 1000001); // 设置理论值EY
                cmd.PutText(RES[lastIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_EZ, 1000001); // 设置理论值EZ

                //BSBOUNDCOND_ENUM（末端停止选项）
                cmd.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;

                //设置跨度
                cmd.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 1000001);

                //显示命中点
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS, 0);

                //显示细节
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.SHOW_DETAILS, 0);

                //移动类型
                cmd.SetToggleString(0, ENUM_FIELD_TYPES.MOVE_TYPE, 1000001);
                cmd.PutText("0", ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);

                //设置补偿 默认补偿
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 1000001);

                // A defined scan is recognised by IsTouch or by scanType being "已定义" or "Defined".
                // Only then is N_HITS the count of all PRB points; otherwise it is 0.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    //设置已定义语句
                    cmd.PutText(hitNpts.Count.ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
                }
                else
                {
                    cmd.PutText("0", ENUM_FIELD_TYPES.N_HITS, 0);
                }
                cmd.PutText("0", ENUM_FIELD_TYPES.N_CONTROLPOINTS, 0); // 设置控制点数量

                // INITDIR is the unit vector from the first to the last PRB point. Example: start
                // (0,0,0) and end (3,0,4) give difference (3,0,4), length 5 and direction
                // (0.6,0,0.8).
                double[] cc = new double[3];
                // 设置INITDIR为起始点到终止点的单位矢量
                cc[0] = RES[lastIndex].reafld[0] - RES[firstIndex].reafld[0];
                cc[1] = RES[lastIndex].reafld[1] - RES[firstIndex].reafld[1];
                cc[2] = RES[lastIndex].reafld[2] - RES[firstIndex].reafld[2];
                double Length = Math.Sqrt(Math.Pow(cc[0], 2) + Math.Pow(cc[1], 2) + Math.Pow(cc[2], 2));
                cc[0] = cc[0] / Length;
                cc[1] = cc[1] / Length;
                cc[2] = cc[2] / Length;
                cmd.PutText(cc[0].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001); // 设置SCAN_INITDIR_I
                cmd.PutText(cc[1].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001); // 设置SCAN_INITDIR_J
                cmd.PutText(cc[2].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001); // 设置SCAN_INITDIR_K
                // INITVEC and ENDVEC take the surface vectors (reafld 3–5) of the first and last
                // PRB points unchanged.
                cmd.PutText(RES[firstIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001); // 设置SCAN_INITVEC_I
                cmd.PutText(RES[firstIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001); // 设置SCAN_INITVEC_J
                cmd.PutText(RES[firstIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001); // 设置SCAN_INITVEC_K 
                cmd.PutText(RES[lastIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001); // 设置SCAN_ENDVEC_I
                cmd.PutText(RES[lastIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001); // 设置SCAN_ENDVEC_J
                cmd.PutText(RES[lastIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001); // 设置SCAN_ENDVEC_K

                // The cut-plane vector depends on flank type and measurement type; absolute
                // measurement writes (0,0,1) for either flank type.
                if (GearType == FlankType.Tooth)
                {
                    if (MeasType == MeasType.Absolute)
                    {
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001); // 设置SCAN_CUTPLANEVEC_I
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001); // 设置SCAN_CUTPLANEVEC_J
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001); // 设置SCAN_CUTPLANEVEC_K
                    }
                    else
                    {
                        // For tooth flanks the six values of the first PRB point, position then
                        // vector, go to CpointD.WormRotp with 90. Only elements 3–5 of the filled
                        // result array are written as the cut-plane vector.
                        double[] normal = new double[6] 
                        {
                            RES[firstIndex].reafld[0],
                            RES[firstIndex].reafld[1],
                            RES[firstIndex].reafld[2],
                            RES[firstIndex].reafld[3],
                            RES[firstIndex].reafld[4],
                            RES[firstIndex].reafld[5],
                        };
                        double[] RotatAxisRot_Param = new double[6];
                        CpointD.WormRotp(RotatAxisRot_Param,normal, 90);
                        cmd.PutText(RotatAxisRot_Param[3].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001); // 设置SCAN_CUTPLANEVEC_I
                        cmd.PutText(RotatAxisRot_Param[4].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001); // 设置SCAN_CUTPLANEVEC_J
                        cmd.PutText(RotatAxisRot_Param[5].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001); // 设置SCAN_CUTPLANEVEC_K
                    }
                }
                else
                {
                    if (MeasType == MeasType.Absolute)
                    {
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001); // 设置SCAN_CUTPLANEVEC_I
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001); // 设置SCAN_CUTPLANEVEC_J
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001); // 设置SCAN_CUTPLANEVEC_K
                    }
                    else
                    {
                        //齿线扫描
                        double[] plnm = new double[3], ddir = new double[3];
                        // For other flanks, plnm is the unit first-to-last direction, computed as
                        // for INITDIR. RotateHelp.rtRoundLine receives the origin, that direction,
                        // the vector of the middle point and 90, and the coordinates of the
                        // returned point become the cut-plane vector.
                        plnm[0] = RES[lastIndex].reafld[0] - RES[firstIndex].reafld[0];
                        plnm[1] = RES[lastIndex].reafld[1] - RES[firstIndex].reafld[1];
                        plnm[2] = RES[lastIndex].reafld[2] - RES[firstIndex].reafld[2];
                        double dlength = Math.Sqrt(Math.Pow(plnm[0], 2) + Math.Pow(plnm[1], 2) + Math.Pow(plnm[2], 2));
                        plnm[0] = plnm[0] / dlength;
                        plnm[1] = plnm[1] / dlength;
                        plnm[2] = plnm[2] / dlength;

                        CommonUtils.Tools.Point3dRotate point3Ds = new CommonUtils.Tools.Point3dRotate(0, 0, 0);
                        CommonUtils.Tools.Point3dRotate StartPoint3d = new CommonUtils.Tools.Point3dRotate(plnm[0], plnm[1], plnm[2]);
                        // hitmid is the integer midpoint of the scan range; indices 2 and 7 give
                        // 4.
                        int hitmid = (firstIndex + lastIndex) / 2;
                        CommonUtils.Tools.Point3dRotate EndPoint3d = new Point3dRotate(RES[hitmid].reafld[3], RES[hitmid].reafld[4], RES[hitmid].reafld[5]);
                        double[,] RotateMatrix = new double[4, 4];
                        Point3dRotate value = RotateHelp.rtRoundLine(point3Ds, StartPoint3d, EndPoint3d, 90, RotateMatrix);

                        ddir[0] = value.m_x;
                        ddir[1] = value.m_y;
                        ddir[2] = value.m_z;
                        cmd.PutText(ddir[0].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001); // 设置SCAN_CUTPLANEVEC_I
                        cmd.PutText(ddir[1].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001); // 设置SCAN_CUTPLANEVEC_J
                        cmd.PutText(ddir[2].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001); // 设置SCAN_CUTPLANEVEC_K
                    }
                }

                cmd.SetToggleString(2, ENUM_FIELD_TYPES.HIT_TYPE, 1000005); // 设置HIT类型

                //设置LASTHITS
                cmd.BasicScanCommand.Filter = BSF_ENUM.BSF_NULL; // 设置Filter为NULL
                // The end-hit block (1000004) repeats the last PRB point's position.
                cmd.PutText(RES[lastIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_X, 1000004); // 设置理论值X
                cmd.PutText(RES[lastIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_Y, 1000004); // 设置理论值Y
                cmd.PutText(RES[lastIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_Z, 1000004); // 设置理论值Z
                // Both, Tooth and the value -1 share one branch. There, non-absolute measurement
                // writes (0,0,1) for the axis and end vectors, and absolute measurement writes the
                // last point's vector to both. Any other flank type writes the last point's vector
                // to both, whatever the measurement type.
                if (GearType == FlankType.Both || GearType == FlankType.Tooth || (int)GearType == -1)
                {
                    if (MeasType != MeasType.Absolute)
                    {
                        //扫描参数，设置AXIS应该为0,0,1  
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004); // 设置
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        //扫描参数，设置ENDHIT的法矢 
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004); // 设置
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004); // 设置
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004); // 设置
                    }
                    else
                    {
                        cmd.PutText(RES[lastIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        cmd.PutText(RES[lastIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        cmd.PutText(RES[lastIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        cmd.PutText(RES[lastIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        cmd.PutText(RES[lastIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        cmd.PutText(RES[lastIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                    }
                }
                else
                {
                    //扫描参数
                    cmd.PutText(RES[lastIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004); // 设置
                    cmd.PutText(RES[lastIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004); // 设置
                    cmd.PutText(RES[lastIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004); // 设置
                                                                                                                //扫描参数
                    cmd.PutText(RES[lastIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004); // 设置
                    cmd.PutText(RES[lastIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004); // 设置
                    cmd.PutText(RES[lastIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004); // 设置
                }

                cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004); // 设置扫描次数

                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    //设置已定义接触点
                    cmd.PutText(hitNpts.Count.ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
                    // Hits are numbered from 1 in list order over the scan range, skipping CLP
                    // points. Each hit gets a centroid from reafld 0–2 and a vector from reafld
                    // 3–5; nothing is written when FeatureCommand is null.
                    FeatCmd basicScanCommand = cmd.FeatureCommand;
                    if (basicScanCommand != null)
                    {
                        int hitIndex = 0; // 用于跟踪hit点的索引，排除CLP点
                        for (int i = firstIndex; i <= lastIndex; i++)
                        {
                            // 排除CLP点
                            if (RES[i].typ != "CLP")
                            {
                                hitIndex++;
                                // 设置CENTROID为当前点的位置
                                basicScanCommand.SetHit(hitIndex, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[i].reafld[0], RES[i].reafld[1], RES[i].reafld[2]);
                                // 设置VECTOR为当前点的矢量
                                basicScanCommand.SetHit(hitIndex, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[i].reafld[3], RES[i].reafld[4], RES[i].reafld[5]);
                            }
                        }
                    }
                }

                // Points after the last PRB point are added as retract move commands, and
                // cq_NptMove ends as a clone of the final one.
                for (int i = lastIndex + 1; i < RES.Count; i++)
                {
                    GearHelp.AddMovePoint(app.ActivePartProgram.Commands, RES[i]); // 添加移动点
                    cq_NptMove = RES[i].Clone();
                }

                // 完成命令构建
                #endregion
                #region 已定义项互测
                List<string> toggles = cmd.GetToggleString(ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1).Split('|').ToList();

                //设置扫描类型
                int selectedNomTypeIndex = ScanTypeTool.GetScanNomTypeIndex(scanType, toggles);

                // The nominal type is matched by ScanTypeTool.GetScanNomTypeIndex against the
                // FIND_NOMS_TYPE choices. A match is stored 1-based, and an unmatched name falls
                // back to toggle 2, the value set when the command was created.
                if (selectedNomTypeIndex == -1)
                {
                    cmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                }
                else
                {
                    cmd.SetToggleString(selectedNomTypeIndex + 1, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                }

                // The tolerance is written again with the same value, 100, after the nominal-type
                // toggle has changed.
                cmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006); // 设置TOLERANCE

                #endregion

                #region hit点的name

                //设置扫描语句
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    //设置已定义语句
                    cmd.PutText(hitNpts.Count.ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
                    // The defined hits are written a second time, after the nominal-type toggle
                    // and tolerance are set, with the same 1-based numbering and CLP skipping as
                    // the first pass.
                    FeatCmd basicScanCommand = cmd.FeatureCommand;
                    if (basicScanCommand != null)
                    {
                        int hitIndex = 0; // 用于跟踪hit点的索引，排除CLP点
                        for (int i = firstIndex; i <= lastIndex; i++)
                        {
                            // 排除CLP点
                            if (RES[i].typ != "CLP")
                            {
                                hitIndex++;
                                // 设置CENTROID为当前点的位置
                                basicScanCommand.SetHit(hitIndex, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[i].reafld[0], RES[i].reafld[1], RES[i].reafld[2]);
                                // 设置VECTOR为当前点的矢量
                                basicScanCommand.SetHit(hitIndex, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[i].reafld[3], RES[i].reafld[4], RES[i].reafld[5]);
                            }
                        }
                    }
                }
                #endregion

                #endregion
            }
            catch (Exception Ex)
            {
                // Only the message is logged. The exception is not rethrown, and the method
                // returns normally.
                LogViewerUtil.Log(Ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// 创建4轴自定义Feat扫描
        /// </summary>
        /// <param name="RES">NPT点集合</param>
        /// <param name="PRBs">探针模型集合</param>
        /// <param name="IsAddTip">是否添加端接</param>
        /// <param name="AddClearance">是否要添加一般安全平面</param>
        /// <param name="FeatureName">输出测量项特征名称</param>
        /// <param name="GearType">齿面类型</param>
        /// <param name="MeasType">测量类型</param>
        /// <param name="cq_NptMove">最近移动点</param>
        /// <param name="cq_PrbMove">当前测量探针</param>
        /// <param name="units">单位一致性</param>
        /// <returns>PRB点不足3个时返回False，否则返回True</returns>
        private bool CreatBasicScanFourAxis(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, Units units = Units.mm)
        {
            // Returns false only for a null list or fewer than three PRB points, checked before
            // anything is changed. Every later outcome returns true and is reported only through
            // the log, including missing moves, a failed insertion and a caught exception.
            try
            {
                if (RES == null || RES.FindAll(x => x.typ == "PRB").Count < 3)
                {
                    return false;
                }

                #region 初始化数据

                // Positions are converted from mm to inches in place, as in the basic scan. This
                // happens before the move-point check, so RES is already converted and trimmed
                // even when that check returns early.
                if (units == Units.Inch)
                {
                    foreach (Gear_npt gear in RES)
                    {
                        gear.reafld[0] = gear.reafld[0] / 25.4;
                        gear.reafld[1] = gear.reafld[1] / 25.4;
                        gear.reafld[2] = gear.reafld[2] / 25.4;
                    }
                }
                var pcService = PCService.GetPCService();
                PCDLRN.Application app = pcService.PcApp;
                Commands commands = app.ActivePartProgram.Commands;

                int firstIndex = 0; // 第一个PRB点的索引
                int lastIndex = 0;  // 最后一个PRB点的索引

                // The list is trimmed between the first three PRB points, and the first and last
                // PRB indices are found, in the same way as in the basic scan.
                List<Gear_npt> hitNpts = RES.FindAll(x => x.typ == "PRB");
                RES.RemoveRange(RES.IndexOf(hitNpts[0]) + 1, RES.IndexOf(hitNpts[1]) - RES.IndexOf(hitNpts[0]) - 1);
                RES.RemoveRange(RES.IndexOf(hitNpts[1]) + 1, RES.IndexOf(hitNpts[2]) - RES.IndexOf(hitNpts[1]) - 1);

                for (int i = 0; i < RES.Count; i++)
                {
                    if (RES[i].typ == "PRB")//正向
                    {
                        firstIndex = i; // 记录第一个PRB点的索引
                        break;
                    }
                }
                for (int i = RES.Count - 1; i >= 0; i--)
                {
                    if (RES[i].typ == "PRB")//负向
                    {
                        lastIndex = i; // 记录最后一个hit点的索引
                        break;
                    }
                }

                // 扫描前后都需要有移动点
                if (firstIndex < 1 || lastIndex <= firstIndex || lastIndex + 1 >= RES.Count)
                {
                    // The scan needs at least one point before the first PRB point and one after
                    // the last, because RES[firstIndex - 1] and RES[lastIndex + 1] are the
                    // approach and retract moves. Example: with 7 points and PRB points at 2..5,
                    // indices 1 and 6 are used.
                    LogViewerUtil.Log($"CreateRoutineModule.CreatBasicScanFourAxis: '{FeatureName}' has no approach or retract point around the scan.", LogViewerSeverity.Error);
                    return true;
                }

                #endregion

                #region 创建程序
                //添加平面
                if (AddClearance)
                {
                    // There is no simulation path here: clearance, tip and rotary are always real
                    // part-program commands, and the clearance plane is added only once.
                    GearHelp.AddClearancePlane(commands);
                }
                if (IsAddTip)
                {
                    //添加探针
                    for (int i = 0; i < PRBs.Count; i++)
                    {
                        // As in the basic scan, the probe whose prbidi matches the first PRB point
                        // is added and cloned into cq_PrbMove.
                        if (RES.Find(x => x.typ == "PRB").prbidi == PRBs[i].prbidi)
                        {
                            //添加端接和测头
                            GearHelp.AddTipAndProbe(commands, PRBs[i], false); // 添加端接和探针
                            cq_PrbMove = PRBs[i].Clone();//记录当前测针
                            break;
                        }
                    }
                }

                #region 旋转轴A
                // Unlike the basic scan, there is no IsRotaryTable check: a rotary command is
                // added whenever the first PRB point's angle differs from rotaryA.
                if (rotaryA != RES[firstIndex].rtp)
                {
                    GearHelp.AddRotary(app, RES[firstIndex].rtp.ToString());//添加旋转台
                    rotaryA = RES[firstIndex].rtp;
                }
                #endregion

                //设置移动点
                GearHelp.AddMovePoint(commands, RES[firstIndex - 1]); // 添加移动点

                // hitsNpts is the inclusive scan range; first 2 and last 5 give GetRange(2, 4).
                // Any CLP points inside the range are passed on without filtering.
                List<Gear_npt> hitsNpts = RES.GetRange(firstIndex, lastIndex - firstIndex + 1);
                double[] hitAngles = GearHelp.GetFourAxisHitAngles(hitsNpts);

                // Short-circuit evaluation skips the insertion when the angle array is null. A
                // null array or a null result from InsertFourAxisScan is only logged, and the
                // retract move below is still added.
                if (hitAngles == null || GearHelp.InsertFourAxisScan(app, commands, FeatureName, hitsNpts, hitAngles, GearType, MeasType) == null)
                {
                    LogViewerUtil.Log($"CreateRoutineModule.CreatBasicScanFourAxis: the 4-axis scan '{FeatureName}' could not be inserted.", LogViewerSeverity.Error);
                }

                //收尾段退刀
                GearHelp.AddMovePoint(commands, RES[lastIndex + 1]);
                // cq_NptMove records the retract point. rotaryA takes the last PRB point's angle
                // without adding a rotary command, so the next call compares its first angle
                // against that value.
                cq_NptMove = RES[lastIndex + 1].Clone();
                rotaryA = RES[lastIndex].rtp;

                #endregion

                return true;
            }
            catch (Exception Ex)
            {
                // The error is logged with the method name as a prefix, and the method still
                // returns true, like the other failures after the initial check.
                LogViewerUtil.Log($"CreateRoutineModule.CreatBasicScanFourAxis: {Ex.Message}", LogViewerSeverity.Error);
                return true;
            }
        }
    }
}
