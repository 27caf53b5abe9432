/*
 * Adapts an IPcDmisModule to the IMeasureAppModule contract by forwarding every property and call
 * to the wrapped module. Two calls change how failures reach the caller: routine creation turns an
 * exception into a false result carrying its message, and JSON export logs the error and returns
 * null. The remaining calls let exceptions propagate unchanged.
 */
using CommonUtils.LogViewer;

using MeasureApp.Interfaces;

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MeasureApp.PcDmis
{
    public class PcdmisMeasureAppModule : IMeasureAppModule
    {
        private readonly IPcDmisModule _pcDmisModule;
        public bool IsActive => _pcDmisModule.IsActive;
        public bool IsReady => _pcDmisModule.IsReady;
        public string Name => _pcDmisModule.Name;

        public PcdmisMeasureAppModule(IPcDmisModule pcDmisModule)
        {
            // Rejecting null here lets every member use the wrapped module without its own check.
            _pcDmisModule = pcDmisModule ?? throw new ArgumentNullException(nameof(pcDmisModule));
        }

        public async Task<Tuple<bool, string>> CreateRoutineAsync(string routineFilePath, string routineName, CancellationToken cancellationToken, object gearData = null)
        {
            try
            {
                return await _pcDmisModule.CreateRoutineAsync(routineFilePath, routineName, cancellationToken, gearData);
            }
            catch (Exception ex)
            {
                // Cancellation also arrives here, because OperationCanceledException derives from
                // Exception, so callers see (false, message) rather than a thrown cancellation.
                return Tuple.Create(false, ex.Message);
            }
        }

        public async Task InitializeAsync()
        {
            await _pcDmisModule.InitializeAsync();
        }

        public async Task CleanupAsync()
        {
            await _pcDmisModule.CleanupAsync();
        }

        public bool WaitUntilReady(int timeoutInSeconds, CancellationToken cancellation)
        {
            return _pcDmisModule.WaitUntilReady(timeoutInSeconds, cancellation);
        }

        public async Task<string> OutputAllDataToJsonAsync()
        {
            try
            {
                return await _pcDmisModule.OutputAllDataToJsonAsync();
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"PcdmisMeasureAppModule.OutputAllDataToJsonAsync: {ex.Message}", LogViewerSeverity.Error);
                // Callers must treat null as failure before parsing the result.
                return null;
            }
        }

        public async Task<IList<object>> GenerateSimulationPathAsync(object gearData)
        {
            return await _pcDmisModule.GenerateSimulationPathAsync(gearData);
        }
    }
}
