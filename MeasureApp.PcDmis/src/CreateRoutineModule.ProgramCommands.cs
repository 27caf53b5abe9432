/*
 * Builds and checks PC-DMIS part-program commands through the PCDLRN automation API. Most helpers
 * append one command to the active part program, fill its fields, and log any exception instead of
 * throwing it, so the order of calls sets the order of the emitted commands. The option-control
 * helpers emit an input comment, one IF_GOTO per answer and a label, so the run can branch on the
 * operator's typed answer. The reference-tooth block writes GEARPOINT1 and GEARPOINT2, and a skip
 * or end label may follow them. EnsureHorizontalMovePoints later uses those IDs to check that real
 * move points follow. Shared state is the edition in _pCType, the units in _units, the tip list
 * tipStr and the label and comment ID constants.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearUtilities;
using MeasureApp.PcDmis.Properties;
using MeasureApp.PcDmis.ReferencePoint;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// before executing the program, check that at least 4 valid move points follow the reference points
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <returns></returns>
        private bool EnsureHorizontalMovePoints(PCDLRN.Application PcdmisApp)
        {
            // Any exception from the automation calls is logged and counted as a failed check, so
            // the caller gets false and never sees the exception.
            try
            {
                // With no application or no open part program, the method returns false without a
                // log entry or a prompt.
                if (PcdmisApp?.ActivePartProgram == null)
                {
                    return false;
                }

                PCDLRN.Commands cmds = PcdmisApp.ActivePartProgram.Commands;

                // Both reference points are looked up by command ID. The move points are expected
                // after them, so either one missing stops the check with its own warning.
                if (cmds.Item("GEARPOINT1") == null)
                {
                    LogViewerUtil.Log("CreateRoutineModule.EnsureHorizontalMovePoints: GEARPOINT1 not found", LogViewerSeverity.Error);
                    StyledMessageBox.Show(Resources.Routine_CannotFindGearPoint1, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (cmds.Item("GEARPOINT2") == null)
                {
                    LogViewerUtil.Log("CreateRoutineModule.EnsureHorizontalMovePoints: GEARPOINT2 not found", LogViewerSeverity.Error);
                    StyledMessageBox.Show(Resources.Routine_CannotFindGearPoint2, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The label result is used twice: it is passed to GetMovePoints, and it picks the
                // prompt text and the log wording below.
                bool anchorLabelFound = TryFindRefToothEndLabel(cmds, out string anchorLabelId);

                List<Gear_npt> movePoints = GetMovePoints(PcdmisApp, anchorLabelFound);

                // all-zero detection also covers skip-ref-tooth leftovers, otherwise the operator is
                // repeatedly prompted with the same popup even though programming is ready.
                bool hasEnoughPoints = movePoints != null && movePoints.Count >= 4;
                // All requires every point to sit at the origin. For example, four points that all
                // have reafld {0,0,0} give hasEnoughPoints true and allZero true, so the prompt is
                // still shown. If any one point has a nonzero coordinate, the check passes.
                bool allZeroPoints = hasEnoughPoints && movePoints.All(IsMovePointAtOrigin);
                // The check passes only when there are at least four points and at least one of
                // them is away from the origin. Three valid points still fail.
                if (hasEnoughPoints && !allZeroPoints)
                {
                    return true;
                }

                // When a label was found, its ID is put into the message so the operator knows
                // after which command to add the move points.
                string tipMessage = anchorLabelFound
                    ? string.Format(Resources.Routine_AddMovePointsAfterLabel, anchorLabelId)
                    : Resources.Routine_AddMovePointsAfterGearPoint2;
                LogViewerUtil.Log(
                    $"CreateRoutineModule.EnsureHorizontalMovePoints: horizontal gear move points invalid " +
                    $"(count={movePoints?.Count ?? 0}, allZero={allZeroPoints}); prompting operator " +
                    $"({(anchorLabelFound ? $"after {anchorLabelId} label" : "after GEARPOINT2")}).",
                    LogViewerSeverity.Error);
                // info (circle "i") icon, this is a non-blocking notice not a warning
                StyledMessageBox.Show(tipMessage, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Too few points, or all points at the origin, both end here, after the log entry
                // and the notice.
                return false;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.EnsureHorizontalMovePoints: {ex.Message}", LogViewerSeverity.Exception);
                return false;
            }
        }

        // true when the first 3 fld coordinates are zero (or missing), used to detect move points skipped in measurement
        private static bool IsMovePointAtOrigin(Gear_npt movePoint)
        {
            // A null point, a null reafld or an array shorter than three counts as being at the
            // origin, so malformed data is treated like a skipped point.
            if (movePoint?.reafld == null || movePoint.reafld.Length < 3)
            {
                return true;
            }

            // The 1e-9 tolerance absorbs floating-point noise. For example, 1e-12 counts as zero,
            // but 0.001 in any of the three axes makes the point count as real.
            return Math.Abs(movePoint.reafld[0]) < 1e-9
                && Math.Abs(movePoint.reafld[1]) < 1e-9
                && Math.Abs(movePoint.reafld[2]) < 1e-9;
        }

        // within a few commands after GEARPOINT2 (and before any move point) look for the
        // ENDREFTOOTH or SKIPREFTOOTH label
        private bool TryFindRefToothEndLabel(PCDLRN.Commands pcdmisCommands, out string labelId)
        {
            // This overload discards the label index for callers that only need the ID.
            return TryFindRefToothEndLabel(pcdmisCommands, out labelId, out _);
        }

        private bool TryFindRefToothEndLabel(PCDLRN.Commands pcdmisCommands, out string labelId, out int labelIndex)
        {
            // The out values are reset first, so every false return leaves labelId null and
            // labelIndex 0.
            labelId = null;
            labelIndex = 0;
            int gearPoint2Index = 0;
            // The loop treats command indices as 1 to Count inclusive, which leaves 0 free to mean
            // that GEARPOINT2 was not found.
            for (int i = 1; i <= pcdmisCommands.Count; i++)
            {
                // The ID match ignores case, and only the first GEARPOINT2 in the program is used.
                if (string.Equals(pcdmisCommands.Item(i).ID, "GEARPOINT2", StringComparison.OrdinalIgnoreCase))
                {
                    gearPoint2Index = i;
                    break;
                }
            }

            if (gearPoint2Index == 0)
            {
                return false;
            }

            const int maxLabelLookAhead = 4;
            // Example: with GEARPOINT2 at index 10 and 50 commands, indices 11 to 14 are checked.
            // With only 12 commands, the Min limits the search to indices 11 and 12.
            int searchEnd = Math.Min(gearPoint2Index + maxLabelLookAhead, pcdmisCommands.Count);
            for (int i = gearPoint2Index + 1; i <= searchEnd; i++)
            {
                PCDLRN.Command cmd = pcdmisCommands.Item(i);
                // The first move point ends the search, so a label placed after any move point is
                // not accepted.
                if (cmd.Type == OBTYPE.MOVE_POINT)
                {
                    break;
                }

                if (cmd.Type == OBTYPE.LABEL_CMD)
                {
                    // The end label is tested before the skip label on each command. Whichever of
                    // the two appears first after GEARPOINT2 is the one returned.
                    if (string.Equals(cmd.ID, RefToothEndLabelId, StringComparison.OrdinalIgnoreCase))
                    {
                        labelId = RefToothEndLabelId;
                        labelIndex = i;
                        return true;
                    }

                    if (string.Equals(cmd.ID, RefToothSkipLabelId, StringComparison.OrdinalIgnoreCase))
                    {
                        labelId = RefToothSkipLabelId;
                        labelIndex = i;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Insert the Movement Clearance plane before moving to the first measuring point
        /// </summary>
        /// <param name="PcdmisApp"></param>
        private void AddClearancePlane(PCDLRN.Application PcdmisApp)
        {
            try
            {
                // The clearance move command is added with no fields set. Like the other helpers
                // here, a failure is only logged.
                PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.MOVE_CLEARP, true);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Insert probe and tip commands
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="cq_Prb"></param>
        private void AddTipAndProbe(PCDLRN.Application PcdmisApp, CommonUtils.Tools.Gear_prb cq_Prb)
        {
            try
            {
                PCDLRN.Commands pcdmisCommands = PcdmisApp.ActivePartProgram.Commands;

                // The probe file is loaded by name first, and then the active tip is set by its
                // reference ID, so the tip name should belong to the probe that was just loaded.
                PCDLRN.Command cmd1 = pcdmisCommands.Add(OBTYPE.GET_PROBE_DATA, true);
                // Most helpers set Marked on their commands. AddClearancePlane,
                // InsertMoveParameters, SetScanMoveAndDensity, OpenClearancePlane and
                // CreateCommentCommand leave it unset.
                cmd1.Marked = true;
                cmd1.PutText(cq_Prb.probename, ENUM_FIELD_TYPES.FILE_NAME, 0);

                PCDLRN.Command cmd2 = pcdmisCommands.Add(OBTYPE.SET_ACTIVE_TIP, true);
                cmd2.PutText(cq_Prb.tipname, ENUM_FIELD_TYPES.REF_ID, 0);
                cmd2.Marked = true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Inserting mobile points
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="Expression"></param>
        private void AddMovePoint(PCDLRN.Application PcdmisApp, string[] Expression)
        {
            try
            {
                // Expression needs at least three entries, for X, Y and Z. If it has fewer, the
                // indexing throws after the command has already been added, and the exception is
                // only logged.
                PCDLRN.Command cmd = PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.MOVE_POINT, true);
                cmd.Marked = true;
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                // Each axis gets the string as text and also bound as an expression, so a
                // coordinate can be a variable expression that is evaluated when the program runs.
                cmd.PutText(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                cmd.PutText(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                cmd.PutText(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                cmd.SetExpression(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                cmd.SetExpression(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                cmd.SetExpression(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// The index is passed straight to the PROBE_COMP toggle, so the caller chooses which
        /// compensation state is set.
        /// </summary>
        private void SetProbeCompensation(PCDLRN.Commands pcdmisCommands, int index)
        {
            try
            {
                PCDLRN.Command addcmd = pcdmisCommands.Add(OBTYPE.PROBE_COMPENSATION, true);
                addcmd.Marked = true;
                addcmd.SetToggleString(index, ENUM_FIELD_TYPES.PROBE_COMP, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }


        #region 桥台平台

        /// <summary>
        /// 弹窗提示
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool InsertCommentCommand(PCDLRN.Application PcdmisApp, string msg)
        {
            try
            {
                // This builds the same comment as CreateCommentCommand, but it also marks the
                // command and reports success or failure to the caller.
                PCDLRN.Command Pcmd = PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.SET_COMMENT, true);
                Pcmd.Marked = true;
                // The comment gets an empty ID, so other commands cannot refer to it by name,
                // unlike the input comments further down.
                Pcmd.PutText("", ENUM_FIELD_TYPES.ID, 0);
                Pcmd.SetToggleString(1, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);//使用 PCD 命令行
                Pcmd.PutText(msg, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                Pcmd.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
                Pcmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);//不弹出消息框，弹出操作信息
                Pcmd.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
                Pcmd.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 0);
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
                return false;
            }
        }

        /// <summary>
        /// Create external commands to execute external files
        /// </summary>
        /// <param name="DmisCommands"></param>
        /// <param name="ExternalPath"></param>
        /// <param name="noshow"></param>
        /// <param name="nowait"></param>
        /// <returns></returns>
        private bool InsertExternalCommand(PCDLRN.Commands DmisCommands, string ExternalPath, int noshow, int nowait)
        {
            try
            {

                // The command is added before its fields are filled, so if a field call throws,
                // the command stays in the program.
                PCDLRN.Command ExternCommand = DmisCommands.Add(OBTYPE.EXTERNAL_COMMAND, true);
                ExternCommand.Marked = true;
                // noshow and nowait are used as raw toggle values for DISPLAY_TRACE and
                // TRACE_NAME. The path to run goes into COMMAND_STRING.
                ExternCommand.SetToggleString(noshow, ENUM_FIELD_TYPES.DISPLAY_TRACE, 0);
                ExternCommand.SetToggleString(nowait, ENUM_FIELD_TYPES.TRACE_NAME, 0);
                ExternCommand.PutText(ExternalPath, ENUM_FIELD_TYPES.COMMAND_STRING, 0);
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
                return false;
            }
        }

        /// <summary>
        /// 动作参数
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="checkDistance">检测距离</param>
        /// <param name="moveSpped">线速度</param>
        /// <param name="touchSpeed">测量速度</param>
        /// <param name="prehitDistance">预行程</param>
        /// <param name="retractDistance">回退距离</param>
        /// <param name="scanSpeed">扫描速度</param>
        /// <param name="scanDensity">扫描密度</param>
        /// <returns></returns>
        private bool InsertMoveParameters(PCDLRN.Application PcdmisApp,
            string checkDistance,
            string moveSpped,
            string touchSpeed,
            string prehitDistance,
            string retractDistance,
            string scanSpeed,
            string scanDensity)
        {
            try
            {
                // Each parameter is emitted only when its string is non-empty, so null or "" skips
                // that command. If every argument is empty, nothing is appended and the method
                // still returns true.
                PCDLRN.Commands pcdmisCommands = PcdmisApp.ActivePartProgram.Commands;

                // 检测距离，强制1%原路返回
                if (!string.IsNullOrEmpty(checkDistance))
                {
                    // The check distance uses DISTANCE plus a fixed FIND_HOLE_PERCENT of "1",
                    // whatever the caller passes.
                    PCDLRN.Command cmdcheckRange = pcdmisCommands.Add(OBTYPE.CHECK_DISTANCE, true);
                    cmdcheckRange.PutText(checkDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
                    cmdcheckRange.PutText("1", ENUM_FIELD_TYPES.FIND_HOLE_PERCENT, 0);
                }

                //线速度
                if (!string.IsNullOrEmpty(moveSpped))
                {
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.MOVE_SPEED, true);
                    cmdspeed.PutText(moveSpped, ENUM_FIELD_TYPES.F_MOVESPEED, 0);
                }
                //测量速度
                if (!string.IsNullOrEmpty(touchSpeed))
                {
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.TOUCH_SPEED, true);
                    cmdspeed.PutText(touchSpeed, ENUM_FIELD_TYPES.F_TOUCHSPEED, 0);
                }
                //预行程
                if (!string.IsNullOrEmpty(prehitDistance))
                {
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.PREHIT_DISTANCE, true);
                    // Prehit and retract both write to the generic DISTANCE field. Their meaning
                    // comes from the command type, not from the field.
                    cmdspeed.PutText(prehitDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
                }
                //回退距离
                if (!string.IsNullOrEmpty(retractDistance))
                {
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.RETRACT_DISTANCE, true);
                    cmdspeed.PutText(retractDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
                }

                if (!string.IsNullOrEmpty(scanSpeed))
                {
                    //扫描速度
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.SCAN_SPEED, true);
                    cmdspeed.PutText(scanSpeed, ENUM_FIELD_TYPES.F_SCANSPEED, 0);
                }
                if (!string.IsNullOrEmpty(scanSpeed))
                {
                    //扫描密度
                    PCDLRN.Command cmddensity = pcdmisCommands.Add(OBTYPE.OPTIONPROBE, true);
                    cmddensity.PutText(scanDensity, ENUM_FIELD_TYPES.SCAN_DENSITY, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
                return false;
            }
        }

        /// <summary>
        /// 插入温补
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <returns></returns>
        private bool InsertTempComp(PCDLRN.Application PcdmisApp)
        {
            try
            {
                // Every field is a fixed literal with no caller input, including ONOFF_TYPE
                // "FALSE" and "20" for all four TEMP fields.
                PCDLRN.Command cmd = PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.TEMP_COMP, true);
                cmd.Marked = true;
                cmd.PutText("自动", ENUM_FIELD_TYPES.METHOD_TYPE, 0);//控制类型：自动 
                cmd.PutText("Copper", ENUM_FIELD_TYPES.CONTROL_ELEMENT, 0);//参照元件
                cmd.PutText("17", ENUM_FIELD_TYPES.MATERIAL_COEFFICIENT, 0);//材料系数
                cmd.PutText("FALSE", ENUM_FIELD_TYPES.ONOFF_TYPE, 0);//启用
                cmd.PutText("10", ENUM_FIELD_TYPES.LOW_THRESHOLD, 0);//温度下限
                cmd.PutText("40", ENUM_FIELD_TYPES.HIGH_THRESHOLD, 0);//温度上限
                cmd.PutText("默认", ENUM_FIELD_TYPES.SENSOR_LIST, 0);//温度转换器
                cmd.PutText("20", ENUM_FIELD_TYPES.TEMPX, 0);//温度补偿系数
                cmd.PutText("20", ENUM_FIELD_TYPES.TEMPY, 0);//温度补偿系数
                cmd.PutText("20", ENUM_FIELD_TYPES.TEMPZ, 0);//温度补偿系数
                cmd.PutText("20", ENUM_FIELD_TYPES.TEMPP, 0);//温度补偿系数
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
                return false;
            }
        }

        /// <summary>
        /// 扫描参数
        /// </summary>
        /// <param name="pcdmisCommands"></param>
        /// <param name="scanSpeed">扫描速度</param>
        /// <param name="scanDensity">扫描密度</param>
        private void SetScanMoveAndDensity(PCDLRN.Commands pcdmisCommands, string scanSpeed, string scanDensity, bool Simulate = false)
        {
            try
            {
                // In simulation mode nothing is appended. Outside it, both strings are written
                // even when they are empty.
                if (!Simulate)
                {
                    //扫描速度
                    PCDLRN.Command cmdspeed = pcdmisCommands.Add(OBTYPE.SCAN_SPEED, true);
                    cmdspeed.PutText(scanSpeed, ENUM_FIELD_TYPES.F_SCANSPEED, 0);

                    //扫描密度
                    PCDLRN.Command cmddensity = pcdmisCommands.Add(OBTYPE.OPTIONPROBE, true);
                    cmddensity.PutText(scanDensity, ENUM_FIELD_TYPES.SCAN_DENSITY, 0);
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Insert assignment command
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="VariableName"></param>
        /// <param name="Expression"></param>
        private void AddAsignment(PCDLRN.Application PcdmisApp, string VariableName, string Expression)
        {
            try
            {
                // The variable name goes into DEST_EXPR and the expression goes into SRC_EXPR as
                // plain text.
                PCDLRN.Command cmd3 = PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.ASSIGNMENT, true);
                cmd3.Marked = true;
                cmd3.PutText(VariableName, ENUM_FIELD_TYPES.DEST_EXPR, 0);
                cmd3.PutText(Expression, ENUM_FIELD_TYPES.SRC_EXPR, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Insert auto-clear plane command
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="textBox_ClearanceH"></param>
        /// <param name="XYZType"></param>
        private void OpenClearancePlane(PCDLRN.Application PcdmisApp, string textBox_ClearanceH, string XYZType)
        {
            try
            {
                PCDLRN.Command cmd = PcdmisApp.ActivePartProgram.Commands.Add(OBTYPE.CLEARANCE_PLANE, true);
                // "Z+" sets work-plane toggle 1 and "X+" sets toggle 2, each on both plane entries
                // 1 and 2. Any other value keeps the command's default planes, but the distances
                // below are still written.
                if (XYZType == "Z+")
                {
                    cmd.SetToggleString(1, ENUM_FIELD_TYPES.WORK_PLANE, 1);
                    cmd.SetToggleString(1, ENUM_FIELD_TYPES.WORK_PLANE, 2);
                }
                else if (XYZType == "X+")
                {
                    cmd.SetToggleString(2, ENUM_FIELD_TYPES.WORK_PLANE, 1);
                    cmd.SetToggleString(2, ENUM_FIELD_TYPES.WORK_PLANE, 2);
                }
                // The same height is written to both plane entries.
                cmd.PutText(textBox_ClearanceH, ENUM_FIELD_TYPES.DISTANCE, 1);
                cmd.PutText(textBox_ClearanceH, ENUM_FIELD_TYPES.DISTANCE, 2);
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        private void CreateCommentCommand(PCDLRN.Application DmisApp, string msg)
        {
            try
            {
                // Unlike InsertCommentCommand, this command is not marked and no result is
                // returned.
                PCDLRN.Command pcmd = DmisApp.ActivePartProgram.Commands.Add(OBTYPE.SET_COMMENT, true);
                pcmd.PutText("", ENUM_FIELD_TYPES.ID, 0);
                pcmd.SetToggleString(1, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
                pcmd.PutText(msg, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                pcmd.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
                pcmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
                pcmd.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
                pcmd.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }
        #endregion

        /// <summary>
        /// Program a 3-way operator choice before the DCC block.
        /// Results: M -> manual alignment, D -> DCC (original path), N -> skip alignment.
        /// The edition guard mirrors the reference-tooth field rule: PCDMIS_RPT must keep its
        /// pre-existing model output, so no option command is emitted there.
        /// </summary>
        private void InsertAlignmentOptionControl(PCDLRN.Commands pcdmisCommands)
        {
            // For the PCDMIS_RPT edition nothing is emitted, so its program has no alignment
            // prompt, jumps or manual-alignment label.
            if (_pCType == PCType.PCDMIS_RPT)
            {
                return;
            }

            try
            {
                // The order matters: after the three jumps comes the manual-alignment label. An
                // answer that matches none of M, D or N falls through into the manual branch. The
                // AutoMeasure and EndAlign labels are not placed here, and the jumps need them
                // somewhere in the program.
                InsertOptionInputComment(
                    pcdmisCommands,
                    AlignOptionCommentId,
                    Resources.Routine_AlignOptionPrompt,
                    Resources.Routine_AlignOptionManual,
                    Resources.Routine_AlignOptionDcc,
                    Resources.Routine_AlignOptionSkip);
                InsertOptionIfGoto(pcdmisCommands, AlignOptionCommentId, ManualAlignLabelId, "M");
                InsertOptionIfGoto(pcdmisCommands, AlignOptionCommentId, AutoMeasureLabelId, "D");
                InsertOptionIfGoto(pcdmisCommands, AlignOptionCommentId, EndAlignLabelId, "N");
                InsertLabelCommand(pcdmisCommands, ManualAlignLabelId);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.InsertAlignmentOptionControl: {ex.Message}", LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Input-type comment: comment type 3 (pauses the run for operator input)
        /// and output type 1 (stores keyboard input in CommentCommand.INPUT for IF tests).
        /// Option lines are added line by line after the prompt.
        /// </summary>
        private void InsertOptionInputComment(PCDLRN.Commands pcdmisCommands, string commentId, string prompt, params string[] optionLines)
        {
            // This method has no try block, so an exception goes to the calling option-control
            // method. The comment command may already be in the program at that point.
            PCDLRN.Command cmd = pcdmisCommands.Add(OBTYPE.SET_COMMENT, true);
            cmd.Marked = true;
            // The comment ID is what the IF expressions use as the prefix for .INPUT.
            cmd.PutText(commentId, ENUM_FIELD_TYPES.ID, 0);
            cmd.SetToggleString(3, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
            cmd.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
            cmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
            cmd.PutText(prompt, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);

            PCDLRN.Comment commentObj = cmd.CommentCommand;
            // When the comment object is missing, the prompt command stays in the program but
            // shows no option lines.
            if (commentObj == null)
            {
                LogViewerUtil.Log($"CreateRoutineModule.InsertOptionInputComment: comment command '{commentId}' is not available, option lines are skipped", LogViewerSeverity.Exception);
                return;
            }

            // an empty leading line keeps API line 1 aligned with the first value displayed in the dialog
            commentObj.AddLine("");
            foreach (string line in optionLines)
            {
                commentObj.AddLine(line);
            }
        }

        /// <summary>
        /// If command: jump to the label only when CommentCommand.INPUT equals the single-char option code.
        /// expressionUsed must be 1 with the condition in SRC_EXPR (0 = calculation disabled).
        /// </summary>
        private void InsertOptionIfGoto(PCDLRN.Commands pcdmisCommands, string commentId, string labelId, string optionCode)
        {
            PCDLRN.Command cmd = pcdmisCommands.Add(OBTYPE.IF_GOTO_COMMAND, true);
            cmd.Marked = true;
            // The expression-used flag is set to "1" in SRC_EXPR before the condition is attached
            // with SetExpression.
            cmd.PutText("0", ENUM_FIELD_TYPES.MODE_TYPE, 0);
            cmd.PutText(labelId, ENUM_FIELD_TYPES.LABEL_ID, 0);
            cmd.PutText("1", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            // Example: commentId ALIGNOPT and code "D" give UPPERCASE(ALIGNOPT.INPUT)=="D". Typing
            // "d" also matches because of UPPERCASE, but "dcc" or " d" does not.
            cmd.SetExpression("UPPERCASE(" + commentId + ".INPUT)==\"" + optionCode + "\"", ENUM_FIELD_TYPES.SRC_EXPR, 0);
        }

        /// <summary>
        /// Program a yes/no operator choice before the reference-tooth block.
        /// Results: Y -> measure the reference tooth, N -> skip the block.
        /// </summary>
        private void InsertRefToothOptionControl(PCDLRN.Commands pcdmisCommands)
        {
            try
            {
                // This uses the same pattern as the alignment choice. An answer other than Y or N
                // falls through to the probe label, so the reference tooth is measured.
                InsertOptionInputComment(
                    pcdmisCommands,
                    RefToothOptionCommentId,
                    Resources.Routine_RefToothOptionPrompt,
                    Resources.Routine_RefToothOptionYes,
                    Resources.Routine_RefToothOptionNo);
                // Only the Y jump lands on the label emitted right below. The N jump needs the
                // skip label, which is placed on its own by InsertRefToothSkipLabel.
                InsertOptionIfGoto(pcdmisCommands, RefToothOptionCommentId, RefToothProbeLabelId, "Y");
                InsertOptionIfGoto(pcdmisCommands, RefToothOptionCommentId, RefToothSkipLabelId, "N");
                InsertLabelCommand(pcdmisCommands, RefToothProbeLabelId);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.InsertRefToothOptionControl: {ex.Message}", LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Skip target of the reference-tooth option: jumping to it skips the reference-tooth measurement.
        /// </summary>
        private void InsertRefToothSkipLabel(PCDLRN.Commands pcdmisCommands)
        {
            // This is one of the two labels that TryFindRefToothEndLabel accepts within four
            // commands after GEARPOINT2. Placing it there lets the move-point check find it.
            InsertLabelCommand(pcdmisCommands, RefToothSkipLabelId);
        }

        private void EmitReferenceToothBlockLegacy(PCDLRN.Application PcdmisApp, GearDataModel gearData)
        {
            CpointD Point1 = new CpointD();
            CpointD Point2 = new CpointD();

            // The two points are computed from the gear data and written as GEARPOINT1 and
            // GEARPOINT2, the IDs that EnsureHorizontalMovePoints and TryFindRefToothEndLabel look
            // up.
            GearHelp.CalculateTwoPoints(gearData, ref Point1, ref Point2, _units);

            AddPoint(PcdmisApp, "GEARPOINT1", Point1.x, Point1.y, Point1.z, Point1.u, Point1.v, Point1.w, Units.Metric);
            AddPoint(PcdmisApp, "GEARPOINT2", Point2.x, Point2.y, Point2.z, Point2.u, Point2.v, Point2.w, Units.Metric);
        }

        /// <summary>
        /// PCDMIS_RPT（穿销式夹具 / shaft-pin）keeps its legacy 2-anchor pre-alignment algorithm.
        /// The other editions share the unified reference-tooth programming.
        /// </summary>
        private void EmitReferenceToothBlockForEdition(PCDLRN.Application PcdmisApp, GearDataModel gearData)
        {
            if (_pCType == PCType.PCDMIS_RPT)
            {
                // The legacy branch writes only the two anchor points and places no
                // reference-tooth labels.
                EmitReferenceToothBlockLegacy(PcdmisApp, gearData);
                return;
            }

            EmitReferenceToothBlock(PcdmisApp, gearData);
        }

        private void EmitReferenceToothBlock(PCDLRN.Application PcdmisApp, GearDataModel gearData)
        {
            ResolveReferenceToothProbe(gearData, out string probeName, out string tipName);

            ReferencePointGeometry geometry = new ReferencePointGeometry();
            // A single allocator, bound to the active part program, is shared by the branch
            // builder and the programmer, so both draw feature IDs from one source.
            FeatureIdAllocator allocator = new FeatureIdAllocator(PcdmisApp.ActivePartProgram);
            RefPointBranchBuilder branchBuilder = new RefPointBranchBuilder(
                geometry,
                allocator,
                _units,
                gearData,
                probeName,
                tipName);
            ReferencePointProgrammer programmer = new ReferencePointProgrammer(
                new GearTypeResolver(),
                geometry,
                allocator,
                branchBuilder);

            // The branch builder gets the probe and tip resolved above. The programmer gets the
            // same geometry and allocator instances.
            programmer.Emit(PcdmisApp, gearData, _units);
        }

        private void ResolveReferenceToothProbe(GearDataModel gearData, out string probeName, out string tipName)
        {
            // The probe name always comes from Probe1Name, in both modes.
            probeName = gearData.MeasurementConfig.Probe1Name;

            // 定参模式 (Fixed Probe) 参照齿测量直接使用 TIPn。
            if (gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
            {
                tipName = "TIP" + GetTipNumber(gearData);
                return;
            }

            // Otherwise, tipStr is walked with a counter that starts at 1, and it stops when the
            // counter's text equals the tip number. The tip name is the part before the first
            // comma.
            string sfzx = GetTipNumber(gearData);
            string tipStrTemp = "";
            int iAA = 0;
            foreach (var item in tipStr)
            {
                iAA++;
                tipStrTemp = item.Split(',')[0];
                // Example: tipStr {"A,1", "B,2"} with tip number "2" gives "B". A number with no
                // matching position, such as "5" or "02", leaves the last entry's name. An empty
                // tipStr gives "".
                if (iAA.ToString() == sfzx)
                {
                    break;
                }
            }

            tipName = tipStrTemp;
        }

        private void InsertLabelCommand(PCDLRN.Commands pcdmisCommands, string labelId)
        {
            try
            {
                // The label has only an ID. IF_GOTO jumps and TryFindRefToothEndLabel find it by
                // that ID, so the ID text must match theirs exactly, apart from letter case.
                PCDLRN.Command labelCommand = pcdmisCommands.Add(OBTYPE.LABEL_CMD, true);
                labelCommand.Marked = true;
                labelCommand.PutText(labelId, ENUM_FIELD_TYPES.ID, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.InsertLabelCommand: {ex.Message}", LogViewerSeverity.Exception);
            }
        }
    }
}
