/*
 * Builds a PC-DMIS part program that probes a gear of unknown geometry, then reads the probed
 * points back into the gear model. The constructor loads the common settings and fixes the units
 * and probe mode. GenerateUnknownGearRoutine connects to the running PC-DMIS. CreateUnknownGear
 * then opens a new program and reads the probe's tips through GetProbeTips.
 * CreateUnknownGearRoutine appends a plane, a circle, an alignment on them, a tip selection and
 * single-hit points named Point1 onward. Once the program has run, EvaluateUnknownGear or
 * OutputUnknownDataToJson fetch those points by name through GetPointsAndWrite, store them as the
 * feature UnknownGearPoints and save the model as JSON beside the program. The tip lists,
 * IsFixProbe and _partProgramSetPath are state shared between these steps.
 */
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PCDLRN;
using CommonUtils.LogViewer;
using CommonUtils.Enums;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// Holds one gear model for its lifetime, so the same instance can first create the program and
    /// later read its results back into that model.
    /// </summary>
    public class UnknownGearModule
    {
        /// <summary>
        /// Copied from the model in the constructor and may be null, which is why every call goes
        /// through ?.Invoke.
        /// </summary>
        private Action<string> _reportProgress;
        /// <summary>
        /// Is CancellationToken.None when the model supplies no token, so IsCancelled then never
        /// reports a cancel.
        /// </summary>
        private CancellationToken _cancellationToken;
        /// <summary>
        /// Filled by GetProbeTips with at most one entry, the chosen vertical tip, in the form
        /// "id,x,y,z,diameter,i,j,k,probe" with the coordinates and vector negated.
        /// </summary>
        private string[] prbsVertical;//垂直探针
        /// <summary>
        /// Filled by GetProbeTips in the same comma format as prbsVertical, with the tips that were
        /// not taken as the vertical one; it is read only when prbsVertical is null or empty.
        /// </summary>
        private string[] prbsMulti;//多点探针
        /// <summary>判断探针轴是否竖直的阈值(度)：I/J 接近 0、K 接近 1 视为竖直杆。</summary>
        private const double VerticalShankToleranceDeg = 1.0;

        /// <summary>检查是否被取消，若已取消则弹出取消提示并返回 true</summary>
        private bool IsCancelled()
        {
            // Callers return as soon as this is true, so a cancel after PartPrograms.Add leaves a
            // partly built program open in PC-DMIS.
            if (_cancellationToken.IsCancellationRequested)
            {
                _reportProgress?.Invoke(Properties.Resources.Progress_Cancelled);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Every tip of the probe in the order PC-DMIS lists them, in the same comma format as the
        /// other tip lists; GetProbeTips rebuilds it, and the rotary branch of
        /// CreateUnknownGearRoutine picks the reference tip by its 1-based position here.
        /// </summary>
        List<string> tipStr = new List<string>();
        ///<summary>
        ///generate constructor to initialize the class
        ///</summary>
        public UnknownGearModule(GearDataModel gearData)
        {
            // These reads use ?. because the null check on the model only happens at the
            // assignment below, after the language and settings initialisation has already run.
            _reportProgress = gearData?.OnProgressReport;
            _cancellationToken = gearData?.RoutineCancellationToken ?? CancellationToken.None;
            CommonUtils.Tools.languages.Initialize();
            // Settings must be loaded before the ProbeMode default below, which reads FixedProbe
            // from them.
            InitializeCommonSet();
            this.gearData = gearData ?? throw new ArgumentNullException(nameof(gearData));
            // 探针方式以通用设置为准，确保后续分支判断一致
            if (this.gearData?.MeasurementConfig != null && _commonSettingsData != null && string.IsNullOrEmpty(this.gearData.MeasurementConfig.ProbeMode))
            {
                // Only an empty mode is filled in, so a mode already stored in the model wins over
                // the common settings; the later code compares against the exact text "Fixed
                // Probe".
                this.gearData.MeasurementConfig.ProbeMode = _commonSettingsData.FixedProbe ? "Fixed Probe" : "Rotary Probe";
            }

            // Called after the probe-mode default so that any initialisation it does already sees
            // the final mode.
            this.gearData.EnsureInitialized();

            // Only the exact text "MM" selects millimetres; any other value, including "mm" or
            // null, gives inches.
            _units = gearData.Unit == "MM" ? Units.mm : Units.inch;
        }
        private PCDLRN.Application PcdmisApp { get; set; }
        private GearDataModel gearData { get; set; }
        private CommonSettingsData? _commonSettingsData { get; set; }
        private Units _units { get; set; }
        /// <summary>
        /// Overwritten by GetProbeTips for each tip, so the last tip of the probe decides it: a tip
        /// ID containing both "A" and "B" makes it false, any other ID makes it true.
        /// </summary>
        private bool IsFixProbe { get; set; } = false;
        /// <summary>
        /// Path of the JSON file that sits beside the program, either set in CreateUnknownGear or
        /// derived from the active program in GetPointsAndWrite.
        /// </summary>
        private string? _partProgramSetPath { get; set; }

        private void InitializeCommonSet()
        {
            // Filled once per instance; a null result leaves the probe-mode default in the
            // constructor unapplied.
            _commonSettingsData = CommonSettingsService.Load();
        }

        private bool IsFixedProbeFromCommonSettings()
        {
            // Treats a missing settings object as a fixed probe.
            return _commonSettingsData?.FixedProbe ?? true;
        }

        public bool RunSucceeded { get; private set; }

        /// <summary>
        /// Maps the point strategy text to the number of Point features to read back, for example
        /// "FiveStrategy" is unknown and gives 3 while "FivePoint" gives 5; any unrecognised or
        /// null text falls back to 3.
        /// </summary>
        private int GetPointsNumber(GearDataModel gearData)
        {
            int ReValue = 3;
            if (gearData.UnknownGearParameter.PointStrategy == "ThreePoint")
                ReValue = 3;
            else if (gearData.UnknownGearParameter.PointStrategy == "FourPoint")
                ReValue = 4;
            else if (gearData.UnknownGearParameter.PointStrategy == "FivePoint")
                ReValue = 5;
            else if (gearData.UnknownGearParameter.PointStrategy == "SixPoint")
                ReValue = 6;
            else
                ReValue = 3;
            return ReValue;
        }

        /// <summary>
        /// Public entry for program creation: RunSucceeded turns true only after CreateUnknownGear
        /// returns true and the success box has been reached, and the finally block shows PC-DMIS
        /// in every outcome once it was found.
        /// </summary>
        public void GenerateUnknownGearRoutine()
        {
            RunSucceeded = false;
            _reportProgress?.Invoke(Properties.Resources.Progress_ConnectingPcDmis);
            // The shared service is asked for here rather than held, so each run uses whatever
            // PC-DMIS instance is running at the time.
            IPCDLRNInterface pC=PCService.GetPCService(true);
            PcdmisApp = pC?.PcApp;
            // Thrown before the try, so a missing PC-DMIS reaches the caller instead of being
            // logged and swallowed like the later errors.
            if (PcdmisApp == null)
                throw new InvalidOperationException(Properties.Resources.Progress_MeasureSoftwareNotRunning);
            try
            {
                if (IsCancelled()) return;
                _reportProgress?.Invoke(Properties.Resources.Progress_PreparingUnknownRoutine);
                if (IsCancelled()) return;
                _reportProgress?.Invoke(Properties.Resources.Progress_CreatingUnknownMeasProgram);
                // A false result covers a user's No answer, a probe-mode mismatch, a cancel and
                // any logged exception; the finally block then brings the PC-DMIS window to the
                // front.
                if (!CreateUnknownGear(PcdmisApp))
                    return;

                try
                {
                    // Records the PC-DMIS version only when the model has none yet, and rewrites
                    // the JSON at once and synchronously; any failure here is ignored so it cannot
                    // turn a created program into a failed run.
                    string? pcVer = PcdmisApp.VersionString;
                    if (!string.IsNullOrEmpty(pcVer) && string.IsNullOrEmpty(gearData.Version))
                    {
                        gearData.Version = pcVer;
                        if (!string.IsNullOrEmpty(_partProgramSetPath))
                        {
                            // Null members are left out of the JSON, the same settings used by
                            // SaveParametersToJson.
                            var json = Newtonsoft.Json.JsonConvert.SerializeObject(gearData, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                            File.WriteAllText(_partProgramSetPath, json);
                        }
                    }
                }
                catch { }

                _reportProgress?.Invoke(Properties.Resources.Progress_Completed);

                RunSucceeded = true;
                StyledMessageBox.Show(Properties.Resources.Routine_CreatedSuccessfully, Properties.Resources.Common_Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("UnknownGearModule.GenerateUnknownGearRoutine: " + ex.Message, LogViewerSeverity.Error);
                RunSucceeded = false;
            }
            finally
            {
                try
                {
                    // Runs after success, failure and early return alike, so the user always gets
                    // PC-DMIS and its edit window back on screen.
                    if (PcdmisApp != null)
                    {
                        PcdmisApp.Visible = true;
                        if (PcdmisApp.ActivePartProgram != null)
                            PcdmisApp.ActivePartProgram.EditWindow.Visible = true;
                        // A failed run also raises the PC-DMIS window to the foreground so the
                        // user sees its state.
                        if (!RunSucceeded)
                            ShowApp(PcdmisApp);
                    }
                }
                catch (Exception exCleanup)
                {
                    LogViewerUtil.Log("UnknownGearModule.GenerateUnknownGearRoutine: cleanup failed: " + exCleanup.Message, LogViewerSeverity.Debug);
                }
            }
        }

        /// <summary>
        /// Looks for a top-level window whose title exactly equals the application caption and does
        /// nothing when none is found.
        /// </summary>
        private void ShowApp(PCDLRN.Application PcdmisApp) 
        {
            IntPtr S = IntPtr.Zero;
            S = Win32Lib.FindWindow(null, PcdmisApp.Caption);
            if (S != IntPtr.Zero)
                Win32Lib.SetForegroundWindow(S);
        }
        /// <summary>
        /// Returns true only after the program is created, filled, saved and shown; each user
        /// refusal, probe-mode mismatch or cancel returns false, and exceptions are logged and
        /// turned into false.
        /// </summary>
        private bool  CreateUnknownGear(PCDLRN.Application PcdmisApp)
        {
            try
            {
                // Open programs are closed only after the user answers Yes; a No returns before
                // anything on disk or in PC-DMIS has changed.
                if (PcdmisApp.PartPrograms.Count > 0)
                {
                    if(StyledMessageBox.Show(Properties.Resources.Routine_ProgramOpened_CloseAndContinue, Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return false;
                    PcdmisApp.PartPrograms.CloseAll();
                }
                if (!Directory.Exists(gearData.MeasurementConfig.ProgramPath))
                    Directory.CreateDirectory(gearData.MeasurementConfig.ProgramPath);
                // For example, ProgramPath "Progs" with PrgName "G1" gives "Progs\G1.PRG" for the
                // program and "Progs\G1.json" for the parameters.
                string path = Path.Combine(gearData.MeasurementConfig.ProgramPath, gearData.PrgName + ".PRG");
                _partProgramSetPath = Path.Combine(gearData.MeasurementConfig.ProgramPath, gearData.PrgName + ".json");

                if (File.Exists(path))
                {
                    // An existing program with the same name is deleted only after the user agrees
                    // to overwrite it.
                    if (StyledMessageBox.Show(Properties.Resources.Routine_SameNameProgram_Overwrite, Properties.Resources.Common_Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return false;
                    File.Delete(path);
                }
                // A program is tied to "cmm1" when PC-DMIS reports any machine and is created
                // offline otherwise.
                string cmm = PcdmisApp.Machines.Count > 0 ? "cmm1" : "offline";
                if (_units == Units.inch)
                    PcdmisApp.PartPrograms.Add(path, PCDLRN.UNITTYPE.INCH, cmm, gearData.MeasurementConfig.Probe1Name);
                else
                    PcdmisApp.PartPrograms.Add(path, PCDLRN.UNITTYPE.MM, cmm, gearData.MeasurementConfig.Probe1Name);

                if (IsCancelled()) return false;
                _reportProgress?.Invoke(Properties.Resources.Progress_CreatingUnknownProgram);
                // Must come after PartPrograms.Add, because GetProbeTips reads the probe from the
                // active program; it also sets IsFixProbe, which the check below depends on.
                GetProbeTips(gearData.MeasurementConfig.Probe1Name,out prbsVertical,out prbsMulti, PcdmisApp);

                // The tip naming of the probe (A/B angles or not) must agree with the configured
                // mode; on a mismatch the new program is closed and its file deleted so no
                // half-made program is left behind.
                if ((IsFixProbe && gearData.MeasurementConfig.ProbeMode != "Fixed Probe") ||
                    (!IsFixProbe && gearData.MeasurementConfig.ProbeMode == "Fixed Probe"))
                {
                    string info = Properties.Resources.Routine_CheckProbeMode;

                    string caption = Properties.Resources.Common_Tip;
                    StyledMessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PcdmisApp.ActivePartProgram.Close();
                    File.Delete(path);
                    return false;
                }
                if (IsCancelled()) return false;
                _reportProgress?.Invoke(Properties.Resources.Progress_GeneratingUnknownScanPaths);
                // Order matters: the commands are appended first, then the model is saved, the
                // report toolkit is enabled and the program is saved last so all appended commands
                // are written to disk.
                CreateUnknownGearRoutine(PcdmisApp);
                // The JSON write runs on a background task, so it may still be in progress when
                // the program is saved.
                SaveParametersToJson(_partProgramSetPath, gearData);
                if (IsCancelled()) return false;
                GearReportToolkitHelper.Enable(PcdmisApp.ActivePartProgram);
                _reportProgress?.Invoke(Properties.Resources.Progress_SavingProgram);
                PcdmisApp.ActivePartProgram.Save();
                PcdmisApp.Visible = true;
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        /// <summary>
        /// Joins the gear data into one comma line, for example an external spur gear with 20
        /// teeth, module 2, angle 20 and a fixed module gives "GEARXYCPCDMIS,1,20,2,20,1,1"; a
        /// missing value leaves its field empty, and a null GearInEx, Direction or ModuleType
        /// counts as internal, helical or not fixed.
        /// </summary>
        private string GetEvalUnKnownGearStr()
        {
            try
            {
                string InEx = "1";
                string N = gearData.UnknownGearParameter.NumberOfTeeth?.ToString();
                if (gearData.UnknownGearParameter.GearInEx != "External")
                    InEx = "-1";
                string M = gearData.UnknownGearParameter.FixedModule?.ToString();
                string Alfa = gearData.UnknownGearParameter.FixedPressureAngle?.ToString();

                string SS = "1";
                if(gearData.UnknownGearParameter.Direction != "Spur")
                    SS = "0";
                string MM = "1";
                if (gearData.UnknownGearParameter.ModuleType != "FixedModule")
                    MM = "0";

                return "GEARXYCPCDMIS," + InEx + "," + N + "," + M + "," + Alfa + "," + SS + "," + MM;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return "";
            }

        }

        /// <summary>
        /// Appends the measuring commands to the active program in a fixed order; any exception is
        /// logged and rethrown so CreateUnknownGear logs it again and returns false.
        /// </summary>
        private void CreateUnknownGearRoutine(PCDLRN.Application PcdmisApp)
        {
            try
            {

                // The plane and the circle always get four hits each, whatever point strategy is
                // chosen.
                int pnum = 4;
                int cnum = 4;
                
                var P = PcdmisApp.ActivePartProgram;

                var cmdsets2 = P.Commands;
                int CmdsetCount = cmdsets2.Count;
                PCDLRN.Command C = null;
                // Walks the program's starting commands only up to the first SET_ACTIVE_TIP, so a
                // GET_PROBE_DATA after that point keeps its file name.
                for (int I = 1; I <= cmdsets2.Count; I++)
                {
                    C = cmdsets2.Item(I);
                    //SetActiveTip（设置活动触针）在 GetProbeData（获取探针数据）之后。因为设置活动头部操作需要使用到探针数据，所以它得放在获取探针数据之后执行。
                    if (C.Type == PCDLRN.OBTYPE.GET_PROBE_DATA)
                    {
                        C.PutText(gearData.MeasurementConfig.Probe1Name, PCDLRN.ENUM_FIELD_TYPES.FILE_NAME, 0);//修改探针数据中的文件名
                    }
                    if (C.Type == PCDLRN.OBTYPE.SET_ACTIVE_TIP)
                    {
                        //不管是固定探针还是旋动探针默认使用垂直杆探针进行采点
                        string[] tmp = (null != prbsVertical && prbsVertical.Length > 0) ? prbsVertical[0].Split(',') : prbsMulti[0].Split(',');
                        C.PutText(tmp[0], PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);//修改设置当前探针的名称
                        break;
                    }
                }

                //Add Report_s
                GearReportToolkitHelper.Insert(P, false);

                ///Plane meas.
                C = cmdsets2.Add(PCDLRN.OBTYPE.MEASURED_PLANE, true);
                C.Marked = true;
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);

                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);

                C.PutText("Plane1", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE, 0);//toggle string "Cartesian"
                C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);//toggle string "Both SURFACE & TARGET symbol"
                // The hit count must equal the number of BASIC_HIT commands appended by the loop
                // below; change both together.
                C.PutText(pnum.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);

                for (int i = 0; i < pnum; i++)
                {
                    C = cmdsets2.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    C.Marked = true;
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);
                    C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                    C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO, 0);
                }
                //end plane meas
                C = cmdsets2.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);
                C.Marked = true;

                //Circle meas
                C = cmdsets2.Add(PCDLRN.OBTYPE.MEASURED_CIRCLE, true);
                C.Marked = true;
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_DIAM, 0);
               
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_DIAM, 0);
                
                C.PutText("Circle1", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE, 0);//toggle string "Cartesian"
                C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.INOUT_TYPE, 0);//toggle string "lnside Circle"
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.BF_MATH_TYPE, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);//toggle string "ANGLE_ASSIST"
                
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);

                // Must match cnum, the number of hits appended by the next loop.
                C.PutText(cnum.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);

                for (int i = 0; i < cnum; i++)
                {
                    C = cmdsets2.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    C.Marked = true;
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                    C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);
                    C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                    C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO, 0);
                }
                C = cmdsets2.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);
                C.Marked = true;

                //AlignMent
                C = cmdsets2.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                C.Marked = true;
                //1st case - Using the default part coordinate system.
                C.PutText("A1", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                C.PutText("STARTUP", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST, 0);//toggle string "= Append to active alignment"
                
                C = cmdsets2.Add(PCDLRN.OBTYPE.LEVEL_ALIGN, true);
                C.Marked = true;
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS, 0);//toggle string "X_AXIS"
                C.PutText("Plane1", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);

                C = cmdsets2.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                C.Marked = true;
                C.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AXIS, 0);//toggle string "Y_AXIS"
                C.PutText("Circle1", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);

                C = cmdsets2.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                C.Marked = true;
                C.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.AXIS, 0);//toggle string "Z_AXIS"
                C.PutText("Circle1", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);

                C = cmdsets2.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                C.Marked = true;
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS, 0);//toggle string "X_AXIS"
                C.PutText("Plane1", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);

                C = cmdsets2.Add(PCDLRN.OBTYPE.END_ALIGN, true);
                C.Marked = true;

                //Procompensation
                C = cmdsets2.Add(PCDLRN.OBTYPE.PROBE_COMPENSATION, true);
                C.Marked = true;

                string str = GetTipNumber(gearData);
                // A fixed probe tip is named "TIP" plus the reference number, for example
                // reference probe number 2 gives "TIP2", and no reference number gives "TIP1".
                if(gearData.MeasurementConfig.ProbeMode == "Fixed Probe")
                {
                    Gear_prb dm = new Gear_prb();
                    {
                        dm.tipname = "TIP" + str;
                        dm.probename = gearData.MeasurementConfig.Probe1Name;
                    };
                    AddTip(PcdmisApp, dm);
                }
                else
                {
                    string tipname = "";
                    int i = 0;
                    // The chosen tip is the ID of the entry whose 1-based position equals the
                    // reference number; if the number is beyond the list, the last tip's ID
                    // remains, and an empty list leaves the name empty.
                    foreach (var itip in tipStr)
                    {
                        i++;
                        tipname = itip.Split(',')[0];
                        tipname.Substring(1, tipname.IndexOf("A") - 1);
                        if(i.ToString() == str)
                        {
                            tipname.Substring(tipname.IndexOf("A"), tipname.Length - tipname.IndexOf("A"));
                            break;
                        }
                    }

                    Gear_prb dm = new Gear_prb();
                    {
                        dm.tipname = tipname;
                        dm.probename = gearData.MeasurementConfig.Probe1Name;
                    };
                    AddTip(PcdmisApp, dm);
                }
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.PROBE_COMP, 0);

                // Appends as many single-hit points as the strategy names, called Point1 to
                // PointN; a strategy outside these four appends none, while GetPointsNumber would
                // still read back Point1 to Point3.
                if (gearData.UnknownGearParameter.PointStrategy == "ThreePoint")
                {
                    for (int j = 1; j <= 3; j++)
                        AddPoint(PcdmisApp, "Point" + j.ToString());
                }
                else if (gearData.UnknownGearParameter.PointStrategy == "FourPoint")
                {
                    for (int j = 1; j <= 4; j++)
                        AddPoint(PcdmisApp, "Point" + j.ToString());
                }
                else if (gearData.UnknownGearParameter.PointStrategy == "FivePoint")
                {
                    for (int j = 1; j <= 5; j++)
                        AddPoint(PcdmisApp, "Point" + j.ToString());
                }
                else if (gearData.UnknownGearParameter.PointStrategy == "SixPoint")
                {
                    for (int j = 1; j <= 6; j++)
                        AddPoint(PcdmisApp, "Point" + j.ToString());
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                throw;
            }
        }

        /// <summary>
        /// 保存参数到JSON文件
        /// </summary>
        private void SaveParametersToJson(string _currentFilePath, GearDataModel GearData)
        {
            if (string.IsNullOrEmpty(_currentFilePath))
                return;
            string filePath = _currentFilePath;

            // 异步保存参数到文件
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(GearData, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                    File.WriteAllText(filePath, json);
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log("SaveParametersToJson error: " + ex.Message, LogViewerSeverity.Error);
                }
            });
        }

        /// <summary>
        /// Appends a GET_PROBE_DATA for the probe file and a SET_ACTIVE_TIP for the tip at the end
        /// of the program; errors are logged only, so the routine goes on without the tip change.
        /// </summary>
        private void AddTip(PCDLRN.Application PcdmisApp, Gear_prb cq_Prb)
        {
            try
            {
                var cmds = PcdmisApp.ActivePartProgram.Commands;
                var C = cmds.Add(PCDLRN.OBTYPE.GET_PROBE_DATA, true);
                C.Marked = true;
                C.PutText(cq_Prb.probename, PCDLRN.ENUM_FIELD_TYPES.FILE_NAME, 0);//修改探针数据中的文件名

                var C1 = cmds.Add(PCDLRN.OBTYPE.SET_ACTIVE_TIP, true);
                C1.PutText(cq_Prb.tipname, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);//修改设置当前探针的名称
                C1.Marked = true;

            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
        /// <summary>
        /// Appends one measured point with a single hit and an end marker; the feature itself
        /// always carries a zero position with a +Z vector, while the optional arguments, which
        /// default to the origin and +Z, only reach the hit.
        /// </summary>
        private void AddPoint(PCDLRN.Application PcdmisApp, string EleName, double x = 0, double y = 0, double z = 0, double i = 0, double j = 0, double k = 1)
        {
            try
            {
                var partProgram = PcdmisApp.ActivePartProgram;
                PCDLRN.Command C = partProgram.Commands.Add(PCDLRN.OBTYPE.MEASURED_POINT, true);
                C.Marked = true;
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                C.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                C.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                C.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);
                // GetMyFeatureMeasuredPoint later finds this command by this ID, so the names
                // Point1 to PointN must stay in step with that lookup.
                C.PutText(EleName, PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE, 0);//toggle string "Cartesian"
                C.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);//toggle string "NORMAL_3D"
                // One hit, matching the single BASIC_HIT appended next.
                C.PutText("1", PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);

                C = partProgram.Commands.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                C.Marked = true;
                C.PutText(x.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_X, 0);
                C.PutText(y.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 0);
                C.PutText(z.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 0);
                C.PutText(i.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_I, 0);
                C.PutText(j.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_J, 0);
                C.PutText(k.ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_K, 0);
                C.PutText(x.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_X, 0);
                C.PutText(y.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_Y, 0);
                C.PutText(z.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_Z, 0);
                C.PutText(i.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_I, 0);
                C.PutText(j.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_J, 0);
                C.PutText(k.ToString(), PCDLRN.ENUM_FIELD_TYPES.MEAS_K, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                C.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.USE_THEO, 0);

                PCDLRN.Command C1 = partProgram.Commands.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);
                C1.Marked = true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }


        /// <summary>
        /// 读取当前探针的所有探针尖角数据
        /// 判断是否是水平杆探针 如果是则不添加到探针测头数组中
        /// 旋动探针角度也需要判定 如果有两个旋动角度凑成一个探针杆的 也不添加到数组中
        /// </summary>
        /// <param name="ProbName"></param>
        /// <param name="vertical">输出参数：垂直探针所有者标识数组</param>
        /// <param name="multi">输出参数：多角度探针所有者标识数组</param>
        private void GetProbeTips(string ProbName, out string[] vertical, out string[] multi, PCDLRN.Application PcdmisApp)
        {
            vertical = null;
            multi = null;
            tipStr = new System.Collections.Generic.List<string>();

            try
            {
                if (PcdmisApp.ActivePartProgram == null)
                    return;
                // Reads the probe by its file name from the active program, so this only works
                // after the program has been created with that probe.
                var probe = PcdmisApp.ActivePartProgram.Probes.Item(ProbName);
                var tips = probe.Tips;
                string fullName = probe.FullName;

                System.Collections.Generic.List<string> my_V = new System.Collections.Generic.List<string>();
                System.Collections.Generic.List<string> my_M = new System.Collections.Generic.List<string>();
                // 遍历探针尖角
                for (int i = 1; i <= tips.Count; i++)
                {
                    var tip = tips.Item(i);
                    // XYZ = 触点坐标(Touch Point)--球心相对于机器原点坐标 IJK = 探针尖角姿态向量(从球心指向触点的方向向量)
                    dynamic point = tip.XYZ;
                    dynamic ijk = tip.IJK;
                    double dia = tip.diam;
                    string tipName = tip.ID;
                    string val2 = "";
                    string val1 = "";
                    // 解析探针尖角角度参数 如A0B0 确定是杆的样子
                    if (tipName.Contains("A") && tipName.Contains("B"))
                    {
                        val2 = tipName.Substring(tipName.IndexOf("B") + 1, tipName.Length - tipName.IndexOf("B") - 1);
                        val1 = tipName.Substring(tipName.IndexOf("A") + 1, tipName.IndexOf("B") - tipName.IndexOf("A") - 1);
                        IsFixProbe = false;
                    }
                    else
                    {
                        IsFixProbe = true;
                    }

                    // value1 holds the B angle and value2 the A angle; empty or unparsable text
                    // leaves 0.
                    double.TryParse(val2, out double value1);
                    double.TryParse(val1, out double value2);

                    // 轴向取反（测头坐标系差异）球心指向触点方向取反 就是触点在球心的哪个方向
                    tipStr.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                        + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                        + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);

                    // 杆审计以 IJK（探针轴方向）为准：K≈1 视为竖直杆（多为 A0B0，但 A1B0/A0B1 等与具体机型/选型有关，取向与标签无严格对应）。
                    if (IsVerticalShank(ijk))
                    {
                        if (tipName.Contains("T1A0B0") || tipName.Contains("TIP1"))
                        {
                            if (my_V.Count < 1)
                            {
                                my_V.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                                    + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                                    + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                            }
                        }
                        else if (my_V.Count < 1)
                        {
                            my_V.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                                + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                                + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                        }
                    }
                    else if (tipName.Contains("T1A0B0") || tipName.Contains("TIP1"))
                    {
                        if (my_V.Count < 1)
                        {
                            my_V.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                                + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                                + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                        }
                    }
                    else if (value2 != 0)
                    {
                        my_M.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                            + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                            + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                    }
                    else if (value1 != 0)
                    {
                        if (gearData.MeasurementConfig.ProbeMode != "Fixed Probe")
                        {
                            my_M.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                                + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                                + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                        }
                    }
                    else
                    {
                        my_M.Add(tipName + "," + (-point.X).ToString(CultureInfo.InvariantCulture) + "," + (-point.Y).ToString(CultureInfo.InvariantCulture)
                            + "," + (-point.Z).ToString(CultureInfo.InvariantCulture) + "," + dia.ToString(CultureInfo.InvariantCulture) + "," + (-ijk.I).ToString(CultureInfo.InvariantCulture)
                            + "," + (-ijk.J).ToString(CultureInfo.InvariantCulture) + "," + (-ijk.K).ToString(CultureInfo.InvariantCulture) + "," + ProbName);
                    }
                }
                // Runs only when the loop has finished without an exception.
                ProbeDialogHelper.HideProbeBox();
                // Assigned last, so after a caught exception both outputs stay null even though
                // tipStr may hold some tips.
                vertical = my_V.ToArray();
                multi = my_M.ToArray();
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// 杆型 = IJK 探针方向向量是否接近垂直 Z 轴单位向量（与 A/B 标签无严格对应）。
        /// </summary>
        private static bool IsVerticalShank(dynamic ijk)
        {
            if (ijk == null) return false;
            double x = (double)ijk.I;
            double y = (double)ijk.J;
            double z = (double)ijk.K;
            double len = Math.Sqrt(x * x + y * y + z * z);
            // A near-zero vector has no direction and is treated as not vertical instead of
            // dividing by zero.
            if (len < 1e-9) return false;
            double c = z / len;
            // Rounding can push the cosine slightly past ±1, where Math.Acos would return NaN.
            if (c > 1.0) c = 1.0;
            if (c < -1.0) c = -1.0;
            double thetaDeg = Math.Acos(c) * 180.0 / Math.PI;
            return thetaDeg <= VerticalShankToleranceDeg;
        }
        /// <summary>
        /// Returns the reference tooth probe number as text, with "1" when none is set; callers
        /// compare it with "1" and use it as the tip number.
        /// </summary>
        private string GetTipNumber(GearDataModel gearData)
        {
            if (!gearData.MeasurementConfig.ReferenceToothProbeNumber.HasValue)
                return "1";
            return gearData.MeasurementConfig.ReferenceToothProbeNumber.Value.ToString();
        }

        /// <summary>
        /// Reads the probed points back into the model and saves them; tip number "1" uses the
        /// vertical probe diameter, any other number the horizontal one, and a missing diameter
        /// throws and is only logged.
        /// </summary>
        public void EvaluateUnknownGear()
        {
            try
            {
                PCDLRN.Application PcdmisApp = PCService.GetPCService(true).PcApp;
                int num = GetPointsNumber(gearData);
                double ProbeDia = GetTipNumber(gearData) == "1" ? gearData.MeasurementConfig.VerticalProbeDiameter.Value : gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                GetPointsAndWrite(PcdmisApp, ProbeDia, num);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
        /// <summary>
        /// Does the same read-back as EvaluateUnknownGear and returns true when the model holds an
        /// UnknownGearPoints feature afterwards; a feature left from an earlier call also satisfies
        /// this check.
        /// </summary>
        public bool OutputUnknownDataToJson()
        {
            try
            {
                PCDLRN.Application PcdmisApp = PCService.GetPCService(true).PcApp;
                int num = GetPointsNumber(gearData);
                double ProbeDia = GetTipNumber(gearData) == "1" ? gearData.MeasurementConfig.VerticalProbeDiameter.Value : gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                GetPointsAndWrite(PcdmisApp, ProbeDia, num);

                var GearFeature = gearData.gearFeatures.Where(x => x.FeatureName == "UnknownGearPoints").FirstOrDefault();

                if(GearFeature == null) 
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }
       
        /// <summary>
        /// 将GearHitPoint列表转换为Point3D列表，用于标准计算。
        /// 使用InvariantCulture确保小数点解析正确。
        /// </summary>
        private List<GearMeasurement.Evaluation.Common.Point3D> ConvertHitPointsToPoint3D(List<GearMaster.Models.GearHitPoint>? hitPoints)
        {
            List<GearMeasurement.Evaluation.Common.Point3D> result = new List<GearMeasurement.Evaluation.Common.Point3D>();
            if (hitPoints == null || hitPoints.Count == 0)
                return result;
            for (int i = 0; i < hitPoints.Count; i++)
            {
                var hp = hitPoints[i];
                GearMeasurement.Evaluation.Common.Point3D p = new GearMeasurement.Evaluation.Common.Point3D
                {
                    X = ParseDouble(hp.MEAS_X),
                    Y = ParseDouble(hp.MEAS_Y),
                    Z = ParseDouble(hp.MEAS_Z),
                    U = ParseDouble(hp.MEAS_I),
                    V = ParseDouble(hp.MEAS_J),
                    W = ParseDouble(hp.MEAS_K),
                    B = ParseDouble(hp.ProbeDiameter),
                    Index = i
                };
                result.Add(p);
            }
            return result;
        }

        /// <summary>
        /// 从字符串解析双精度浮点数，使用InvariantCulture（使用点号作为小数点分隔符）确保不同地区设置下解析一致
        /// </summary>
        private double ParseDouble(string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            double.TryParse(value, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture,
                out double result);
            return result;
        }

        /// <summary>
        /// Collects Point1 to Point num into one feature, replaces any earlier UnknownGearPoints
        /// feature with it, and saves the model; errors are logged only, and an error in the loop
        /// leaves the model unchanged.
        /// </summary>
        private void GetPointsAndWrite(PCDLRN.Application PcdmisApp, double ProbeDia, int num)
        {
            try
            {
                GearFeature GearFeature = new GearFeature();
                GearFeature.FeatureName = "UnknownGearPoints";
                for (int i = 1; i <= num; i++)
                {
                    string pointName = "Point" + i.ToString();
                    // Passing true asks for ball-centre coordinates rather than the centroid.
                    GearFeature gearFeature = GetMyFeatureMeasuredPoint(pointName, ProbeDia.ToString(), PcdmisApp, true);
                    GearFeature.GearHitPoints.AddRange(gearFeature.GearHitPoints);
                }
                //remove old Feature
                var f = gearData.gearFeatures.Where(x => x.FeatureName == "UnknownGearPoints").FirstOrDefault();
                if (f != null) 
                    gearData.gearFeatures.Remove(f);
                gearData.gearFeatures.Add(GearFeature);


                if(string.IsNullOrEmpty(_partProgramSetPath))
                {
                    string jsonSuffix = ".json";
                    // For example, an active program "Progs\G1.PRG" gives "Progs\G1.json", the
                    // same file that CreateUnknownGear would have chosen.
                    string directoryPath = Path.GetDirectoryName(PcdmisApp.ActivePartProgram.FullName);
                    string partProgName = Path.GetFileNameWithoutExtension(PcdmisApp.ActivePartProgram.FullName);
                    _partProgramSetPath = Path.Combine(directoryPath, partProgName + jsonSuffix);
                }
                SaveParametersToJson(_partProgramSetPath, gearData);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Finds the command by its ID and reads its position and vector for the measured and
        /// theoretical data sets in part coordinates; these reads sit outside the try, so a missing
        /// ID throws to GetPointsAndWrite.
        /// </summary>
        private GearFeature GetMyFeatureMeasuredPoint(string MeasuredPointId, string ProbeDia, PCDLRN.Application PCDmisApp, bool IsBallCenter)
        {
            dynamic featurepointed = PCDmisApp.ActivePartProgram.Commands.Item(MeasuredPointId);
            double[] meas;
            double[] theo;
            // The position is either the probe ball centre or the centroid; the vectors below are
            // read the same way in both cases.
            if (IsBallCenter)
            {
                meas = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER,
                                   PCDLRN.FDATA_DATASET.FDATA_MEAS, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                   PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
                theo = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER,
                                  PCDLRN.FDATA_DATASET.FDATA_THEO, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                  PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
            }
            else
            {
                meas = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID,
                                   PCDLRN.FDATA_DATASET.FDATA_MEAS, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                   PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
                theo = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID,
                                  PCDLRN.FDATA_DATASET.FDATA_THEO, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                  PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
            }

            double[] TI = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR,
                                  PCDLRN.FDATA_DATASET.FDATA_THEO, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                  PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
            double[] MI = featurepointed.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR,
                                  PCDLRN.FDATA_DATASET.FDATA_MEAS, PCDLRN.FDATA_COORDSYS.FDATA_PART, "",
                                  PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);

            var GearFeature = new GearMaster.Models.GearFeature();
            try
            {
                GearFeature.FeatureName = MeasuredPointId;
                GearHitPoint GearHitPoint = new GearHitPoint();
                {
                    // Only the first three values of each array are used, written with four
                    // decimals, for example 12.34567 becomes "12.3457".
                    GearHitPoint.MEAS_X = meas[0].ToString("f4");
                    GearHitPoint.MEAS_Y = meas[1].ToString("f4");
                    GearHitPoint.MEAS_Z = meas[2].ToString("f4");
                    GearHitPoint.THEO_X = theo[0].ToString("f4");
                    GearHitPoint.THEO_Y = theo[1].ToString("f4");
                    GearHitPoint.THEO_Z = theo[2].ToString("f4");
                    GearHitPoint.THEO_I = TI[0].ToString("f4");
                    GearHitPoint.THEO_J = TI[1].ToString("f4");
                    GearHitPoint.THEO_K = TI[2].ToString("f4");
                    GearHitPoint.MEAS_I = MI[0].ToString("f4");
                    GearHitPoint.MEAS_J = MI[1].ToString("f4");
                    GearHitPoint.MEAS_K = MI[2].ToString("f4");
                    GearHitPoint.ProbeDiameter = ProbeDia;
                };
                // A failure while filling the hit is logged, and the feature is still returned,
                // possibly without hits.
                GearFeature.GearHitPoints.Add(GearHitPoint);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
            return GearFeature;
        }
    }
}
