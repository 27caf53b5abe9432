/*
 * Connects the measuring app to PC-DMIS: it tracks lifecycle flags, builds measurement routines,
 * exports data and produces a simulation path. Routine creation and path generation both take gear
 * data either as a GearDataModel or as any object that converts into one through a JSON round
 * trip. They then run the generator on a thread-pool thread and block on its PendingRoutineTask
 * before they read RunSucceeded. The simulation path is read back from static GearHelp
 * collections, so these are cleared before a run and again after a cancelled or failed run. After
 * creation, the running PC-DMIS is asked for its version over COM, and the version is saved into a
 * JSON file that sits beside the routine.
 */
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using MeasureApp.Interfaces;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace MeasureApp.PcDmis
{
    public class PcDmisModule : IPcDmisModule
    {
        /// <summary>
        /// Both flags are set only by InitializeAsync and cleared only by CleanupAsync; nothing
        /// else in this class reads them.
        /// </summary>
        private bool _isActive;
        private bool _isReady;

        public bool IsActive { get { return _isActive; } }

        public bool IsReady { get { return _isReady; } }

        public string Name { get { return "PC-DMIS"; } }

        public async Task<Tuple<bool, string>> CreateRoutineAsync(string routineFilePath, string routineName, CancellationToken cancellationToken, object gearData = null)
        {
            // The one-second pause observes the caller's token, so a cancellation during it throws
            // TaskCanceledException before any gear data is touched.
            await Task.Delay(1000, cancellationToken);

            var gearDataModel = gearData as GearDataModel;
            // Objects of another type are serialized and deserialized into a fresh GearDataModel,
            // so later changes are made to that copy and not to the caller's object.
            if (gearDataModel == null && gearData != null)
            {
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(gearData);
                gearDataModel = Newtonsoft.Json.JsonConvert.DeserializeObject<GearDataModel>(json);
            }
            if (gearDataModel == null)
            {
                throw new InvalidOperationException("GearData is required to create a measurement routine.");
            }

            var reportProgress = (gearData as GearDataModel)?.OnProgressReport ?? gearDataModel.OnProgressReport;
            // When gearData was converted rather than passed as a GearDataModel, the copy receives
            // the caller's cancellationToken as its routine token.
            var routineToken = (gearData as GearDataModel)?.RoutineCancellationToken ?? cancellationToken;
            gearDataModel.OnProgressReport = reportProgress;
            gearDataModel.RoutineCancellationToken = routineToken;

            reportProgress?.Invoke(Properties.Resources.Progress_Initializing);

            // The token passed to Task.Run only stops the work if it is cancelled before the
            // delegate starts; once the delegate is running, the token is not checked here.
            var runSucceeded = await Task.Run(() =>
            {
                // A gear type of "Unknown", matched case-insensitively, goes to its own generator;
                // every other type goes through CreateRoutineModule.
                if (string.Equals(gearDataModel.GearType, "Unknown", StringComparison.OrdinalIgnoreCase))
                {
                    var createRoutine = new UnknownGearModule(gearDataModel);
                    createRoutine.GenerateUnknownGearRoutine();
                    return createRoutine.RunSucceeded;
                }

                reportProgress?.Invoke(Properties.Resources.Progress_GeneratingCylindrical);
                var cylindricalCreateRoutine = new CreateRoutineModule(gearDataModel);
                cylindricalCreateRoutine.RunPC(false);
                if (cylindricalCreateRoutine.PendingRoutineTask != null)
                {
                    // Blocking here makes RunSucceeded reflect the finished work; if the pending
                    // task faults, Wait throws an AggregateException out of this method.
                    cylindricalCreateRoutine.PendingRoutineTask.Wait();
                }
                return cylindricalCreateRoutine.RunSucceeded;
            }, routineToken);

            // Write the installed PC-DMIS version into the JSON sidecar.
            if (string.IsNullOrEmpty(gearDataModel.Version))
            {
                try
                {
                    // GetActiveObject attaches to an already running instance registered under
                    // this ProgID and throws when none is running, which lands in the catch below.
                    dynamic dmis = Marshal.GetActiveObject("PCDLRN.Application");
                    if (dmis != null)
                    {
                        string version = dmis.VersionString;
                        if (!string.IsNullOrEmpty(version))
                        {
                            gearDataModel.Version = version;
                            if (!string.IsNullOrEmpty(routineFilePath))
                            {
                                // The sidecar name swaps the routine's extension, e.g. gear.prg
                                // becomes gear.json, and it is rewritten only if that file already
                                // exists.
                                string jsonPath = System.IO.Path.ChangeExtension(routineFilePath, ".json");
                                if (System.IO.File.Exists(jsonPath))
                                {
                                    CommonUtils.Tools.GearJsonWriter.SaveConfiguration(gearDataModel, jsonPath);
                                    LogViewerUtil.Log("PcDmisModule.CreateRoutineAsync: wrote PC-DMIS version '" + version + "' to " + jsonPath, LogViewerSeverity.Info);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log("PcDmisModule.CreateRoutineAsync: failed to write version: " + ex.Message, LogViewerSeverity.Warning);
                }
            }

            // The message part of the result is always empty; success is carried only by the
            // boolean.
            return Tuple.Create(runSucceeded, string.Empty);
        }

        public async Task InitializeAsync()
        {
            await Task.CompletedTask;
            _isActive = true;
            _isReady = true;
        }

        public async Task CleanupAsync()
        {
            await Task.CompletedTask;
            _isActive = false;
            _isReady = false;
        }

        /// <summary>
        /// Returns true at once, ignoring both the timeout and the token.
        /// </summary>
        public bool WaitUntilReady(int timeoutInSeconds, CancellationToken cancellation)
        {
            return true;
        }

        /// <summary>
        /// The export runs synchronously on the caller's thread. It returns the part program set
        /// path on success, "ERROR:" plus the message when a failure reports one, "" when a failure
        /// reports none, and null when an exception is thrown.
        /// </summary>
        public Task<string> OutputAllDataToJsonAsync()
        {
            try
            {
                var ouputDataModule = new OuputDataToJsonModule();
                var ok = ouputDataModule.OutputAllDataToJson();
                if (!ok && !string.IsNullOrEmpty(ouputDataModule.NotRunningMessage))
                {
                    return Task.FromResult("ERROR:" + ouputDataModule.NotRunningMessage);
                }

                return Task.FromResult(ok ? ouputDataModule.PartProgramSetPath : "");
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("PcDmisModule.OutputAllDataToJsonAsync: " + ex.Message, LogViewerSeverity.Error);
                return Task.FromResult<string>(null);
            }
        }

        public Task<System.Collections.Generic.IList<object>> GenerateSimulationPathAsync(object gearData)
        {
            return Task.Run<System.Collections.Generic.IList<object>>(() =>
            {
                GearDataModel gearDataModel = gearData as GearDataModel;
                if (gearDataModel == null && gearData != null)
                {
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(gearData);
                    gearDataModel = Newtonsoft.Json.JsonConvert.DeserializeObject<GearDataModel>(json);
                }

                if (gearDataModel == null)
                {
                    LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: GearDataModel is null", LogViewerSeverity.Error);
                    // Missing gear data yields an empty path rather than an exception, the same
                    // result as cancellation, failure or an error.
                    return new System.Collections.Generic.List<object>();
                }

                gearDataModel.OnProgressReport = (gearData as GearDataModel)?.OnProgressReport ?? gearDataModel.OnProgressReport;
                gearDataModel.RoutineCancellationToken = (gearData as GearDataModel)?.RoutineCancellationToken ?? gearDataModel.RoutineCancellationToken;
                var routineToken = gearDataModel.RoutineCancellationToken;

                try
                {
                    LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: Starting RunPC(true)", LogViewerSeverity.Info);

                    // The path is read back from these shared static collections after
                    // RunPC(true), so leftovers and a rotation angle from an earlier run are reset
                    // first.
                    GearHelp.gear_Npts?.Clear();
                    GearHelp.PRBs?.Clear();
                    GearHelp.AlnRotateAngle = 0;

                    var createRoutine = new CreateRoutineModule(gearDataModel);
                    createRoutine.RunPC(true);

                    if (createRoutine.PendingRoutineTask != null)
                    {
                        LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: Waiting for PendingRoutineTask", LogViewerSeverity.Info);
                        createRoutine.PendingRoutineTask.Wait();
                    }

                    // Cancellation is checked only after generation has fully finished, and the
                    // partial output is cleared so the next caller does not see it.
                    if (routineToken.IsCancellationRequested)
                    {
                        LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: cancelled, discarding partial path", LogViewerSeverity.Info);
                        GearHelp.gear_Npts?.Clear();
                        GearHelp.PRBs?.Clear();
                        return new System.Collections.Generic.List<object>();
                    }

                    if (!createRoutine.RunSucceeded)
                    {
                        LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: generation did not complete, discarding partial path", LogViewerSeverity.Warning);
                        GearHelp.gear_Npts?.Clear();
                        GearHelp.PRBs?.Clear();
                        return new System.Collections.Generic.List<object>();
                    }

                    var npts = GearHelp.gear_Npts;
                    var prbs = GearHelp.PRBs;

                    LogViewerUtil.Log($"PcDmisModule.GenerateSimulationPathAsync: gear_Npts count = {npts?.Count ?? 0}, PRBs count = {prbs?.Count ?? 0}", LogViewerSeverity.Info);

                    // Only the point entries are rotated; the PRBs entries are added to the path
                    // unchanged.
                    ApplyGearRotateAlignment(npts, GearHelp.AlnRotateAngle);

                    var path = new System.Collections.Generic.List<object>();
                    // The path lists every point entry first and then every PRBs entry, and it
                    // holds the same objects that are in GearHelp.
                    if (npts != null) foreach (var npt in npts) path.Add(npt);
                    if (prbs != null) foreach (var prb in prbs) path.Add(prb);

                    return path;
                }
                catch (Exception ex)
                {
                    LogViewerUtil.Log("PcDmisModule.GenerateSimulationPathAsync: " + ex.Message, LogViewerSeverity.Error);
                    return new System.Collections.Generic.List<object>();
                }
            });
        }

        /// <summary>
        /// Rotates each entry in place, so the objects in GearHelp.gear_Npts are changed too. An
        /// angle smaller than 1e-9 degrees is treated as zero and nothing is done.
        /// </summary>
        private static void ApplyGearRotateAlignment(System.Collections.Generic.List<CommonUtils.Tools.Gear_npt> npts, double angleDeg)
        {
            if (npts == null || npts.Count == 0 || Math.Abs(angleDeg) < 1e-9)
            {
                return;
            }

            // For example, 90 degrees gives cos 0 and sin 1.
            var theta = angleDeg * Math.PI / 180.0;
            var cos = Math.Cos(theta);
            var sin = Math.Sin(theta);

            foreach (var npt in npts)
            {
                if (npt == null) continue;
                RotateXyAboutZ(npt.pnt, cos, sin, 0);
                // reafld is rotated as two xy pairs, indexes 0–1 and 3–4; indexes 2 and 5 are left
                // as they are, while pnt and dir rotate only their first pair.
                RotateXyAboutZ(npt.reafld, cos, sin, 0);
                RotateXyAboutZ(npt.reafld, cos, sin, 3);
                RotateXyAboutZ(npt.dir, cos, sin, 0);
            }
        }

        /// <summary>
        /// Applies a counterclockwise rotation about Z to the xy pair that starts at offset. Arrays
        /// that are null or too short are skipped, e.g. offset 3 needs at least 5 elements.
        /// </summary>
        private static void RotateXyAboutZ(double[] v, double cos, double sin, int offset = 0)
        {
            if (v == null || v.Length < offset + 2)
            {
                return;
            }
            // Both values are copied first so the y formula uses the original x: at 90 degrees,
            // (1,0) becomes (0,1).
            var x = v[offset];
            var y = v[offset + 1];
            v[offset] = x * cos - y * sin;
            v[offset + 1] = x * sin + y * cos;
        }
    }
}
