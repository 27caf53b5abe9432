using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MeasureApp.Interfaces
{
    /// <summary>
    /// The PC-DMIS module: creates routines and simulation paths for a gear and exports the
    /// measured data of the active program.
    /// </summary>
    public interface IPcDmisModule
    {
        bool IsActive { get; }

        bool IsReady { get; }

        string Name { get; }

        Task<Tuple<bool, string>> CreateRoutineAsync(string routineFilePath, string routineName, CancellationToken cancellationToken, object gearData = null);

        Task InitializeAsync();

        Task CleanupAsync();

        bool WaitUntilReady(int timeoutInSeconds, CancellationToken cancellation);

        /// <summary>
        /// The path of the written file, "ERROR:" plus a message, an empty string or null.
        /// </summary>
        Task<string> OutputAllDataToJsonAsync();

        Task<IList<object>> GenerateSimulationPathAsync(object gearData);
    }
}
