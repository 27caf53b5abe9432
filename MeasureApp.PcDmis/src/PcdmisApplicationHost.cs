/*
 * Hosts the PC-DMIS integration as one lazily created, process-wide instance. InitializeAsync
 * builds a PcDmisModule, wraps it in a PcdmisMeasureAppModule and initializes it. The routine,
 * JSON-output and simulation-path methods run that initialization on demand whenever IsAvailable
 * is false, then delegate to the wrapped module. The part-program methods skip the module and talk
 * to a running PC-DMIS over COM, either through the "PCDLRN.Application" ProgID or through
 * PCService.PcApp. They map each .gear file to a sibling .PRG file and match open programs with
 * IsSamePath. Most failures are logged and turned into false, null or empty results instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using GearMaster.Services;
using MeasureApp.Interfaces;
using MeasureApp.PcDmis;
using MeasureApp.PcDmis.Properties;
using Microsoft.Win32;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// PC-DMIS application host that implements IMeasureAppHost by wrapping PcdmisMeasureAppModule
    /// </summary>
    public class PcdmisApplicationHost : IMeasureAppHost
    {
        /// <summary>
        /// Written only inside the lock in the Instance getter, and never reset once it is set.
        /// </summary>
        private static PcdmisApplicationHost _instance;
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Stays null until InitializeAsync runs. CleanupAsync does not clear it, so IsAvailable
        /// keeps reporting the module's IsActive after cleanup.
        /// </summary>
        private IMeasureAppModule _measureAppModule;
        /// <summary>
        /// Set only after the wrapped module has finished initializing. CleanupAsync clears it, so
        /// the next InitializeAsync call builds fresh modules.
        /// </summary>
        private bool _isInitialized = false;
        private IPcDmisModule _pcDmisModule;

        public string ApplicationName => "PC-DMIS";

        /// <summary>
        /// Is false before the first initialization. The delegating methods use this as their
        /// signal to call InitializeAsync.
        /// </summary>
        public bool IsAvailable => _measureAppModule?.IsActive ?? false;

        public IMeasureAppModule MeasureAppModule => _measureAppModule;

        /// <summary>
        /// Gets the singleton instance
        /// </summary>
        public static PcdmisApplicationHost Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the instance exists.
                // The inner check makes sure only one of two threads that both passed the outer
                // check constructs the host.
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new PcdmisApplicationHost();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to get a host.
        /// </summary>
        private PcdmisApplicationHost()
        {
        }

        public async Task InitializeAsync()
        {
            // Returns immediately after a previous call has completed. A call that failed earlier
            // left the flag false, so initialization is tried again.
            if (_isInitialized) return;

            try
            {
                // Create PC-DMIS module
                _pcDmisModule = new PcDmisModule();

                if (_pcDmisModule == null)
                {
                    throw new InvalidOperationException("Failed to create PC-DMIS module.");
                }

                // Create measure app module
                _measureAppModule = new PcdmisMeasureAppModule(_pcDmisModule);

                // Initialize the measure app module
                await _measureAppModule.InitializeAsync();

                // Reached only when both modules were created and the awaited InitializeAsync did
                // not throw.
                _isInitialized = true;
            }
            catch (Exception ex)
            {
                // Every failure, including one from the wrapped module, comes out as an
                // InvalidOperationException that keeps the original as InnerException. The
                // delegating methods call InitializeAsync outside their try blocks, so this
                // exception reaches their callers.
                throw new InvalidOperationException($"Failed to initialize PC-DMIS application host: {ex.Message}", ex);
            }
        }

        public async Task CleanupAsync()
        {
            if (_measureAppModule != null)
            {
                // Only the wrapped module is cleaned up. The PcDmisModule and both fields are
                // kept.
                await _measureAppModule.CleanupAsync();
            }
            _isInitialized = false;
        }

        /// <summary>
        /// Gets the list of probe (style) names from .PRB files in the given directory.
        /// </summary>
        public Task<IList<string>> GetProbeNamesAsync(string probePath = null)
        {
            // Runs synchronously and hands back an already completed task.
            var result = new List<string>();
            try
            {
                // An explicit folder is used only if it is non-empty and exists. Otherwise the
                // folder comes from the newest installed PC-DMIS version in the registry, which
                // may be null.
                var probeDir = (!string.IsNullOrEmpty(probePath) && Directory.Exists(probePath))
                               ? probePath
                               : GetPcDmisLatestUserDocsPath();

                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetProbeNamesAsync: probePath='{probePath}', resolved probeDir='{probeDir}'", CommonUtils.LogViewer.LogViewerSeverity.Information);

                // Protects against the registry fallback returning null or naming a folder that is
                // not on disk.
                if (!string.IsNullOrEmpty(probeDir) && Directory.Exists(probeDir))
                {
                    // Only the top-level folder is searched. Each name is returned without its
                    // extension, so "STYLE1.PRB" is listed as "STYLE1".
                    foreach (var file in Directory.GetFiles(probeDir, "*.PRB", SearchOption.TopDirectoryOnly))
                        result.Add(Path.GetFileNameWithoutExtension(file));

                    CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetProbeNamesAsync: found {result.Count} .PRB files in '{probeDir}'", CommonUtils.LogViewer.LogViewerSeverity.Information);
                }
                else
                {
                    CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetProbeNamesAsync: directory does not exist or is null: '{probeDir}'", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                }
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetProbeNamesAsync error: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
            }

            // Provide a sensible default even when no files are found
            if (result.Count == 0)
                result.Add("X5");

            // The list is never empty. When no files were found, or an exception was logged, it
            // holds only the default name added above.
            return Task.FromResult<IList<string>>(result);
        }

        /// <summary>
        /// Gets the current PC-DMIS part program folder path from the running PC-DMIS instance.
        /// Returns empty string if PC-DMIS is not running.
        /// </summary>
        public Task<string> GetProgramPathAsync()
        {
            try
            {
                // GetTypeFromProgID returns null when the ProgID is not registered. In that case
                // the method returns an empty string without trying to reach a running instance.
                var progId = "PCDLRN.Application";
                var pcdmisType = Type.GetTypeFromProgID(progId);
                if (pcdmisType != null)
                {
                    // GetActiveObject throws when no instance is running. The bare catch below
                    // turns that into an empty string.
                    dynamic pcdmisApp = System.Runtime.InteropServices.Marshal.GetActiveObject(progId);
                    if (pcdmisApp != null && pcdmisApp.ActivePartProgram != null)
                    {
                        string prgPath = pcdmisApp.ActivePartProgram.FullName;
                        if (!string.IsNullOrEmpty(prgPath))
                        {
                            // Returns the folder that holds the active program, not the program
                            // file itself.
                            string folder = Path.GetDirectoryName(prgPath);
                            if (!string.IsNullOrEmpty(folder))
                                return Task.FromResult(folder);
                        }
                    }
                }
            }
            catch { }
            return Task.FromResult(string.Empty);
        }

        /// <summary>
        /// Maps a .gear path to the .PRG in the same folder, e.g. "D:\Jobs\Gear01.gear" gives
        /// "D:\Jobs\Gear01.PRG". Returns null for empty input, and for a bare file name such as
        /// "Gear01.gear", whose directory part is empty.
        /// </summary>
        private static string ResolvePrgPath(string gearFilePath)
        {
            if (string.IsNullOrEmpty(gearFilePath))
                return null;

            string directory = Path.GetDirectoryName(gearFilePath);
            string gearName = Path.GetFileNameWithoutExtension(gearFilePath);
            if (string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(gearName))
                return null;

            return Path.Combine(directory, gearName + ".PRG");
        }

        /// <summary>
        /// Checks whether a PC-DMIS part program exists on disk for the specified .gear file.
        /// </summary>
        public bool HasMeasurementProgram(string gearFilePath)
        {
            string programPath = ResolvePrgPath(gearFilePath);
            // Checks only that the file exists on disk. Whether PC-DMIS has it open is handled by
            // IsProgramOpen.
            return programPath != null && File.Exists(programPath);
        }

        /// <summary>
        /// Checks whether PC-DMIS currently has the specified part program open.
        /// </summary>
        public bool IsProgramOpen(string gearFilePath)
        {
            string programPath = ResolvePrgPath(gearFilePath);
            if (string.IsNullOrEmpty(programPath))
                return false;

            try
            {
                var probId = "PCDLRN.Application";
                var pcdmisType = Type.GetTypeFromProgID(probId);
                if (pcdmisType == null)
                    return false;

                dynamic pcdmisApp = System.Runtime.InteropServices.Marshal.GetActiveObject(probId);
                if (pcdmisApp == null)
                    return false;

                dynamic partPrograms = pcdmisApp.PartPrograms;
                if (partPrograms == null)
                    return false;

                int programCount = partPrograms.Count;
                // The COM collection is 1-based, so the loop runs from 1 to Count inclusive.
                for (int index = 1; index <= programCount; index++)
                {
                    string openPath = null;
                    try
                    {
                        dynamic openProgram = partPrograms.Item(index);
                        openPath = openProgram.FullName;
                    }
                    catch
                    {
                        // An entry that cannot be read is skipped so the rest of the collection is
                        // still checked.
                        continue;
                    }

                    // The match uses IsSamePath, so differences in case or relative segments do
                    // not matter.
                    if (IsSamePath(openPath, programPath))
                        return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.IsProgramOpen: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Saves the currently open PC-DMIS part program as a new program at the target
        /// .gear's corresponding .PRG path (same folder, same base name, .PRG extension).
        /// Returns true if the save succeeded and false otherwise (program not open, path
        /// unmatchable, or save rejected by PC-DMIS).
        /// </summary>
        public bool SaveProgramAs(string sourceGearFilePath, string targetGearFilePath)
        {
            string sourcePrgPath = ResolvePrgPath(sourceGearFilePath);
            string targetPrgPath = ResolvePrgPath(targetGearFilePath);
            // If either .gear path cannot be mapped to a .PRG, nothing is saved.
            if (string.IsNullOrEmpty(sourcePrgPath) || string.IsNullOrEmpty(targetPrgPath))
                return false;

            // A source and target that resolve to the same .PRG, e.g. "A.gear" and "a.GEAR" in one
            // folder, count as success without calling PC-DMIS.
            if (IsSamePath(sourcePrgPath, targetPrgPath))
                return true;

            try
            {
                var progId = "PCDLRN.Application";
                var pcdmisType = Type.GetTypeFromProgID(progId);
                if (pcdmisType == null)
                    return false;

                dynamic pcdmisApp = System.Runtime.InteropServices.Marshal.GetActiveObject(progId);
                if (pcdmisApp == null)
                    return false;

                dynamic partPrograms = pcdmisApp.PartPrograms;
                if (partPrograms == null)
                    return false;

                // The target folder is created before the search, so it exists even when no open
                // program matches the source.
                string targetDirectory = Path.GetDirectoryName(targetPrgPath);
                if (!string.IsNullOrEmpty(targetDirectory) && !Directory.Exists(targetDirectory))
                    Directory.CreateDirectory(targetDirectory);

                int programCount = partPrograms.Count;
                for (int index = 1; index <= programCount; index++)
                {
                    dynamic openProgram;
                    string openPath;
                    try
                    {
                        openProgram = partPrograms.Item(index);
                        openPath = openProgram.FullName;
                    }
                    catch
                    {
                        continue;
                    }

                    // Only the first open program whose path matches the source is saved. SaveAs's
                    // result is returned as is.
                    if (IsSamePath(openPath, sourcePrgPath))
                    {
                        bool saved = openProgram.SaveAs(targetPrgPath);
                        CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.SaveProgramAs: '{sourcePrgPath}' -> '{targetPrgPath}' returned {saved}", CommonUtils.LogViewer.LogViewerSeverity.Information);
                        return saved;
                    }
                }

                // Reached when no open program matched, including the case where PC-DMIS has no
                // programs open.
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.SaveProgramAs: no open program matches '{sourcePrgPath}'", CommonUtils.LogViewer.LogViewerSeverity.Information);
                return false;
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.SaveProgramAs: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                return false;
            }
        }

        /// <summary>
        /// Compares two paths after resolving them to full form and dropping a trailing separator,
        /// ignoring case. For example, "C:\Jobs\..\Jobs\G.PRG" equals "c:\jobs\g.prg". A null or
        /// empty path never matches anything, not even another empty path.
        /// </summary>
        private static bool IsSamePath(string pathA, string pathB)
        {
            if (string.IsNullOrEmpty(pathA) || string.IsNullOrEmpty(pathB))
                return false;

            try
            {
                string normalizedA = Path.GetFullPath(pathA).TrimEnd(Path.DirectorySeparatorChar);
                string normalizedB = Path.GetFullPath(pathB).TrimEnd(Path.DirectorySeparatorChar);
                return string.Equals(normalizedA, normalizedB, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Reached when GetFullPath throws on an invalid path. The raw strings are then
                // compared, still ignoring case.
                return string.Equals(pathA, pathB, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Opens the PC-DMIS part program that belongs to the given .gear file,
        /// or activates it if it is already open.
        /// </summary>
        public Task<bool> OpenProgramAsync(string gearFilePath)
        {
            try
            {
                string programPath = ResolvePrgPath(gearFilePath);
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.OpenProgramAsync: gearFilePath='{gearFilePath}', programPath='{programPath}'", CommonUtils.LogViewer.LogViewerSeverity.Information);

                // Returns false without contacting PC-DMIS when no .PRG sits next to the .gear
                // file.
                if (string.IsNullOrEmpty(programPath) || !File.Exists(programPath))
                {
                    CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.OpenProgramAsync: PRG file not found at '{programPath}'", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                    return Task.FromResult(false);
                }

                // Gets the connection through PCService rather than GetActiveObject, unlike the
                // query methods in this class.
                var pcService = PCService.GetPCService(true);
                if (pcService?.PcApp == null)
                {
                    CommonUtils.LogViewer.LogViewerUtil.Log("PcdmisApplicationHost.OpenProgramAsync: PCService.PcApp is null - cannot connect to PC-DMIS", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                    return Task.FromResult(false);
                }
                dynamic pcdmisInterface = pcService.PcApp;

                // Activates a program that is already open instead of opening it a second time.
                if (TryActivateOpenProgram(pcdmisInterface, programPath))
                    return Task.FromResult(true);

                // Opens with the machine name "cmm1" when PC-DMIS lists at least one machine, and
                // with "offline" otherwise.
                string machineMode = pcdmisInterface.Machines.Count > 0 ? "cmm1" : "offline";
                pcdmisInterface.PartPrograms.Open(programPath, machineMode);
                // Open's return value is not checked. Success means only that the call did not
                // throw.
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.OpenProgramAsync: {ex.GetType().Name} - {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// Closes every part program currently open in PC-DMIS by walking
        /// pcdmisApp.PartPrograms back-to-front and calling Close() on each.
        /// We iterate in reverse so that closing one program does not shift the
        /// indices of the remaining ones.
        /// </summary>
        public Task<bool> CloseAllProgramsAsync()
        {
            try
            {
                var pcService = PCService.GetPCService(true);
                if (pcService?.PcApp == null)
                {
                    CommonUtils.LogViewer.LogViewerUtil.Log("PcdmisApplicationHost.CloseAllProgramsAsync: PCService.PcApp is null - cannot connect to PC-DMIS", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                    return Task.FromResult(false);
                }
                dynamic pcdmisApp = pcService.PcApp;

                dynamic partPrograms = pcdmisApp.PartPrograms;
                // A missing collection means there is nothing to close, which counts as success.
                if (partPrograms == null)
                    return Task.FromResult(true);

                // The count is read once before the loop, and the loop walks down from that value.
                int programCount = partPrograms.Count;
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.CloseAllProgramsAsync: closing {programCount} open program(s)", CommonUtils.LogViewer.LogViewerSeverity.Information);

                int failures = 0;
                for (int programIndex = programCount; programIndex >= 1; programIndex--)
                {
                    try
                    {
                        dynamic openProgram = partPrograms.Item(programIndex);
                        // A null entry is skipped and is not counted as a failure.
                        if (openProgram == null) continue;
                        openProgram.Close();
                    }
                    catch (Exception closeEx)
                    {
                        // One failing Close does not stop the loop. For example, with three
                        // programs open and index 2 throwing, indexes 1 and 3 are still closed and
                        // the method returns false.
                        failures++;
                        CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.CloseAllProgramsAsync: failed to close program at index {programIndex}: {closeEx.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                    }
                }

                // True only when every Close call succeeded, including when no programs were open.
                return Task.FromResult(failures == 0);
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.CloseAllProgramsAsync: {ex.GetType().Name} - {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// If the target program is already open in PC-DMIS, bring it to the foreground via its
        /// Activate() method instead of opening a duplicate instance.
        /// </summary>
        private static bool TryActivateOpenProgram(dynamic pcdmisApp, string programPath)
        {
            // Returns true as soon as a matching path is found, even if Activate then fails. This
            // keeps OpenProgramAsync from opening a duplicate. Any error while reading the
            // collection returns false, so the caller goes on to open the file.
            try
            {
                dynamic partPrograms = pcdmisApp.PartPrograms;
                if (partPrograms == null)
                    return false;

                int programCount = partPrograms.Count;
                for (int index = 1; index <= programCount; index++)
                {
                    dynamic openProgram;
                    string openPath;
                    try
                    {
                        openProgram = partPrograms.Item(index);
                        openPath = openProgram.FullName;
                    }
                    catch
                    {
                        continue;
                    }

                    // Uses the same matching rules as IsProgramOpen.
                    if (!IsSamePath(openPath, programPath)) continue;

                    try
                    {
                        openProgram.Activate();
                    }
                    catch (Exception activateEx)
                    {
                        CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.TryActivateOpenProgram: Activate failed: {activateEx.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.TryActivateOpenProgram: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
            }
            return false;
        }

        /// <summary>
        /// Creates a PC-DMIS routine and measurement program.
        /// </summary>
        public async Task<Tuple<bool, string>> CreateRoutineAsync(string routineFilePath, string routineName, CancellationToken cancellationToken, object gearData = null)
        {
            // Initializes on demand. An exception thrown by InitializeAsync is not caught here.
            if (!IsAvailable)
            {
                await InitializeAsync();
            }

            // Reached when initialization returned without creating the module. The failure is
            // reported through the tuple instead of thrown.
            if (_measureAppModule == null)
            {
                return Tuple.Create(false, "PC-DMIS module is not available");
            }

            try
            {
                // Errors from the module become a (false, message) tuple, so callers always get a
                // result to inspect.
                return await _measureAppModule.CreateRoutineAsync(routineFilePath, routineName, cancellationToken, gearData);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Outputs all measurement data as JSON.
        /// </summary>
        public async Task<string> OutputAllDataToJsonAsync()
        {
            // Initializes on demand as in CreateRoutineAsync. A missing module and module errors
            // both give null.
            if (!IsAvailable) await InitializeAsync();
            if (_measureAppModule == null)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log("PcdmisApplicationHost.OutputAllDataToJsonAsync: MeasureAppModule is not available", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return null;
            }
            try
            {
                return await _measureAppModule.OutputAllDataToJsonAsync();
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.OutputAllDataToJsonAsync: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return null;
            }
        }

        public async Task<IList<object>> GenerateSimulationPathAsync(object gearData)
        {
            // Any failure after initialization gives an empty list, never null.
            if (!IsAvailable) await InitializeAsync();

            if (_measureAppModule == null)
                return new List<object>();

            try
            {
                return await _measureAppModule.GenerateSimulationPathAsync(gearData);
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GenerateSimulationPathAsync: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return new List<object>();
            }
        }

        /// <summary>
        /// Returns the active part program name from the running PC-DMIS instance, or null if not available.
        /// </summary>
        public string GetActivePartProgramName()
        {
            try
            {
                var progId = "PCDLRN.Application";
                var pcdmisType = Type.GetTypeFromProgID(progId);
                if (pcdmisType != null)
                {
                    dynamic pcdmisApp = System.Runtime.InteropServices.Marshal.GetActiveObject(progId);
                    if (pcdmisApp != null && pcdmisApp.ActivePartProgram != null)
                    {
                        // Returns the base name with no folder or extension, e.g.
                        // "D:\Jobs\Gear01.PRG" gives "Gear01".
                        string fullName = pcdmisApp.ActivePartProgram.FullName;
                        return Path.GetFileNameWithoutExtension(fullName);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetActivePartProgramName: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
            }
            return null;
        }

        /// <summary>
        /// Returns the measurement unit of the active program: "MM" or "INCH".
        /// PC-DMIS: pcdmisApp.ActivePartProgram.Units == 1 means MM.
        /// </summary>
        public string GetActivePartProgramUnit()
        {
            try
            {
                var progId = "PCDLRN.Application";
                var pcdmisType = Type.GetTypeFromProgID(progId);
                if (pcdmisType != null)
                {
                    dynamic pcdmisApp = System.Runtime.InteropServices.Marshal.GetActiveObject(progId);
                    if (pcdmisApp != null && pcdmisApp.ActivePartProgram != null)
                    {
                        int units = pcdmisApp.ActivePartProgram.Units; // 1=MM
                        // Every value other than 1, including 0, is reported as "INCH". The method
                        // returns null only when PC-DMIS or an active program cannot be reached.
                        return units == 1 ? "MM" : "INCH";
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetActivePartProgramUnit: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
            }
            return null;
        }

        /// <summary>
        /// Builds the PC-DMIS measurement-config UI shown in the Measurement Config panel:
        /// a single checkbox bound to MeasurementConfig.PremiumEdition.
        /// </summary>
        public object GetMeasurementConfigUI(object dataContext)
        {
            try
            {
                // A fixed-height, two-state checkbox whose label comes from the project's
                // localized resources.
                var premiumCheckBox = new CheckBox
                {
                    IsThreeState = false,
                    Content = Properties.Resources.PcdmisEdition,
                    Height = 36,
                    VerticalContentAlignment = VerticalAlignment.Center,
                };
                // The binding has an explicit Source, so the path resolves against dataContext
                // wherever the checkbox is placed. TwoWay means toggling the checkbox writes back
                // to the PremiumEdition property.
                var binding = new Binding("MeasurementConfig.PremiumEdition")
                {
                    Source = dataContext,
                    Mode = BindingMode.TwoWay,
                };
                premiumCheckBox.SetBinding(CheckBox.IsCheckedProperty, binding);
                return premiumCheckBox;
            }
            catch (Exception ex)
            {
                CommonUtils.LogViewer.LogViewerUtil.Log($"PcdmisApplicationHost.GetMeasurementConfigUI: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Error);
                return null;
            }
        }

        /// <summary>
        /// Builds the shared public-documents path Hexagon\PC-DMIS\&lt;name&gt;, where the name is
        /// the chosen registry subkey, unchanged. Returns null when no version was found.
        /// </summary>
        private static string GetPcDmisLatestUserDocsPath()
        {
            var latestVersion = GetPcDmisLatestVersion();
            if (string.IsNullOrEmpty(latestVersion)) return null;

            var commonDocs = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            return Path.Combine(commonDocs, "Hexagon", "PC-DMIS", latestVersion);
        }

        private static string GetPcDmisLatestVersion()
        {
            try
            {
                // Reads the 32-bit registry view under HKLM, where each installed version has its
                // own subkey.
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Hexagon\PC-DMIS\Installer"))
                {
                    if (key == null) return null;
                    var subKey = key.GetSubKeyNames();
                    if (subKey.Length == 0) return null;

                    Version latestVersion = null;
                    string result = null;
                    foreach (var subKeyName in subKey)
                    {
                        // Subkey names are normalized before parsing. Spaces become dots and every
                        // "R" is removed, so "1 R2" becomes "1.2". Names that still do not parse
                        // are skipped, and so is a single number such as "5", because Version
                        // needs at least two parts.
                        if (Version.TryParse(subKeyName.Replace(" ", ".").Replace("R", ""), out var version))
                        {
                            // Only a strictly greater version replaces the current pick, so of two
                            // equal versions the first one listed is kept. The original subkey
                            // name is returned, not the normalized text.
                            if (latestVersion == null || version > latestVersion)
                            {
                                latestVersion = version;
                                result = subKeyName;
                            }
                        }
                    }
                    // Null when no subkey parsed as a version.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Registry access errors are logged and treated as "no version installed".
                CommonUtils.LogViewer.LogViewerUtil.Log($"GetPcDmisLatestVersion error: {ex.Message}", CommonUtils.LogViewer.LogViewerSeverity.Warning);
                return null;
            }
        }
    }
}
