/*
 * Builds a PC-DMIS measuring routine for a gear by driving the PC-DMIS automation object from the
 * shared gearData and settings. RunPC first backs up the probe file. For a dry run it also forces
 * the profile and helix measurement modes to "Defined" for the length of the build. It then
 * creates a new part program (CMM with its own alignment, or the arm path through
 * CreateRoutineArm), or it extends the program the user already has open, which must hold a GEAR
 * command. When a CMM path starts point collection on a background task stored in task, the
 * finally block waits for that task to end before restoring the measurement modes. BackupProbe,
 * BringPcdmisToFront and ShowPcdmis log their own errors instead of throwing them.
 */
using CommonUtils.Tools;
using GearMaster;
using GearMaster.Enums;
using GearMaster.Services;
using GearMaster.Models;
using GearMeasurement.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonUtils.Enums;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// PC-DMIS例行创建
    /// </summary>
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// 同步运行
        /// </summary>
        /// <param name="Simulate">是否干运行(不创建)</param>
        public void RunPC(bool Simulate = false)
        {
            // The null-conditional covers both a missing PC service and a service without an
            // application. Either case stops the run with an exception before any flag or
            // measurement mode below is changed.
            var pcdmisApp = GearMaster.Services.PCService.GetPCService()?.PcApp;
            if (pcdmisApp is null)
            {
                // This throw happens before the try block, so nothing is logged and PC-DMIS is not
                // brought forward. The caller receives the exception directly.
                throw new InvalidOperationException(MeasureApp.PcDmis.Properties.Resources.Progress_MeasureSoftwareNotRunning);
            }

            // The probe backup runs before the flags are reset and before validation, so a copy is
            // attempted even when the run stops right after. BackupProbe logs and swallows its own
            // errors, so it cannot abort RunPC.
            BackupProbe(pcdmisApp);

            // Both flags are cleared on entry so a caller never reads the result of an earlier
            // run. Only the end of the try block sets RunSucceeded back to true.
            IsNormalEnd = false;
            RunSucceeded = false;

            // The parameter is copied to the _simulate field, which the checks below read. The
            // parameter itself is used again only when the measurement modes are restored.
            _simulate = Simulate;
            // The original modes are captured before a dry run overwrites them, so every exit can
            // put them back. A null gearData, Profile or Helix simply yields null here.
            var originalProfileMeasurementMode = gearData?.Profile?.MeasurementMode;
            var originalHelixMeasurementMode = gearData?.Helix?.MeasurementMode;
            // Only a dry run forces both modes to "Defined". Parts that are null are skipped,
            // using the same null checks that restore them later.
            if (Simulate && gearData != null)
            {
                if (gearData.Profile != null) gearData.Profile.MeasurementMode = "Defined";
                if (gearData.Helix != null) gearData.Helix.MeasurementMode = "Defined";
            }

            // This early return is outside the try block, so the finally block's restore and
            // ShowPcdmis do not run from here. That is why both are done explicitly.
            if (!ValidateHorizontalGearRequirements())
            {
                if (Simulate && gearData != null)
                {
                    if (gearData.Profile != null) gearData.Profile.MeasurementMode = originalProfileMeasurementMode;
                    if (gearData.Helix != null) gearData.Helix.MeasurementMode = originalHelixMeasurementMode;
                }
                ShowPcdmis();
                return;
            }

            try
            {
                // Each progress message is followed by a cancellation check. A return inside the
                // try still runs the finally block, which restores the dry-run modes.
                _reportProgress?.Invoke(MeasureApp.PcDmis.Properties.Resources.Progress_LoadingParameters);
                if (IsCancelled()) { ShowPcdmis(); return; }
                gearData?.LoadGearP();
                // This static QDAS flag is set on every run that gets past parameter loading,
                // before any machine branch is chosen.
                GearMeasurement.Evaluation.Common.QDAS_Data.Gear_basic_info_flag = true;

                _reportProgress?.Invoke(MeasureApp.PcDmis.Properties.Resources.Progress_PreparingProgram);
                if (IsCancelled()) { ShowPcdmis(); return; }

                // The CMM branch builds or extends a program with its own probe checks, alignment
                // and reference tooth. Every other machine type goes to the arm path in the else
                // branch, which always creates a new program.
                if (_commonSettingsData.MachineType == MachineType.CMM)
                {
                    // When no user coordinate system is declared, a fresh program is created from
                    // scratch. Otherwise the program already open in PC-DMIS is edited in place.
                    if (gearData.MeasurementConfig.UserDefinedCoordinateSystem.Value == false)
                    {
                        // 程序创建
                        if (pcdmisApp.PartPrograms.Count > 0)
                        {
                            // Answering No returns before anything is closed or created. Because
                            // this is inside the try, finally still restores the dry-run modes,
                            // and it shows PC-DMIS while task is null.
                            if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_ProgramOpened_CloseAndContinue, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            {
                                return;
                            }
                            // All open programs are closed so that ActivePartProgram below refers
                            // to the program added here.
                            pcdmisApp.PartPrograms.CloseAll();
                        }
                        // The target folder is created on demand. CreateDirectory also creates any
                        // missing parent folders.
                        if (!Directory.Exists(gearData.MeasurementConfig.ProgramPath))
                        {
                            Directory.CreateDirectory(gearData.MeasurementConfig.ProgramPath);
                        }
                        // The file name is ProgramPath joined with PrgName plus ".PRG". For
                        // example, a PrgName of G1 gives ProgramPath\G1.PRG.
                        var programName = System.IO.Path.Combine(gearData.MeasurementConfig.ProgramPath, gearData.PrgName + ".PRG");
                        if (System.IO.File.Exists(programName))
                        {
                            // An existing file of the same name is deleted only after the user
                            // agrees, so PartPrograms.Add below starts from an empty program
                            // instead of opening old content.
                            if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_SameNameProgram_Overwrite, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            {
                                return;
                            }
                            System.IO.File.Delete(programName);
                        }

                        // With at least one machine configured, the program uses the "cmm1"
                        // toolset. With none, it is created offline.
                        var toolset = pcdmisApp.Machines.Count > 0 ? "cmm1" : "offline";
                        _reportProgress?.Invoke(MeasureApp.PcDmis.Properties.Resources.Progress_CreatingProgram);
                        if (IsCancelled()) { ShowPcdmis(); return; }
                        // The unit type of the new program follows _units. Any value other than
                        // Inch creates a millimetre program. Probe1Name is passed as the program's
                        // probe in both cases.
                        if (_units == Units.Inch)
                        {
                            pcdmisApp.PartPrograms.Add(programName, UNITTYPE.INCH, toolset, gearData.MeasurementConfig.Probe1Name);
                        }
                        else
                        {
                            pcdmisApp.PartPrograms.Add(programName, UNITTYPE.MM, toolset, gearData.MeasurementConfig.Probe1Name);
                        }

                        // 命令获取,加载验证参数可以不运行
                        var coll = pcdmisApp.ActivePartProgram.Commands;
                        Command cmd = null;


                        // 程序创建
                        GetProbeTips(gearData.MeasurementConfig.Probe1Name, out prbsVertical, out prbsMulti, pcdmisApp, "", gearData);
                        // GetProbeTips just above fills the prbsVertical and prbsMulti fields that
                        // these checks read. When either multi-probe option is on, more than 19
                        // multi-probe entries stop the run. Each failing check in this block
                        // closes the new program, deletes its file and shows PC-DMIS, so no
                        // half-built program stays on disk.
                        if (((gearData.MeasurementConfig.ProHelixMultiProbe.Value == true) ||
                            (gearData.MeasurementConfig.PitchMultiProbe.Value == true)) &&
                            prbsMulti != null && prbsMulti.Length > 19)
                        {
                            StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_TooManyHorizontalTips, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pcdmisApp.ActivePartProgram.Close();
                            pcdmisApp.Visible = true;
                            System.IO.File.Delete(programName);
                            return;
                        }
                        // The module's IsFixProbe flag and the configured ProbeMode must agree. A
                        // fixed-probe module needs "Fixed Probe", and any other module must not
                        // use it. A mismatch is refused the same way as the tip-count check.
                        if (IsFixProbe == true && gearData.MeasurementConfig.ProbeMode != "Fixed Probe" ||
                            IsFixProbe == false && gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
                        {
                            StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_CheckProbeMode, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pcdmisApp.ActivePartProgram.Close();
                            pcdmisApp.Visible = true;
                            System.IO.File.Delete(programName);
                            pcdmisApp.Visible = true;
                            return;
                        }

                        // The vertical-tip check applies to real runs only. A dry run may continue
                        // with no vertical tips, which is why the tip lookup below can fall back
                        // to the multi-probe list.
                        if (_simulate == false)
                            if (gearData.MeasurementConfig.UserDefinedCoordinateSystem.Value == false)
                                if (prbsVertical == null || prbsVertical.Length == 0)
                                {
                                    StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_NoVerticalProbe, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    pcdmisApp.ActivePartProgram.Close();
                                    pcdmisApp.Visible = true;
                                    System.IO.File.Delete(programName);
                                    return;
                                }

                        if (_simulate == false)
                        {
                            if (gearData.MeasurementConfig.UserDefinedCoordinateSystem.Value == false)
                            {
                                // PC-DMIS command indices are 1-based. The scan gives every
                                // GET_PROBE_DATA command it meets the configured probe file name,
                                // and it stops at the first SET_ACTIVE_TIP, so any later tip
                                // commands keep their values.
                                for (int i = 1; i <= coll.Count; i++)
                                {
                                    cmd = coll.Item(i);
                                    if (cmd.Type == OBTYPE.GET_PROBE_DATA)
                                    {
                                        cmd.PutText(gearData.MeasurementConfig.Probe1Name, ENUM_FIELD_TYPES.FILE_NAME, 0);
                                    }
                                    if (cmd.Type == OBTYPE.SET_ACTIVE_TIP)
                                    {
                                        // The tip id is the text before the first comma of the
                                        // first vertical entry; for example, an entry "A,B,C"
                                        // gives "A". The multi-probe list is used only when there
                                        // are no vertical entries.
                                        var splits = prbsVertical != null && prbsVertical.Length > 0 ? prbsVertical[0].Split(',') : prbsMulti[0].Split(',');
                                        cmd.PutText(splits[0], ENUM_FIELD_TYPES.REF_ID, 0);
                                        break;
                                    }
                                }
                            }
                        }

                        // Insert de block GEAR TOOLKIT
                        if (!_simulate)
                        {
                            // Only a real run inserts the report toolkit block. A dry run builds
                            // the program without it.
                            GearReportToolkitHelper.Insert(pcdmisApp.ActivePartProgram);
                        }

                        // 是否加入温度补偿
                        if (_commonSettingsData?.TempComp == true)
                        {
                            // Temperature compensation is inserted only when the common settings
                            // enable it, and it goes in before the alignment commands.
                            InsertTempComp(pcdmisApp);
                        }

                        // Alignment 初始对刀计算
                        if (gearData.MeasurementConfig.CoordinateType == MeasureApp.PcDmis.Properties.Resources.Routine_CoordinateType_PlaneCircleCircle)
                        {
                            // CoordinateType is compared with localized resource text, not a fixed
                            // code. The stored value therefore has to equal the current resource
                            // string to select plane-circle-circle alignment.
                            CreateAlignmentPlaneCircleCircle(pcdmisApp, gearData);
                        }
                        else if (gearData.MeasurementConfig.CoordinateType == MeasureApp.PcDmis.Properties.Resources.Routine_CoordinateType_PlaneAndCircle)
                        {
                            CreateAlignmentPlaneCircle(pcdmisApp, gearData);
                        }
                        else
                        {
                            // Any CoordinateType that matches neither resource string falls back
                            // to plane-and-circle alignment, the same as the explicit
                            // plane-and-circle choice.
                            CreateAlignmentPlaneCircle(pcdmisApp, gearData);

                        }
                        // 标题初始化

                        titles = new GearMeasurement.Evaluation.Common.Titles();
                        // The titles take part name, description, serial number and operator from
                        // the configuration, and the version string from PC-DMIS.
                        titles.PartName = gearData.MeasurementConfig.PartName;
                        titles.PartDescription = gearData.MeasurementConfig.Description;
                        titles.PartNum = gearData.MeasurementConfig.SerialNumber;
                        titles.Operator = gearData.MeasurementConfig.Operator;
                        var newStr = pcdmisApp.Caption.Split(' ');
                        titles.Version = pcdmisApp.VersionString;
                        // 保存零件程序
                        pcdmisApp.ActivePartProgram.PartName = titles.PartName;
                        // PartName and SerialNumber are written into the program before Save, so
                        // the saved file carries the same part identity as the titles.
                        pcdmisApp.ActivePartProgram.SerialNumber = titles.PartNum;
                        pcdmisApp.ActivePartProgram.Save();

                        // In Telravex mode no point collection task is started. Flow falls through
                        // to completion reporting and RunSucceeded.
                        if (!IsTelravex)
                        {
                            // A real run always goes on to collect points asynchronously. A dry
                            // run asks whether to run alignment and the reference tooth first,
                            // using the asynchronous collector on Yes and
                            // GetPointsAndCreateRoutine on No. Each choice runs on a thread-pool
                            // task stored in task.
                            if (!_simulate)
                            {
                                Action action1 = new Action(AsyncGetPointsAndCreateRoutine);
                                task = Task.Factory.StartNew(action1);
                            }
                            else
                            {
                                if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_RunAlignmentAndRefTooth, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    Action action1 = new Action(AsyncGetPointsAndCreateRoutine);
                                    task = Task.Factory.StartNew(action1);
                                }
                                else
                                {
                                    Action action = new Action(GetPointsAndCreateRoutine);
                                    task = Task.Factory.StartNew(action);
                                }
                            }
                            // This return skips the completion report and RunSucceeded below. In
                            // finally, the non-null task keeps ShowPcdmis from running and defers
                            // restoring the modes until the task finishes.
                            return;
                        }
                    }
                    else if (gearData.MeasurementConfig.UserDefinedCoordinateSystem.Value == true)
                    {
                        // In this mode the routine is appended to the program the user already has
                        // open, so a program must be open. Nothing is created or deleted on any of
                        // the failing paths that follow.
                        if ((pcdmisApp.ActivePartProgram) == null)
                        {
                            StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_OpenMeasurementProgramFirst, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pcdmisApp.Visible = true;
                            return;
                        }

                        if (pcdmisApp.ActivePartProgram != null)
                        {
                            // 程序检查
                            GetProbeTips(gearData.MeasurementConfig.Probe1Name, out prbsVertical, out prbsMulti, pcdmisApp, "", gearData);
                            // The tip-count and probe-mode checks are the same as for a new
                            // program. A failure here only shows PC-DMIS and leaves the user's
                            // program untouched.
                            if (((gearData.MeasurementConfig.ProHelixMultiProbe.Value == true) ||
                                (gearData.MeasurementConfig.PitchMultiProbe.Value == true)) &&
                                prbsMulti != null && prbsMulti.Length > 19)
                            {
                                StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_TooManyHorizontalTips, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                pcdmisApp.Visible = true;
                                return;
                            }
                            if (IsFixProbe == true && gearData.MeasurementConfig.ProbeMode != "Fixed Probe" ||
                            IsFixProbe == false && gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
                            {
                                StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_CheckProbeMode, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                pcdmisApp.Visible = true;
                                return;
                            }
                            var commands = pcdmisApp.ActivePartProgram.Commands;

                            // 加入gear block: GEAR TOOLKIT
                            if (!_simulate)
                            {
                                GearReportToolkitHelper.Insert(pcdmisApp.ActivePartProgram, true);
                            }

                            // 判断是否存在几何gear
                            if (commands.Item("GEAR") != null)
                            {
                                // Without existing reference points, new reference-tooth commands
                                // are appended. With them, the old reference-tooth block is cut
                                // away in a real run so the routine can be rebuilt from the end.
                                if (gearData.MeasurementConfig.ExistingReferencePoints.Value == false)
                                {
                                    // 非 Telravex 模式：插入参考齿、探头补偿等代码块
                                    if (!IsTelravex)
                                    {
                                        // 主程序block代码中未插入参考齿代码块 参考工程更新
                                        var gpoint1 = commands.Item("GearPoint1");
                                        // If either GearPoint1 or GearPoint2 is already present, a
                                        // reference-tooth block was inserted earlier, and a second
                                        // one is refused before any command is added.
                                        var gpoint2 = commands.Item("GearPoint2");
                                        if (gpoint1 != null || gpoint2 != null)
                                        {
                                            StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_GearPointsAlreadyExist, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            pcdmisApp.Visible = true;

                                            return;
                                        }
                                        // The commands are appended in this order: MAN_DCC_MODE
                                        // with toggle 2, then probe compensation turned on and
                                        // marked, then the tip, then the reference-tooth block. A
                                        // final MAN_DCC_MODE with toggle 1 closes the sequence.
                                        commands.Add(OBTYPE.MAN_DCC_MODE, true).SetToggleString(2, ENUM_FIELD_TYPES.MODE_TYPE, 0);
                                        Command cmd2 = commands.Add(OBTYPE.PROBE_COMPENSATION, true);
                                        cmd2.Marked = true;
                                        cmd2.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 0);

                                        // A fixed probe builds the tip name as "TIP" followed by
                                        // GetTipNumber. For example, a number of 3 gives TIP3.
                                        if (gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
                                        {
                                            var gearPrb = new Gear_prb()
                                            {
                                                tipname = "TIP" + GetTipNumber(gearData),
                                                probename = gearData.MeasurementConfig.Probe1Name
                                            };
                                            AddTipAndProbe(pcdmisApp, gearPrb);
                                        }
                                        else
                                        {
                                            // tip编号进行寻找无图片测量tip编号
                                            string index = GetTipNumber(gearData);
                                            // Otherwise GetTipNumber is treated as a 1-based
                                            // position in tipStr. Entries are counted until the
                                            // count's text equals the number, and the tip name is
                                            // the text before that entry's first comma. For
                                            // example, "2" over "T1,…" and "T2,…" gives "T2". If
                                            // no position matches, trueTip keeps the last entry's
                                            // name; it stays empty when tipStr is empty.
                                            string trueTip = "";
                                            int counts = 0;
                                            foreach (var str in tipStr)
                                            {
                                                counts++;
                                                trueTip = str.Split(',')[0];
                                                if (counts.ToString() == index)
                                                {
                                                    break;
                                                }
                                            }
                                            var gearPrb = new Gear_prb()
                                            {
                                                tipname = trueTip,
                                                probename = gearData.MeasurementConfig.Probe1Name
                                            };
                                            AddTipAndProbe(pcdmisApp, gearPrb);
                                        }
                                        // The reference-tooth block goes after the tip and probe
                                        // just added and before the closing mode command.
                                        EmitReferenceToothBlockForEdition(pcdmisApp, gearData);
                                        commands.Add(OBTYPE.MAN_DCC_MODE, true).SetToggleString(1, ENUM_FIELD_TYPES.MODE_TYPE, 0);
                                    }
                                    else
                                    {
                                        // Telravex 模式：不插入参考齿与探头补偿，直接开启 DCC
                                        commands.Add(OBTYPE.MAN_DCC_MODE, true).SetToggleString(1, ENUM_FIELD_TYPES.MODE_TYPE, 0);
                                    }
                                }
                                else
                                {
                                    // 移除 既有零件存在参考点 所有程序走测量
                                    if (gearData.MeasurementConfig.ExistingReferencePoints.Value == true && !_simulate)
                                    {
                                        // 上一次插入参考齿的红色块中，末尾有一个标签: ENDREFTOOTH; 不同机型的生成的代码中号数内容有区别
                                        // 遍历整个block, 找到那个标签对象
                                        Command refToothEndLabel = null;
                            string refToothEndRefId;
                            int refToothEndIndex;

                            // The first LABEL_CMD whose ID equals RefToothEndLabelId marks the end
                            // of an earlier reference-tooth block. The command after it is where
                            // removal starts. If that label is the last command, there is nothing
                            // to remove and the search goes on to the fallbacks.
                            for (int i = 1; i <= commands.Count; i++)
                            {
                                var cmd = commands.Item(i);
                                if (cmd.Type == OBTYPE.LABEL_CMD && cmd.ID == RefToothEndLabelId)
                                {
                                    // 通过该标签位置找到最后一个需要移除的对象
                                    if (i >= commands.Count) break;  // 没有可删除的指令
                                    refToothEndLabel = commands.Item(i+1);

                                    // 如果只有一个【插入参考齿的红色块】，将删掉标签后的内容; 如: gearpoint2之后的所有内容
                                    // 如果有多个【插入参考齿的红色块】，将删掉 倒2个标签之间的内容
                                    break;
                                }
                            }

                            // When no end label was found, TryFindRefToothEndLabel is asked. Its
                            // result is used only if the id it returns equals RefToothSkipLabelId,
                            // ignoring case, and another command follows that index.
                            if (refToothEndLabel == null && TryFindRefToothEndLabel(commands, out refToothEndRefId, out refToothEndIndex))
                            {
                                if (string.Equals(refToothEndRefId, RefToothSkipLabelId, StringComparison.OrdinalIgnoreCase) &&
                                    refToothEndIndex < commands.Count)
                                {
                                    refToothEndLabel = commands.Item(refToothEndIndex + 1);
                                }
                            }

                                        // The last fallback finds the first command whose ID is
                                        // exactly "GEARPOINT2". It checks for a MOVE_POINT at a
                                        // fixed offset after it, then takes a later fixed offset
                                        // as the start. For example, with GEARPOINT2 at index 40
                                        // under PCDMIS2023, index 43 is checked and removal starts
                                        // at 47.
                                        if (refToothEndLabel == null) 
                                        {
                                            // 兼容其他已生成的例行程序，按3齿位版本的红色块最后一个命令为基准进行移除
                                            for (int i = 1; i <= commands.Count; i++)
                                            {
                                                var cmd = commands.Item(i);
                                                if (cmd.ID == "GEARPOINT2")
                                                {
                                                    if (_pCType == PCType.PCDMIS2023)
                                                    {
                                                        refToothEndLabel = commands.Item(i + 3);
                                                        if (refToothEndLabel == null || refToothEndLabel.Type != OBTYPE.MOVE_POINT)
                                                        {
                                                            break;  // 没有可删除的指令
                                                        }
                                                        refToothEndLabel = commands.Item(i + 7);
                                                    }
                                                    else
                                                    {
                                                        // Other PC-DMIS types check offset +4 for a
                                                        // horizontal gear or +3 otherwise, and start removal
                                                        // at +8. With GEARPOINT2 at 40 and a horizontal
                                                        // gear, index 44 is checked and 48 is taken.
                                                        if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                                        {
                                                            refToothEndLabel = commands.Item(i + 4);
                                                        }
                                                        else
                                                        {
                                                            refToothEndLabel = commands.Item(i + 3);
                                                        }
                                                        if (refToothEndLabel == null || refToothEndLabel.Type != OBTYPE.MOVE_POINT)
                                                        {
                                                            break;  // 没有可删除的指令
                                                        }
                                                        refToothEndLabel = commands.Item(i+8);
                                                    }
                                                 
                                                    break;
                                                }
                                            }
                                        }
                                        // 如果有多个【插入参考齿的红色块】，将删掉 倒2个标签之间的内容
                                        var lastCmd = commands.LastCommand;
                                        // Removal runs from the chosen command through the last
                                        // command. If the chosen command is itself the last one,
                                        // it is removed alone. Nothing is removed when no start
                                        // was found.
                                        if (refToothEndLabel != null && lastCmd != null)
                                        {
                                            if (lastCmd.Equals(refToothEndLabel))
                                                refToothEndLabel.Remove();
                                            else
                                                commands.RemoveCommandRange(refToothEndLabel, lastCmd);
                                        }
                                        //指向最后一个命令，使新的命令插在末尾
                                        var lastCmd2 = commands.LastCommand;
                                        // The insertion point is moved after the current last
                                        // command so that the commands generated later are
                                        // appended at the end of the program.
                                        commands.InsertionPointAfter(lastCmd2);
                                    }
                                }

                                // Titles
                                titles = new GearMeasurement.Evaluation.Common.Titles();
                                // Titles are filled as in the new-program path, but PartName and
                                // SerialNumber are not written into this existing program before
                                // it is saved.
                                titles.PartName = gearData.MeasurementConfig.PartName;
                                titles.PartDescription = gearData.MeasurementConfig.Description;
                                titles.PartNum = gearData.MeasurementConfig.SerialNumber;
                                titles.Operator = gearData.MeasurementConfig.Operator;
                                var newStr = pcdmisApp.Caption.Split(' ');
                                titles.Version = pcdmisApp.VersionString;

                                // Saving here keeps the inserted toolkit, reference-tooth edits
                                // and removals in the file before any background work starts.
                                pcdmisApp.ActivePartProgram.Save();

                                // A real, non-Telravex run without existing points goes on to
                                // collect reference points. Existing points always go straight to
                                // building. The remaining cases (dry run, or Telravex) ask the
                                // user.
                                if (gearData.MeasurementConfig.ExistingReferencePoints.Value == false && !_simulate && !IsTelravex)
                                {
                                    // The asynchronous collector runs on a thread-pool task.
                                    // Returning right away leaves finally to defer the mode
                                    // restore to that task's continuation.
                                    Action action1 = new Action(AsyncGetPointsAndCreateRoutine);
                                    task = Task.Factory.StartNew(action1);
                                    return;
                                }// ExistingReferencePoints false
                                else if (gearData.MeasurementConfig.ExistingReferencePoints.Value == true)
                                {
                                    // Existing reference points skip point collection and go
                                    // straight to GetPointsAndCreateRoutine, whatever the dry-run
                                    // or Telravex state.
                                    Action action = new Action(GetPointsAndCreateRoutine);
                                    task = Task.Factory.StartNew(action);
                                    return;
                                }
                                else
                                {
                                    // Answering No to this first question starts
                                    // GetPointsAndCreateRoutine without changing the program.
                                    if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_RunAlignmentAndRefTooth, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // 询问是否在测量前重新创建对刀命令
                                        if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_RegenerateAlignment, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            // 若补充了对刀
                                            Command cmdActiveTip = null;

                                            // Regeneration keeps everything up to and including
                                            // the first SET_ACTIVE_TIP and marks the command after
                                            // it as the start of removal. If that tip command is
                                            // the last one, no start is set and nothing is
                                            // removed.
                                            for (int i = 1; i <= commands.Count; i++)
                                            {
                                                // 获取可以移除在测量前的指令
                                                if (commands.Item(i).Type == OBTYPE.SET_ACTIVE_TIP)
                                                {
                                                    if (i >= commands.Count) break;
                                                    cmdActiveTip = commands.Item(i+1);
                                                    break;
                                                }
                                            }

                                            if (cmdActiveTip != null)
                                            {
                                                var lastCmd = commands.LastCommand;
                                                // A range is removed when later commands follow the
                                                // start. When the start is itself the last command,
                                                // it is removed alone.
                                                if (lastCmd != null && !lastCmd.Equals(cmdActiveTip))
                                                    commands.RemoveCommandRange(cmdActiveTip, lastCmd);
                                                else if (cmdActiveTip != null)
                                                    cmdActiveTip.Remove();
                                            }

                                            //指向最后一个命令，使新的命令插在末尾
                                            var lastCmd2 = commands.LastCommand;
                                            // Appending then resumes after the trimmed end, as in
                                            // the existing-points path.
                                            commands.InsertionPointAfter(lastCmd2);

                                            // 是否加入温度补偿
                                            if (_commonSettingsData?.TempComp == true)
                                            {
                                                // Temperature compensation, alignment and the
                                                // reference-tooth block are rebuilt in the same
                                                // order as for a new program. Here only
                                                // plane-circle-circle is told apart, and every other
                                                // CoordinateType gets plane-and-circle alignment.
                                                InsertTempComp(pcdmisApp);
                                            }

                                            // Alignment 初始对刀计算
                                            if (gearData.MeasurementConfig.CoordinateType == MeasureApp.PcDmis.Properties.Resources.Routine_CoordinateType_PlaneCircleCircle)
                                            {
                                                CreateAlignmentPlaneCircleCircle(pcdmisApp, gearData);
                                            }
                                            else
                                            {
                                                CreateAlignmentPlaneCircle(pcdmisApp, gearData);
                                            }

                                            // 插入参考齿代码块并保存
                                            EmitReferenceToothBlockForEdition(pcdmisApp, gearData);
                                            // The program is saved with the rebuilt alignment and
                                            // reference tooth before the asynchronous collector
                                            // starts reading it.
                                            pcdmisApp.ActivePartProgram.Save();

                                            Action action1 = new Action(AsyncGetPointsAndCreateRoutine);
                                            task = Task.Factory.StartNew(action1);
                                        }
                                        else
                                        {
                                            // 移除 既有零件存在参考点 所有程序走测量
                                            // 上一次插入参考齿的红色块中，末尾有一个标签: ENDREFTOOTH; 不同机型的生成的代码中号数内容有区别
                                            // 遍历整个block, 找到那个标签对象
                                            Command refToothEndLabel = null;
            // Declining regeneration still removes the previous reference-tooth block. It uses the
            // same three-stage search as the existing-points path: the end label, then
            // TryFindRefToothEndLabel with the skip label, then the GEARPOINT2 offsets.
            for (int i = 1; i <= commands.Count; i++)
            {
                var cmd = commands.Item(i);
                if (cmd.Type == OBTYPE.LABEL_CMD && cmd.ID == RefToothEndLabelId)
                {
                                                    // 通过该标签位置找到最后一个需要移除的对象
                                                    if (i >= commands.Count) break;  // 没有可删除的指令
                                                    refToothEndLabel = commands.Item(i+1);

                                                    // 如果只有一个【插入参考齿的红色块】，将删掉标签后的内容; 如: gearpoint2之后的所有内容
                                                    // 如果有多个【插入参考齿的红色块】，将删掉 倒2个标签之间的内容
                                                    break;
                                }    
                            }

                            // The fallback through TryFindRefToothEndLabel has the same skip-label
                            // and bounds conditions as in the existing-points path.
                            if (refToothEndLabel == null && TryFindRefToothEndLabel(commands, out var refToothEndRefId, out var refToothEndIndex))
                            {
                                if (string.Equals(refToothEndRefId, RefToothSkipLabelId, StringComparison.OrdinalIgnoreCase) &&
                                    refToothEndIndex < commands.Count)
                                {
                                    refToothEndLabel = commands.Item(refToothEndIndex + 1);
                                }
                            }

                                            // The GEARPOINT2 offsets match the existing-points
                                            // path: PCDMIS2023 checks +3 and starts at +7; other
                                            // types check +4 (horizontal) or +3 and start at +8.
                                            if (refToothEndLabel == null) {
                                                // 兼容其他已生成的例行程序，按3齿位版本的红色块最后一个命令为基准进行移除
                                                for (int i = 1; i <= commands.Count; i++)
                                                {
                                                    var cmd = commands.Item(i);
                                                    if (cmd.ID == "GEARPOINT2")
                                                    {
                                                        if (_pCType == PCType.PCDMIS2023)
                                                        {
                                                            refToothEndLabel = commands.Item(i + 3);
                                                            if (refToothEndLabel == null || refToothEndLabel.Type != OBTYPE.MOVE_POINT)
                                                            {
                                                                break;  // 没有可删除的指令
                                                            }
                                                            refToothEndLabel = commands.Item(i + 7);
                                                        }
                                                        else
                                                        {
                                                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                                                            {
                                                                refToothEndLabel = commands.Item(i + 4);
                                                            }
                                                            else
                                                            {
                                                                refToothEndLabel = commands.Item(i + 3);
                                                            }
                                                            if (refToothEndLabel == null || refToothEndLabel.Type != OBTYPE.MOVE_POINT)
                                                            {
                                                                break;  // 没有可删除的指令
                                                            }
                                                            refToothEndLabel = commands.Item(i + 8);
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            // 如果有多个【插入参考齿的红色块】，将删掉 倒2个标签之间的内容
                                            var lastCmd = commands.LastCommand;
                                            // Removal and moving the insertion point follow the
                                            // same rules as the existing-points path, so the
                                            // rebuild appends after the trimmed end.
                                            if (refToothEndLabel != null && lastCmd != null)
                                            {
                                                if (lastCmd.Equals(refToothEndLabel))
                                                    refToothEndLabel.Remove();
                                                else
                                                    commands.RemoveCommandRange(refToothEndLabel, lastCmd);
                                            }
                                            //指向最后一个命令，使新的命令插在末尾
                                            var lastCmd2 = commands.LastCommand;
                                            commands.InsertionPointAfter(lastCmd2);

                                            // With the old block gone, GetPointsAndCreateRoutine
                                            // rebuilds the routine on a thread-pool task without
                                            // running alignment first.
                                            Action action = new Action(GetPointsAndCreateRoutine);
                                            task = Task.Factory.StartNew(action);
                                        }
                                    }
                                    else
                                    {
                                        Action action = new Action(GetPointsAndCreateRoutine);
                                        task = Task.Factory.StartNew(action);
                                    }
                                    // Every branch of this existing-program path returns here or
                                    // earlier, so it never reaches the completion report or
                                    // RunSucceeded below.
                                    return;
                                }
                            }// gear检查
                            else
                            {
                                // A program without a command named GEAR cannot be extended, and
                                // the run stops with a message before anything is inserted.
                                StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_NoAlignmentGear, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                pcdmisApp.Visible = true;
                                return;
                            }// gear检查
                        }// activeProgram
                    }// 是否定义坐标系
                }
                else
                {
                    // 程序创建
                    if (pcdmisApp.PartPrograms.Count > 0)
                    {
                        // The arm path repeats the CMM program-creation steps: confirm closing
                        // open programs, create the folder, confirm overwriting, pick the toolset
                        // and units. It has no progress messages or cancellation checks in
                        // between.
                        if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_ProgramOpened_CloseAndContinue, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        {
                            return;
                        }
                        pcdmisApp.PartPrograms.CloseAll();
                    }
                    if (!Directory.Exists(gearData.MeasurementConfig.ProgramPath))
                    {
                        Directory.CreateDirectory(gearData.MeasurementConfig.ProgramPath);
                    }
                    var programName = System.IO.Path.Combine(gearData.MeasurementConfig.ProgramPath, gearData.PrgName + ".PRG");
                    if (System.IO.File.Exists(programName))
                    {
                        if (StyledMessageBox.Show(MeasureApp.PcDmis.Properties.Resources.Routine_SameNameProgram_Overwrite, MeasureApp.PcDmis.Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        System.IO.File.Delete(programName);
                    }

                    var toolset = pcdmisApp.Machines.Count > 0 ? "cmm1" : "offline";
                    if (_units == Units.Inch)
                    {
                        pcdmisApp.PartPrograms.Add(programName, UNITTYPE.INCH, toolset, gearData.MeasurementConfig.Probe1Name);
                    }
                    else
                    {
                        pcdmisApp.PartPrograms.Add(programName, UNITTYPE.MM, toolset, gearData.MeasurementConfig.Probe1Name);
                    }

                    // CreateRoutineArm then fills the new program. No probe-tip checks, toolkit
                    // insertion or alignment from this method run on this path, and control
                    // continues to the completion report.
                    CreateRoutineArm(pcdmisApp, gearData);
                }

                // 生成例行完成
                ReportGenerationCompleted();

                // Only the arm path and the Telravex case of new-program creation reach this
                // point. After the completion report, a late cancellation or a failed probe
                // assignment still ends the run with RunSucceeded left false.
                if (IsCancelled()) { ShowPcdmis(); return; }
                if (IsProbeAssignmentFailed(null)) { ShowPcdmis(); return; }
                // RunSucceeded is set only here, after the completion report and both final
                // checks.
                RunSucceeded = true;
            }
            catch (Exception ex)
            {
                // Any exception during setup clears RunSucceeded, and only its message is logged.
                // It is not rethrown, so callers learn of the failure through RunSucceeded.
                RunSucceeded = false;
                // 异常后也要把 PC-DMIS 拉到前台，避免它卡在后台。
                CommonUtils.LogViewer.LogViewerUtil.Log(ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
                ShowPcdmis();
            }
            finally
            {
                // When a task was started, restoring the modes is attached as a continuation, so
                // the forced "Defined" modes stay in place while the task builds the routine. A
                // default ContinueWith runs whether the task completes, faults or is cancelled.
                // Without a task they are restored at once, and ShowPcdmis at the end runs only
                // while task is null.
                if (Simulate && gearData != null && task != null)
                {
                    task.ContinueWith(_ =>
                    {
                        if (gearData.Profile != null) gearData.Profile.MeasurementMode = originalProfileMeasurementMode;
                        if (gearData.Helix != null) gearData.Helix.MeasurementMode = originalHelixMeasurementMode;
                    });
                }
                else if (Simulate && gearData != null)
                {
                    if (gearData.Profile != null) gearData.Profile.MeasurementMode = originalProfileMeasurementMode;
                    if (gearData.Helix != null) gearData.Helix.MeasurementMode = originalHelixMeasurementMode;
                }
                // 同步路径：显式把 PC-DMIS 还原到前台。
                if (task == null) ShowPcdmis();
            }
        }

        /// <summary>
        /// 运行程序创建前复制当前选定探针文件到 Hexagon\PCDSG\Probes 作为备份（ .prb 测头数据文件）。
        /// </summary>
        /// <param name="pcdmisApp">已获取的 PC-DMIS 应用实例，用于解析探头数据目录与文件名</param>
        private void BackupProbe(PCDLRN.Application pcdmisApp)
        {
            try
            {
                // The probe folder is read from PC-DMIS's own option LoadProbeUserSearchDirectory.
                // When it is empty, a public-documents folder named after the PC-DMIS version
                // string is assumed.
                string defaultPath = pcdmisApp.GetRegistryString("Option", "LoadProbeUserSearchDirectory", "");
                if (string.IsNullOrWhiteSpace(defaultPath))
                {
                    defaultPath = @"C:\Users\Public\Documents\Hexagon\PC-DMIS\" + pcdmisApp.VersionString;
                }
                // A missing folder, probe name or .PRB file each ends the backup silently, with no
                // log entry.
                if (string.IsNullOrEmpty(defaultPath) || !System.IO.Directory.Exists(defaultPath)) return;

                string probeName = gearData?.MeasurementConfig?.Probe1Name;
                if (string.IsNullOrEmpty(probeName)) return;

                string src = System.IO.Path.Combine(defaultPath, probeName + ".PRB");
                if (!System.IO.File.Exists(src)) return;

                // Backups go to a fixed Probes folder under the machine-wide common documents
                // folder, which is created on demand.
                string backupDir = System.IO.Path.Combine(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments),
                    @"Hexagon\PCDSG\Probes");
                if (!System.IO.Directory.Exists(backupDir))
                    System.IO.Directory.CreateDirectory(backupDir);
                // The backup name adds a timestamp in yyyy-MM-dd_HH-mm-ss form, so earlier backups
                // are kept. Two backups within the same second share a name, and the overwrite
                // flag lets the second replace the first.
                string backupFile = System.IO.Path.Combine(backupDir,
                    probeName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".PRB");
                System.IO.File.Copy(src, backupFile, true);
                CommonUtils.LogViewer.LogViewerUtil.Log(
                    "CreateRoutineModule.BackupProbe: backed up " + probeName + ".PRB", CommonUtils.LogViewer.LogViewerSeverity.Info);
            }
            catch (System.Exception e)
            {
                // Any failure is logged as a warning and never propagates, so a backup problem
                // does not stop routine creation.
                CommonUtils.LogViewer.LogViewerUtil.Log(
                    "CreateRoutineModule.BackupProbe: " + e.Message, CommonUtils.LogViewer.LogViewerSeverity.Warn);
            }
        }

        /// <summary>
        /// 把 PC-DMIS 主窗口带到前台（每 100ms 重试一次，超时 3s）。
        /// </summary>
        private static void BringPcdmisToFront()
        {
            try
            {
                // The loop tries at waits of 0, 100, …, 3000, which is 31 attempts with a 100 ms
                // sleep after each miss. Giving up therefore takes about 3.1 s plus the process
                // lookups.
                for (int waits = 0; waits <= 3000; waits += 100)
                {
                    // Only the first process named PCDLRN is checked. A zero MainWindowHandle
                    // means its main window is not available yet, so the attempt is repeated.
                    var procs = Process.GetProcessesByName("PCDLRN");
                    try
                    {
                        var hWnd = procs.Length > 0 ? procs[0].MainWindowHandle : IntPtr.Zero;
                        if (hWnd != IntPtr.Zero)
                        {
                            // A refused SetForegroundWindow is logged as a warning, but the method
                            // still returns without retrying.
                            if (!Win32Lib.SetForegroundWindow(hWnd))
                                CommonUtils.LogViewer.LogViewerUtil.Log(
                                    "CreateRoutineModule.BringPcdmisToFront: SetForegroundWindow was refused", CommonUtils.LogViewer.LogViewerSeverity.Warn);
                            return;
                        }
                    }
                    finally
                    {
                        // Every Process object from this attempt is disposed, including on the
                        // early return, because the finally runs before the method exits.
                        foreach (var p in procs) p.Dispose();
                    }
                    Thread.Sleep(100);
                }
                // This warning is reached only after all 31 attempts found no main window.
                CommonUtils.LogViewer.LogViewerUtil.Log(
                    "CreateRoutineModule.BringPcdmisToFront: PC-DMIS main window not found", CommonUtils.LogViewer.LogViewerSeverity.Warn);
            }
            catch (Exception e)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log(
                    "CreateRoutineModule.BringPcdmisToFront: " + e.Message, CommonUtils.LogViewer.LogViewerSeverity.Warn);
            }
        }

        private static void ShowPcdmis()
        {
            try
            {
                // Being static, the method fetches the application from the PC service itself. A
                // missing service or application means there is nothing to show and it returns
                // quietly.
                var pcdmisApp = GearMaster.Services.PCService.GetPCService()?.PcApp;
                if (pcdmisApp == null) return;
                pcdmisApp.Visible = true;
                if (pcdmisApp.ActivePartProgram != null)
                {
                    // The edit window is made visible only when a program is open, so the user
                    // sees the program that was just built or edited.
                    pcdmisApp.ActivePartProgram.EditWindow.Visible = true;
                }
            }
            catch (System.Exception e)
            {
                // Errors are logged as warnings and swallowed, so calling this from RunPC's catch
                // or early returns does not raise a new exception.
                CommonUtils.LogViewer.LogViewerUtil.Log("CreateRoutineModule.ShowPcdmis: " + e.Message, CommonUtils.LogViewer.LogViewerSeverity.Warn);
            }
        }
    }
}
