using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MeasureApp.Interfaces
{
    /// <summary>
    /// A measuring application as the main program sees it; the same members as the module it
    /// wraps (IPcDmisModule for PC-DMIS).
    /// </summary>
    public interface IMeasureAppModule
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
