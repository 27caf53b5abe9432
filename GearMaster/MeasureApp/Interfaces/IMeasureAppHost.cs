using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MeasureApp.Interfaces
{
    /// <summary>
    /// The host of a measuring application held by the main program: its module, its programs and
    /// probes, and the jobs it runs. Nothing here names a WPF type, so it loads under Mono.
    /// </summary>
    public interface IMeasureAppHost
    {
        string ApplicationName { get; }

        bool IsAvailable { get; }

        IMeasureAppModule MeasureAppModule { get; }

        Task InitializeAsync();

        Task CleanupAsync();

        Task<IList<string>> GetProbeNamesAsync(string probePath = null);

        Task<string> GetProgramPathAsync();

        bool HasMeasurementProgram(string gearFilePath);

        bool IsProgramOpen(string gearFilePath);

        bool SaveProgramAs(string sourceGearFilePath, string targetGearFilePath);

        Task<bool> OpenProgramAsync(string gearFilePath);

        Task<bool> CloseAllProgramsAsync();

        Task<Tuple<bool, string>> CreateRoutineAsync(string routineFilePath, string routineName, CancellationToken cancellationToken, object gearData = null);

        Task<string> OutputAllDataToJsonAsync();

        Task<IList<object>> GenerateSimulationPathAsync(object gearData);

        string GetActivePartProgramName();

        string GetActivePartProgramUnit();

        /// <summary>
        /// The settings control of this application (a UI element), bound to the given context.
        /// </summary>
        object GetMeasurementConfigUI(object dataContext);
    }
}
