/*
 * Runs one job of the PC-DMIS application host named on the command line and turns its outcome
 * into an exit code: 0 for success, 1 for a failed job or any exception, 2 for no job or an
 * unknown job name. Run loads the host assembly, initializes the PcdmisApplicationHost singleton,
 * dispatches on the first argument and cleans up in a finally block. The routine and simulation
 * jobs first build the gear document through LoadGear and OpenExtendedProgram before calling the
 * host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using Newtonsoft.Json;

namespace MeasureApp.PcDmis.Start
{
    /// <summary>
    /// Plays the main program's part for one job of the PC-DMIS module: starts the host (here its
    /// stand-in, PcdmisHost.dll beside this program), initializes PcdmisApplicationHost.Instance, runs
    /// the job named on the command line, prints the result and cleans up. Message boxes the jobs
    /// show are real dialogs and wait for an answer.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Printed to standard error when there are no arguments or the job is unknown; both cases
        /// exit with 2.
        /// </summary>
        private const string Usage =
            "usage: MeasureApp.PcDmis.Start.exe <job> [args]\n" +
            "  create-routine <gear.json> <target.PRG>   simulate <gear.json>   export [<gear.json or .PRG>]\n" +
            "  open <gear.json or .PRG>   close-all   save-as <src> <dst>   is-open <file>\n" +
            "  active-name   active-unit   program-path   has-program <gear.json>   probes <folder>";

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            try
            {
                // GetAwaiter().GetResult() keeps the STA main thread waiting for the job and
                // rethrows the job's own exception rather than wrapping it in an
                // AggregateException.
                return Run(args).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                // Any exception, including a missing argument, is reported as its type name and
                // message with exit code 1.
                Console.Error.WriteLine(ex.GetType().Name + ": " + ex.Message);
                return 1;
            }
        }

        private static async Task<int> Run(string[] args)
        {
            // Starting the host loads its automation server, the class registered as "PCDLRN.Application".
            Assembly.Load("PcdmisHost");
            PcdmisApplicationHost host = PcdmisApplicationHost.Instance;
            await host.InitializeAsync();
            try
            {
                switch (args[0])
                {
                    case "create-routine":
                        {
                            // Passing the target path makes LoadGear overwrite ProgramPath and
                            // PrgName from it; for example, out/G1.PRG gives the full path of out
                            // and the name G1.
                            GearDataModel gearData = LoadGear(Arg(args, 1), Arg(args, 2));
                            // The main program keeps the gear document beside its program (the export reads it there).
                            Directory.CreateDirectory(gearData.MeasurementConfig.ProgramPath);
                            // The document is written under the program's name with a .json
                            // extension, out/G1.json in the example above, inside the folder just
                            // created.
                            GearJsonWriter.SaveConfiguration(gearData, Path.ChangeExtension(Arg(args, 2), ".json"));
                            await OpenExtendedProgram(host, gearData, Arg(args, 2));
                            Tuple<bool, string> result = await host.CreateRoutineAsync(Arg(args, 2), gearData.PrgName, CancellationToken.None, gearData);
                            // The routine stays open in the host; the operator's save there is done here.
                            PCService.GetPCService(false).PcApp?.ActivePartProgram?.Save();
                            Console.WriteLine("create-routine: " + result.Item1 + " " + result.Item2);
                            Console.WriteLine("program: " + Path.GetFullPath(Arg(args, 2)) + " (exists: " + File.Exists(Arg(args, 2)) + ")");
                            // Item1 is the routine's success flag and decides the exit code; Item2
                            // is only printed.
                            return result.Item1 ? 0 : 1;
                        }
                    case "simulate":
                        {
                            // With no program path, LoadGear derives it from the document
                            // (g/A.json gives g/A.PRG) and keeps any ProgramPath and PrgName the
                            // document already holds.
                            GearDataModel gearData = LoadGear(Arg(args, 1), null);
                            await OpenExtendedProgram(host, gearData, Arg(args, 1));
                            IList<object> path = await host.GenerateSimulationPathAsync(gearData);
                            foreach (object entry in path)
                                Console.WriteLine(Describe(entry));
                            Console.WriteLine("simulate: " + path.Count + " entries");
                            return path.Count > 0 ? 0 : 1;
                        }
                    case "export":
                        {
                            // A file named here is opened first; if that fails, the export still
                            // runs on whatever program is active.
                            if (args.Length > 1 && !await host.OpenProgramAsync(args[1]))
                                Console.WriteLine("open: False");
                            string result = await host.OutputAllDataToJsonAsync();
                            Console.WriteLine("export: " + (result == null ? "(null)" : result.Length == 0 ? "(nothing exported)" : result));
                            // Null, empty and "ERROR:"-prefixed results all give 1, so only a
                            // written file path gives 0.
                            return string.IsNullOrEmpty(result) || result.StartsWith("ERROR:") ? 1 : 0;
                        }
                    case "open":
                        return Print("open", await host.OpenProgramAsync(Arg(args, 1)));
                    case "close-all":
                        return Print("close-all", await host.CloseAllProgramsAsync());
                    case "save-as":
                        return Print("save-as", host.SaveProgramAs(Arg(args, 1), Arg(args, 2)));
                    case "is-open":
                        return Print("is-open", host.IsProgramOpen(Arg(args, 1)));
                    // The informational jobs below print what the host reports and return 0
                    // whatever it is.
                    case "active-name":
                        Console.WriteLine("active-name: " + (host.GetActivePartProgramName() ?? "(none)"));
                        return 0;
                    case "active-unit":
                        Console.WriteLine("active-unit: " + (host.GetActivePartProgramUnit() ?? "(none)"));
                        return 0;
                    case "program-path":
                        Console.WriteLine("program-path: " + await host.GetProgramPathAsync());
                        return 0;
                    case "has-program":
                        return Print("has-program", host.HasMeasurementProgram(Arg(args, 1)));
                    case "probes":
                        Console.WriteLine("probes: " + string.Join(", ", await host.GetProbeNamesAsync(Arg(args, 1))));
                        return 0;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }
            finally
            {
                // Runs after every job, on success, failure or exception, so the host is cleaned
                // up before Main reports the exit code.
                await host.CleanupAsync();
            }
        }

        private static string Arg(string[] args, int index)
        {
            // A missing argument throws, which Main reports with exit code 1; "save-as a.PRG"
            // gives "missing argument 2 of 'save-as'".
            if (args.Length <= index)
                throw new ArgumentException("missing argument " + index + " of '" + args[0] + "'");
            return args[index];
        }

        private static int Print(string job, bool result)
        {
            Console.WriteLine(job + ": " + result);
            return result ? 0 : 1;
        }

        /// <summary>
        /// The gear document with its program beside it, as the main program hands it over: the
        /// target .PRG, else the document's own folder and name when the document names none.
        /// </summary>
        private static GearDataModel LoadGear(string jsonPath, string programPath)
        {
            GearDataModel gearData = JsonConvert.DeserializeObject<GearDataModel>(File.ReadAllText(jsonPath));
            gearData.EnsureInitialized();
            string prg = programPath ?? Path.ChangeExtension(jsonPath, ".PRG");
            // An explicit program path always wins; otherwise the document's own folder and name
            // are filled in only where the document leaves them empty.
            if (programPath != null || string.IsNullOrEmpty(gearData.MeasurementConfig.ProgramPath))
                gearData.MeasurementConfig.ProgramPath = Path.GetDirectoryName(Path.GetFullPath(prg));
            if (programPath != null || string.IsNullOrEmpty(gearData.PrgName))
                gearData.PrgName = Path.GetFileNameWithoutExtension(prg);
            gearData.OnProgressReport = Console.WriteLine;
            return gearData;
        }

        /// <summary>
        /// A document in the user's coordinate system extends the program it was measured with (its
        /// reference points are there): the main program has that program open first.
        /// </summary>
        private static async Task OpenExtendedProgram(PcdmisApplicationHost host, GearDataModel gearData, string program)
        {
            // UserDefinedCoordinateSystem is nullable, so only true opens the program; a failed
            // open is printed and the job goes on.
            if (gearData.MeasurementConfig.UserDefinedCoordinateSystem == true && !await host.OpenProgramAsync(program))
                Console.WriteLine("open: False");
        }

        private static string Describe(object entry)
        {
            // Points print their name, their type as an integer, the first three reafld values as
            // x, y and z, and rtp as the table value.
            if (entry is Gear_npt npt)
                return string.Format("point {0,-14} type={1,-3} x={2:F3} y={3:F3} z={4:F3} table={5:F2}", npt.featureName, (int)npt.cq_Type, npt.reafld[0], npt.reafld[1], npt.reafld[2], npt.rtp);
            if (entry is Gear_prb prb)
                return string.Format("probe {0}/{1} prbidi={2} diam={3}", prb.probename, prb.tipname, prb.prbidi, prb.diam);
            // Any other entry falls back to its ToString, and a null entry prints as "(null)".
            return entry?.ToString() ?? "(null)";
        }
    }
}
