/*
 * Manages one toolkit command in a PC-DMIS part program. The command is recognised by an ID
 * beginning with GMTRPT and by GMTExePath toolkit data that holds the running executable's path.
 * Insert adds a new, unmarked command right after the first SET_ACTIVE_TIP or GET_PROBE_DATA
 * command, or after the last command when neither exists. Enable locates the command through Find,
 * inserting it first if needed, and marks it. Both move the program's insertion point back after
 * the last command when done, and both log errors instead of throwing.
 */
using System;
using System.Diagnostics;
using CommonUtils.LogViewer;
using PCDLRN;

namespace MeasureApp.PcDmis
{
    internal static class GearReportToolkitHelper
    {
        /// <summary>
        /// Creation GUID passed to AddByCreationGuid to create the toolkit command.
        /// </summary>
        private const string GearReportToolkitGuid = "18acef7d-ba65-4944-a8e9-3cb8bd726856";

        /// <summary>
        /// Key under which the executable path is stored as toolkit data.
        /// </summary>
        private const string GmtExePathKey = "GMTExePath";

        private const string GearReportCommandIdPrefix = "GMTRPT";

        /// <summary>
        /// With onlyIfMissing false a new command is added without checking for an existing one, so
        /// repeated calls can add several. With true, an existing command is unmarked and left in
        /// place instead.
        /// </summary>
        public static void Insert(PartProgram partProgram, bool onlyIfMissing = false)
        {
            try
            {
                if (partProgram == null)
                {
                    LogViewerUtil.Log("GearReportToolkitHelper.Insert: partProgram is null, skipping", LogViewerSeverity.Warning);
                }
                else
                {
                    Commands commands = partProgram.Commands;
                    if (onlyIfMissing)
                    {
                        Command command = GearReportToolkitHelper.Find(commands);
                        if (command != null)
                        {
                            // An existing command is unmarked rather than replaced, and the
                            // insertion point is returned to the end before the early return.
                            command.Marked = false;
                            commands.InsertionPointAfter(commands.LastCommand);
                            LogViewerUtil.Log("GearReportToolkitHelper.Insert: toolkit already present, marked=false", LogViewerSeverity.Information);
                            return;
                        }
                    }
                    // SET_ACTIVE_TIP is preferred, and GET_PROBE_DATA is searched only when no
                    // SET_ACTIVE_TIP exists. In either case the first occurrence of that type is
                    // the anchor.
                    Command command2 = GearReportToolkitHelper.FindFirstCommandOfType(commands, OBTYPE.SET_ACTIVE_TIP) ?? GearReportToolkitHelper.FindFirstCommandOfType(commands, OBTYPE.GET_PROBE_DATA);
                    if (command2 != null)
                    {
                        commands.InsertionPointAfter(command2);
                    }
                    else
                    {
                        // Without either anchor, the insertion point is set after the last
                        // command. On an empty program no insertion point is set here at all.
                        Command lastCommand = commands.LastCommand;
                        if (lastCommand != null)
                        {
                            commands.InsertionPointAfter(lastCommand);
                        }
                        LogViewerUtil.Log("GearReportToolkitHelper.Insert: no LOADPROBE found, inserting at program start", LogViewerSeverity.Warning);
                    }
                    // The new command goes at the current insertion point and is created unmarked;
                    // only Enable marks it.
                    Command command3 = commands.AddByCreationGuid(GearReportToolkitGuid, true);
                    command3.Marked = false;
                    string currentPcdsgExePath = GearReportToolkitHelper.GetCurrentPcdsgExePath();
                    // An empty path means no toolkit data is written. A false result from the
                    // write is only logged, and the command stays in the program.
                    if (!string.IsNullOrEmpty(currentPcdsgExePath) && !command3.PutToolkitData(currentPcdsgExePath, "GMTExePath"))
                    {
                        LogViewerUtil.Log("GearReportToolkitHelper.Insert: PutToolkitData returned false", LogViewerSeverity.Warning);
                    }
                    // Moves the insertion point back after the last command, so it no longer sits
                    // at the anchor chosen above.
                    commands.InsertionPointAfter(commands.LastCommand);
                    LogViewerUtil.Log("GearReportToolkitHelper.Insert: inserted after LOADPROBE with GMT_PATH '" + currentPcdsgExePath + "'", LogViewerSeverity.Information);
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("GearReportToolkitHelper.Insert: " + ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Marks the toolkit command, first creating it through Insert with onlyIfMissing false
        /// when Find does not see one. If Find still returns nothing after that, Enable logs and
        /// stops without marking anything.
        /// </summary>
        public static void Enable(PartProgram partProgram)
        {
            try
            {
                if (partProgram == null)
                {
                    LogViewerUtil.Log("GearReportToolkitHelper.Enable: partProgram is null, skipping", LogViewerSeverity.Warning);
                }
                else
                {
                    Commands commands = partProgram.Commands;
                    Command command = GearReportToolkitHelper.Find(commands);
                    if (command == null)
                    {
                        LogViewerUtil.Log("GearReportToolkitHelper.Enable: no toolkit command found, inserting one", LogViewerSeverity.Information);
                        GearReportToolkitHelper.Insert(partProgram, false);
                        // The same Commands object is searched again, so the newly added command
                        // is found only if it passes Find's ID and data checks.
                        command = GearReportToolkitHelper.Find(commands);
                        if (command == null)
                        {
                            LogViewerUtil.Log("GearReportToolkitHelper.Enable: toolkit could not be inserted, skipping", LogViewerSeverity.Warning);
                            return;
                        }
                    }
                    command.Marked = true;
                    commands.InsertionPointAfter(commands.LastCommand);
                    LogViewerUtil.Log("GearReportToolkitHelper.Enable: toolkit marked=true", LogViewerSeverity.Information);
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("GearReportToolkitHelper.Enable: " + ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Returns the first command, by 1-based index, that is a toolkit command, has non-null
        /// GMTExePath data and has an ID beginning with GMTRPT in any letter case; for example
        /// "gmtrpt1" matches. Returns null for a null collection, for no match, or after any
        /// exception.
        /// </summary>
        public static Command Find(Commands commands)
        {
            Command result;
            try
            {
                if (commands == null)
                {
                    result = null;
                }
                else
                {
                    for (int i = 1; i <= commands.Count; i++)
                    {
                        Command command = commands.Item(i);
                        if (command != null && command.IsToolkitCommand)
                        {
                            string toolkitData = command.GetToolkitData("GMTExePath");
                            if (toolkitData != null)
                            {
                                string iD = command.ID;
                                if (!string.IsNullOrEmpty(iD))
                                {
                                    if (iD.StartsWith("GMTRPT", StringComparison.OrdinalIgnoreCase))
                                    {
                                        return command;
                                    }
                                }
                            }
                        }
                    }
                    result = null;
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("GearReportToolkitHelper.Find: " + ex.Message, LogViewerSeverity.Exception);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Linear scan from index 1 that returns the first command of the given type. A null
        /// collection or any error is logged and yields null.
        /// </summary>
        private static Command FindFirstCommandOfType(Commands commands, OBTYPE type)
        {
            try
            {
                int count = commands.Count;
                for (int i = 1; i <= count; i++)
                {
                    Command command = commands.Item(i);
                    if (command != null && command.Type == type)
                    {
                        return command;
                    }
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("GearReportToolkitHelper.FindFirstCommandOfType: " + ex.Message, LogViewerSeverity.Exception);
            }
            return null;
        }

        /// <summary>
        /// Returns the file path of the current process's main module. On failure it logs a warning
        /// and returns an empty string, which makes Insert skip storing toolkit data.
        /// </summary>
        private static string GetCurrentPcdsgExePath()
        {
            try
            {
                return Process.GetCurrentProcess().MainModule.FileName;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("GearReportToolkitHelper.GetCurrentPcdsgExePath: " + ex.Message, LogViewerSeverity.Warning);
            }
            return string.Empty;
        }
    }
}
