/*
 * Builds parts of a PC-DMIS measurement routine for a gear. The constructor takes progress
 * reporting, cancellation, units, edition and the reference-tip choice from the gear data model,
 * and loads common settings that are also shared through the static GearHelp. Probe tip strings
 * are converted into Gear_prb arrays for both the caller and GearHelp. Helper checks report an
 * empty path, a failed probe assignment or a cancellation through the progress callback, the log
 * and a warning box. For a four-axis rotary table in an online session, the part-to-rotary-table
 * offset is read by driving the PC-DMIS window with a temporary assignment, then written back into
 * the routine as assignments.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using GearMeasurement.Evaluation.Common;
using GearMeasurement.Evaluation.Tools;
using MeasureApp.PcDmis.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Math;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        #region Private Methods (UI Operations & Macro Execution)
        /// <summary>
        /// Progress callback taken from the gear data model; it may be null, so every call goes
        /// through ?.Invoke.
        /// </summary>
        private Action<string> _reportProgress;
        /// <summary>
        /// Used by the path checks as the feature name in their messages when the caller passes
        /// none.
        /// </summary>
        private string _currentFeatureContext;   // Current feature ID or function name for message box context
        /// <summary>
        /// Falls back to CancellationToken.None when the gear data supplies no token, and that
        /// token never reports cancellation.
        /// </summary>
        private CancellationToken _cancellationToken;  // For user interruption support
        private Task task;


        private const double NominalContactToleranceMm = 0.02;
        private Gear_npt cq_NptMove;
        private Gear_prb cq_PrbMove;
        private double pitchTipPrbIndex;
        private string[] prbsVertical;
        private string[] prbsMulti;
        private string[] prbsVertical2;
        private string[] prbsMulti2;
        private double MultiProbeDiam;
        private double SingleProbeDiam;
        private double MultiProbeDiam2;
        private double SingleProbeDiam2;
        private const double VerticalShankToleranceDeg = 1.0;
        private const string RefToothEndLabelId = "ENDREFTOOTH";
        private const string AutoMeasureLabelId = "DCC";
        private const string ManualAlignLabelId = "MAN";
        private const string EndAlignLabelId = "ENDALN";
        private const string AlignOptionCommentId = "ALIGNOPTION";
        private const string RefToothProbeLabelId = "MEASREFTOOTH";
        private const string RefToothSkipLabelId = "SKIPREFTOOTH";
        private const string RefToothOptionCommentId = "REFTOOTHOPTION";

        private const string GearReportToolkitGuid = "18acef7d-ba65-4944-a8e9-3cb8bd726856";


        /// <summary>
        /// Report generation completed (with progress messages for simulation and actual runs)
        /// </summary>
        private void ReportGenerationCompleted()
        {
            // In simulation the shared GearHelp flag is raised so other code can see that a
            // simulated path exists; a real run only reports completion.
            if (_simulate)
            {
                GearHelp.SimulationPathCalculated = true;
                _reportProgress?.Invoke(Resources.Progress_SimulationPathReady);
            }
            else
            {
                _reportProgress?.Invoke(Resources.Progress_Completed);
            }
        }

        /// <summary>
        /// Check for cancellation request. If cancelled, report and return true
        /// </summary>
        private bool IsCancelled()
        {
            // The cancellation message is reported on every call that finds a request, so a caller
            // should stop after the first true result.
            if (_cancellationToken.IsCancellationRequested)
            {
                _reportProgress?.Invoke(Resources.Progress_Cancelled);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the path cannot be used: either the last probe assignment failed or no
        /// points came back. A non-blank featureName overrides _currentFeatureContext in the
        /// message.
        /// </summary>
        private bool IsPathPointsEmpty(List<Gear_npt> resNPTs, string featureName = null)
        {
            var featureContext = string.IsNullOrWhiteSpace(featureName)
                ? _currentFeatureContext
                : featureName;

            // Probe-assignment failure is checked before the point list, so a failed assignment is
            // reported as "no suitable probe" even when the list is also empty.
            if (GearHelp.LastPathProbeAssignmentFailed)
            {
                var message = string.IsNullOrWhiteSpace(featureContext)
                    ? Resources.Routine_NoSuitableProbe
                    : string.Format(Resources.Routine_NoSuitableProbeForFeature, featureContext);
                _reportProgress?.Invoke(message);
                LogViewerUtil.Log(
                    "CreateRoutineModule.IsPathPointsEmpty: no suitable probe tip for the measurement path. Feature: " +
                    (string.IsNullOrWhiteSpace(featureContext) ? "N/A" : featureContext),
                    LogViewerSeverity.Error);
                // DefaultDesktopOnly shows the box on the default desktop without an owner window.
                // The call blocks until the user closes it.
                StyledMessageBox.Show(
                    message,
                    Resources.Common_Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
                // The shared failure flag is cleared after it is reported, so the same failure is
                // not reported again by the next check.
                GearHelp.LastPathProbeAssignmentFailed = false;
                return true;
            }

            // Null and an empty list are treated the same way.
            if (resNPTs == null || resNPTs.Count == 0)
            {
                var message = string.IsNullOrWhiteSpace(featureContext)
                    ? Resources.Routine_PathPointsEmpty
                    : string.Format(Resources.Routine_PathPointsEmptyForFeature, featureContext);
                _reportProgress?.Invoke(message);
                LogViewerUtil.Log(
                    "CreateRoutineModule.IsPathPointsEmpty: measurement path points are empty. Feature: " +
                    (string.IsNullOrWhiteSpace(featureContext) ? "N/A" : featureContext),
                    LogViewerSeverity.Error);
                StyledMessageBox.Show(
                    message,
                    Resources.Common_Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does the same probe-failure report as IsPathPointsEmpty but ignores path points; it
        /// returns false at once when the shared flag is clear.
        /// </summary>
        private bool IsProbeAssignmentFailed(string featureName = null)
        {
            if (!GearHelp.LastPathProbeAssignmentFailed)
            {
                return false;
            }

            var featureContext = string.IsNullOrWhiteSpace(featureName)
                ? _currentFeatureContext
                : featureName;
            var message = string.IsNullOrWhiteSpace(featureContext)
                ? Resources.Routine_NoSuitableProbe
                : string.Format(Resources.Routine_NoSuitableProbeForFeature, featureContext);
            _reportProgress?.Invoke(message);
            LogViewerUtil.Log(
                "CreateRoutineModule.IsProbeAssignmentFailed: no suitable probe tip for the measurement path. Feature: " +
                (string.IsNullOrWhiteSpace(featureContext) ? "N/A" : featureContext),
                LogViewerSeverity.Error);
            StyledMessageBox.Show(
                message,
                Resources.Common_Tip,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly);
            // Clearing the flag makes the report one-shot, as in IsPathPointsEmpty.
            GearHelp.LastPathProbeAssignmentFailed = false;
            return true;
        }
        #endregion
        private readonly ManualResetEventSlim _executionCompleted = new ManualResetEventSlim(false);

        public CreateRoutineModule(GearDataModel gearData)
        {
            // Progress reporting and cancellation are read with null-conditionals, so they stay
            // null or None when gearData is null.
            _reportProgress = gearData?.OnProgressReport;
            _cancellationToken = gearData?.RoutineCancellationToken ?? CancellationToken.None;

            // Initialize languages
            languages.Initialize();
            // Settings are loaded before gearData is stored, because the ProbeMode text below
            // depends on _commonSettingsData.FixedProbe.
            InitializeCommonSet();
            this.gearData = gearData;
            if (this.gearData?.MeasurementConfig != null && _commonSettingsData != null)
            {
                this.gearData.MeasurementConfig.ProbeMode =
                    _commonSettingsData.FixedProbe ? "Fixed Probe" : "Rotary Probe";
            }

            this.gearData.EnsureInitialized();
            // Only the exact text "MM" selects millimetres; any other value, including lower case,
            // selects inches.
            _units = gearData.Unit == "MM" ? Units.MM : Units.INCH;
            _pCType = gearData.MeasurementConfig.PremiumEdition.Value ? PCType.Premium : PCType.Standard;

            // When no reference-tooth probe number is set, tip 1 is assumed. Example: a value of 2
            // gives false, and a value of 1 or none gives true.
            _referenceTip1 = gearData.MeasurementConfig.ReferenceToothProbeNumber.HasValue
                ? gearData.MeasurementConfig.ReferenceToothProbeNumber.Value == 1
                : true;
        }

        private PCDLRN.Application PcdmisApp { get; set; }

        public bool IsFixProbe { get; set; }

        private GearDataModel gearData { get; set; }

        private Titles titles { get; set; }

        private CommonSettingsData _commonSettingsData { get; set; }

        private List<CpointD> ORI_APT = new List<CpointD>();
        private List<CpointD> RES_L = new List<CpointD>();
        private List<CpointD> RES_R = new List<CpointD>();
        private List<CpointD> RES_LS = new List<CpointD>();
        private List<string> tipStr = new List<string>();

        private Units _units { get; set; }
        private PCType _pCType { get; set; }
        private bool _rotaryTable { get; set; }
        private bool _fourAxis { get; set; }
        private bool _simulate { get; set; }
        private bool _referenceTip1 { get; set; } = true;
        public Task PendingRoutineTask => task;
        public bool RunSucceeded { get; private set; }

        /// <summary>
        /// Settings are also put into the static GearHelp, so code there reads the same instance.
        /// </summary>
        private void InitializeCommonSet()
        {
            _commonSettingsData = CommonSettingsService.Load();
            GearHelp._commonSettingsData = _commonSettingsData;

            _rotaryTable = _commonSettingsData.Turntable;
            // Four-axis mode needs both flags, so with FourAxis set but Turntable clear it stays
            // false.
            _fourAxis = _commonSettingsData.Turntable && _commonSettingsData.FourAxis;
        }

        /// <summary>
        /// Fills both the caller's PRBs and the shared GearHelp.PRBs from the tip string arrays.
        /// The arrays must be set before this call. Returns false, after telling the user, when a
        /// needed tip set is empty.
        /// </summary>
        private bool InitializeProbes(ref List<Gear_prb> PRBs)
        {
            Gear_prb prb = new Gear_prb();
            // Single-probe branch: both arrays receive the same tip set, chosen by gear placement.
            if (gearData.MeasurementConfig.ProHelixMultiProbe.Value == false &&
                gearData.MeasurementConfig.PitchMultiProbe.Value == false)
            {
                // Vertical tips are required in this branch even for non-vertical placement,
                // because this check runs before the placement test.
                if (prbsVertical.Length == 0)
                {
                    StyledMessageBox.Show(
                        Resources.Routine_NoVerticalTip,
                        Resources.Common_Tip,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
                // Placement is compared as exact, case-sensitive text.
                if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                {
                    Gear_prb.SetSize(ref PRBs, prbsVertical.Length);
                    prb.CovertGearPth(ref PRBs, prbsVertical, _units);
                    Gear_prb.SetSize(ref GearHelp.PRBs, prbsVertical.Length);
                    prb.CovertGearPth(ref GearHelp.PRBs, prbsVertical, _units);
                }
                else
                {
                    // Non-vertical placement without multi-probe needs at least one angled tip.
                    if (prbsMulti.Length == 0)
                    {
                        StyledMessageBox.Show(
                            Resources.Routine_AddAngleTips,
                            Resources.Common_Tip,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                    Gear_prb.SetSize(ref PRBs, prbsMulti.Length);
                    prb.CovertGearPth(ref PRBs, prbsMulti, _units);
                    Gear_prb.SetSize(ref GearHelp.PRBs, prbsMulti.Length);
                    prb.CovertGearPth(ref GearHelp.PRBs, prbsMulti, _units);
                }
            }
            else
            {
                // Multi-probe, vertical placement: the caller gets only the first angled set,
                // while GearHelp gets every set in the order multi, multi2, vertical, vertical2.
                if (gearData.MeasurementConfig.GearPlacement == "Vertical")
                {
                    Gear_prb.SetSize(ref PRBs, prbsMulti.Length);
                    prb.CovertGearPth(ref PRBs, prbsMulti, _units);

                    List<string> allProbes = new List<string>(prbsMulti);
                    if (prbsMulti2 != null) allProbes.AddRange(prbsMulti2);
                    if (prbsVertical != null) allProbes.AddRange(prbsVertical);
                    if (prbsVertical2 != null) allProbes.AddRange(prbsVertical2);

                    Gear_prb.SetSize(ref GearHelp.PRBs, allProbes.Count);
                    prb.CovertGearPth(ref GearHelp.PRBs, allProbes.ToArray(), _units);
                }
                else
                {
                    // Multi-probe, non-vertical placement: both arrays get the two angled sets
                    // joined, first set first.
                    Gear_prb.SetSize(ref PRBs, prbsMulti.Length + prbsMulti2.Length);
                    List<string> allProbes = new List<string>();
                    allProbes.AddRange(prbsMulti);
                    allProbes.AddRange(prbsMulti2);

                    prb.CovertGearPth(ref PRBs, allProbes.ToArray(), _units);

                    Gear_prb.SetSize(ref GearHelp.PRBs, prbsMulti.Length + prbsMulti2.Length);
                    prb.CovertGearPth(ref GearHelp.PRBs, allProbes.ToArray(), _units);
                }
            }
            return true;
        }

        /// <summary>
        /// A session counts as online when PC-DMIS reports at least one machine and its window
        /// caption does not contain "Offline" in any letter case. Any COM error counts as offline.
        /// </summary>
        private static bool IsOnlineSession(PCDLRN.Application pcdmisApp)
        {
            try
            {
                return pcdmisApp.Machines.Count != 0 &&
                       (pcdmisApp.Caption ?? string.Empty).IndexOf("Offline", StringComparison.OrdinalIgnoreCase) < 0;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("CreateRoutineModule.IsOnlineSession: " + ex.Message, LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Looks for a top-level window whose title matches the caption exactly. If none is found,
        /// it uses the main window of the first running PCDLRN process. It returns IntPtr.Zero when
        /// neither exists.
        /// </summary>
        private static IntPtr FindPcdmisWindow(PCDLRN.Application pcdmisApp)
        {
            var window = IntPtr.Zero;
            try
            {
                window = Win32Lib.FindWindow(null, pcdmisApp.Caption);
            }
            catch
            {
                window = IntPtr.Zero;
            }

            if (window == IntPtr.Zero)
            {
                var processes = Process.GetProcessesByName("PCDLRN");
                if (processes.Length > 0)
                {
                    window = processes[0].MainWindowHandle;
                }
            }

            return window;
        }

        private static void BringPcdmisToFront(PCDLRN.Application pcdmisApp)
        {
            try
            {
                var window = FindPcdmisWindow(pcdmisApp);
                if (window == IntPtr.Zero)
                {
                    LogViewerUtil.Log("CreateRoutineModule.BringPcdmisToFront: the PC-DMIS window was not found.",
                        LogViewerSeverity.Warning);
                    return;
                }

                // 9 is the Win32 SW_RESTORE command, so a minimized window is restored before it
                // is brought to the front.
                if (Win32Lib.IsIconic(window))
                {
                    Win32Lib.ShowWindow(window, 9);
                }

                // Windows may refuse a foreground change; that is only logged, and the caller
                // carries on.
                if (!Win32Lib.SetForegroundWindow(window))
                {
                    LogViewerUtil.Log(
                        "CreateRoutineModule.BringPcdmisToFront: Windows did not move PC-DMIS to the foreground.",
                        LogViewerSeverity.Warning);
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("CreateRoutineModule.BringPcdmisToFront: " + ex.Message, LogViewerSeverity.Warning);
            }
        }

        /// <summary>
        /// Polls up to 20 times at 100 ms, about two seconds, for a PC-DMIS dialog to become the
        /// foreground window. It then clicks that dialog's OK button and returns true on the first
        /// success.
        /// </summary>
        private static bool DismissPcdmisCommandDialog(IntPtr mainWindow)
        {
            try
            {
                if (mainWindow == IntPtr.Zero)
                {
                    return false;
                }

                uint mainProcessId;
                Win32Lib.GetWindowThreadProcessId(mainWindow, out mainProcessId);
                // Both the English and the Chinese OK captions are tried, so the button is found
                // in either user interface language.
                string[] buttonTexts = { "OK", "确定" };

                for (var attempt = 0; attempt < 20; attempt++)
                {
                    var foreground = Win32Lib.GetForegroundWindow();
                    // The foreground window must differ from the main window but belong to the
                    // same process, so dialogs of other programs are never clicked.
                    if (foreground != IntPtr.Zero && foreground != mainWindow)
                    {
                        uint foregroundProcessId;
                        Win32Lib.GetWindowThreadProcessId(foreground, out foregroundProcessId);
                        if (foregroundProcessId == mainProcessId)
                        {
                            foreach (var buttonText in buttonTexts)
                            {
                                // FindWindowEx searches only the direct children of the dialog for
                                // a Button-class control with that exact text.
                                var button = Win32Lib.FindWindowEx(foreground, IntPtr.Zero, "Button", buttonText);
                                if (button != IntPtr.Zero)
                                {
                                    // 0x00F5 is the Win32 BM_CLICK message. PostMessage queues it
                                    // without waiting, so the dialog may still be open when this
                                    // returns true.
                                    Win32Lib.PostMessage(button, 0x00F5, 0, 0);
                                    return true;
                                }
                            }
                        }
                    }

                    Thread.Sleep(100);
                }

                return false;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("CreateRoutineModule.DismissPcdmisCommandDialog: " + ex.Message,
                    LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Reads the part-to-rotary-table offset in degrees. It appends a temporary assignment
        /// PCDSG_ROTAB_OFFSET = PARTTOROTABOFFSET() to the active program, makes PC-DMIS visible
        /// and foreground, sends F9, dismisses the dialog and reads the variable back. The finally
        /// block removes the command and restores the insertion point, minimized state, visibility
        /// and foreground window.
        /// </summary>
        private bool TryReadRotabOffset(PCDLRN.Application pcdmisApp, out double offset)
        {
            offset = 0.0;
            PCDLRN.Commands commands = null;
            PCDLRN.Command startCommand = null;
            PCDLRN.Command assignment = null;
            bool? previousVisible = null;
            var previousForeground = IntPtr.Zero;
            var pcdmisWindow = IntPtr.Zero;
            var wasMinimized = false;

            try
            {
                var part = pcdmisApp.ActivePartProgram;
                if (part == null)
                {
                    return false;
                }

                // The visibility and window state are saved before anything changes, so the
                // finally block can put them back. A failure to read them only skips that restore.
                try
                {
                    previousVisible = pcdmisApp.Visible;
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log(
                        "CreateRoutineModule.TryReadRotabOffset: could not read the PC-DMIS visibility: " + ex.Message,
                        LogViewerSeverity.Warning);
                }

                try
                {
                    previousForeground = Win32Lib.GetForegroundWindow();
                    pcdmisWindow = FindPcdmisWindow(pcdmisApp);
                    wasMinimized = pcdmisWindow != IntPtr.Zero && Win32Lib.IsIconic(pcdmisWindow);
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log(
                        "CreateRoutineModule.TryReadRotabOffset: could not read the window state: " + ex.Message,
                        LogViewerSeverity.Warning);
                }

                commands = part.Commands;
                // The current command is saved so the insertion point can be returned to it after
                // the temporary command is removed.
                startCommand = commands.CurrentCommand;
                commands.InsertionPointAfter(commands.LastCommand);
                assignment = commands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
                assignment.PutText("PCDSG_ROTAB_OFFSET", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR, 0);
                assignment.PutText("PARTTOROTABOFFSET()", PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR, 0);
                assignment.ReDraw();
                commands.InsertionPointAfter(assignment);
                // SendKeys reaches only the foreground window, so PC-DMIS is shown and raised
                // first, with short sleeps to let the window settle.
                pcdmisApp.Visible = true;
                BringPcdmisToFront(pcdmisApp);
                Thread.Sleep(200);
                SendKeys.SendWait("{F9}");
                Thread.Sleep(500);
                // A dialog that is not found is only logged; the value is still read, and it may
                // be unset in that case.
                if (!DismissPcdmisCommandDialog(FindPcdmisWindow(pcdmisApp)))
                {
                    LogViewerUtil.Log(
                        "CreateRoutineModule.TryReadRotabOffset: the Assignment dialog was not found or could not be closed.",
                        LogViewerSeverity.Warning);
                }

                Thread.Sleep(500);

                offset = part.GetVariableValue("PCDSG_ROTAB_OFFSET").DoubleValue;
                // NaN or infinity counts as a failed read, while offset still holds the raw value.
                return !double.IsNaN(offset) && !double.IsInfinity(offset);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("CreateRoutineModule.TryReadRotabOffset: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
            finally
            {
                try
                {
                    if (assignment != null)
                    {
                        assignment.Remove();
                    }

                    if (commands != null)
                    {
                        if (startCommand != null)
                        {
                            // Without a saved start command, the insertion point returns to the
                            // end of the program.
                            commands.InsertionPointAfter(startCommand);
                        }
                        else
                        {
                            commands.InsertionPointAfter(commands.LastCommand);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log("CreateRoutineModule.TryReadRotabOffset: cleanup failed: " + ex.Message,
                        LogViewerSeverity.Warning);
                }

                try
                {
                    if (wasMinimized && pcdmisWindow != IntPtr.Zero)
                    {
                        // 7 is the Win32 SW_SHOWMINNOACTIVE command, which minimizes the window
                        // again without activating it.
                        Win32Lib.ShowWindow(pcdmisWindow, 7);
                    }

                    if (previousVisible.HasValue && pcdmisApp.Visible != previousVisible.Value)
                    {
                        pcdmisApp.Visible = previousVisible.Value;
                    }

                    // The earlier foreground window is restored only when it was not PC-DMIS
                    // itself and still exists.
                    if (previousForeground != IntPtr.Zero && previousForeground != pcdmisWindow &&
                        Win32Lib.IsWindow(previousForeground))
                    {
                        Win32Lib.SetForegroundWindow(previousForeground);
                    }
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log("CreateRoutineModule.TryReadRotabOffset: could not restore the window state: " +
                                      ex.Message, LogViewerSeverity.Warning);
                }
            }
        }

        /// <summary>
        /// Resets the shared rotary-table state, then reads the offset only for a four-axis table
        /// in an online session. It returns false only when that read fails. A true result with
        /// RotabOffsetAdjustEnabled still false means there is nothing to adjust.
        /// </summary>
        private bool PrepareRotabOffsetAdjust(PCDLRN.Application pcdmisApp, PCDLRN.Commands pcdmisCommands)
        {
            GearHelp.RotabOffsetAdjustEnabled = false;
            GearHelp.RotabOriAngle = 0.0;

            // In simulation the offset is kept only in GearHelp.SimulationRotabOffset, and no
            // commands are added to the routine.
            if (_simulate)
            {
                GearHelp.SimulationRotabOffset = 0.0;
                if (!_fourAxis || !IsOnlineSession(pcdmisApp))
                {
                    return true;
                }

                double simulationOffset;
                if (!TryReadRotabOffset(pcdmisApp, out simulationOffset))
                {
                    StyledMessageBox.Show(Resources.Routine_ReadRotabOffsetFailed, Resources.Common_Tip,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }

                GearHelp.SimulationRotabOffset = Round(simulationOffset, 4);
                LogViewerUtil.Log(
                    "CreateRoutineModule.PrepareRotabOffsetAdjust: simulation rotary table offset = " +
                    GearHelp.SimulationRotabOffset.ToString("F4", CultureInfo.InvariantCulture) + " deg",
                    LogViewerSeverity.Information);
                return true;
            }

            double rotabOri;
            if (!_fourAxis || !IsOnlineSession(pcdmisApp))
            {
                return true;
            }

            if (!TryReadRotabOffset(pcdmisApp, out rotabOri))
            {
                StyledMessageBox.Show(Resources.Routine_ReadRotabOffsetFailed, Resources.Common_Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }

            // Rounded to 4 places. Example: 12.345678 becomes 12.3457, which the "R" format with
            // invariant culture writes as "12.3457", always with a dot as the decimal separator.
            rotabOri = Round(rotabOri, 4);
            GearHelp.SimulationRotabOffset = rotabOri;

            PCDLRN.Command assignment;
            // Two marked assignments are added at the current insertion point. RotabOriAngle keeps
            // the literal offset captured now, and RotabZeroAngle evaluates PARTTOROTABOFFSET()
            // when the routine runs, so the two can be compared later.
            assignment = pcdmisCommands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
            assignment.Marked = true;
            assignment.PutText("RotabOriAngle", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR, 0);
            assignment.PutText(rotabOri.ToString("R", CultureInfo.InvariantCulture), PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR, 0);

            assignment = pcdmisCommands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
            assignment.Marked = true;
            assignment.PutText("RotabZeroAngle", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR, 0);
            assignment.PutText("PARTTOROTABOFFSET()", PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR, 0);

            // The shared flags are set only after both commands exist, so other code sees the
            // adjust as enabled only when the routine has its variables.
            GearHelp.RotabOriAngle = rotabOri;
            GearHelp.RotabOffsetAdjustEnabled = true;
            LogViewerUtil.Log(
                "CreateRoutineModule.PrepareRotabOffsetAdjust: RotabOriAngle = " +
                rotabOri.ToString("F4", CultureInfo.InvariantCulture) + " deg",
                LogViewerSeverity.Information);
            return true;
        }

        /// <summary>
        /// Scans the program in order, with PC-DMIS collections counting from 1. It returns the
        /// offset of the first rotate-offset command inside an alignment block whose ID is
        /// GEARROTATE in any letter case.
        /// </summary>
        private static bool TryReadGearRotateOffsetAngle(PCDLRN.Commands pcdmisCommands, out double angleDeg)
        {
            angleDeg = 0.0;
            if (pcdmisCommands == null)
            {
                return false;
            }

            try
            {
                var insideGearRotate = false;
                for (var i = 1; i <= pcdmisCommands.Count; i++)
                {
                    var command = pcdmisCommands.Item(i);
                    if (command == null)
                    {
                        continue;
                    }

                    // A START_ALIGN with any other ID ends the GEARROTATE block, just as END_ALIGN
                    // does.
                    if (command.Type == PCDLRN.OBTYPE.START_ALIGN)
                    {
                        var alignId = command.GetText(PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                        insideGearRotate = string.Equals(alignId?.Trim(), "GEARROTATE", StringComparison.OrdinalIgnoreCase);
                        continue;
                    }

                    if (command.Type == PCDLRN.OBTYPE.END_ALIGN)
                    {
                        insideGearRotate = false;
                        continue;
                    }

                    if (!insideGearRotate || command.Type != PCDLRN.OBTYPE.ROTATEOFF_ALIGN)
                    {
                        continue;
                    }

                    var offsetText = command.GetText(PCDLRN.ENUM_FIELD_TYPES.F_OFFSET, 0);
                    if (string.IsNullOrWhiteSpace(offsetText))
                    {
                        continue;
                    }

                    // The invariant culture is tried first and the current culture second.
                    // Example: "1,5" fails invariant parsing because NumberStyles.Float does not
                    // allow a group separator, but in a culture that uses a comma for decimals it
                    // reads as 1.5.
                    if (double.TryParse(
                            offsetText.Trim(),
                            NumberStyles.Float,
                            CultureInfo.InvariantCulture,
                            out angleDeg))
                    {
                        return true;
                    }

                    // A failed TryParse leaves angleDeg at 0. If both parses fail, the scan goes
                    // on to the next command.
                    if (double.TryParse(
                            offsetText.Trim(),
                            NumberStyles.Float,
                            CultureInfo.CurrentCulture,
                            out angleDeg))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any COM error ends the scan with false, and angleDeg keeps whatever value the
                // last parse left.
                LogViewerUtil.Log("CreateRoutineModule.TryReadGearRotateOffsetAngle: " + ex.Message,
                    LogViewerSeverity.Warning);
            }

            return false;
        }
    }
}
