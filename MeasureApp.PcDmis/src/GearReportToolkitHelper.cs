using System;
using System.Diagnostics;
using CommonUtils.LogViewer;
using PCDLRN;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// Finds, inserts and enables the gear report toolkit command, identified by its GMTRPT ID
    /// prefix and its GMTExePath data entry.
    /// </summary>
    internal static class GearReportToolkitHelper
    {
        /// <summary>
        /// Same GUID as the one passed to AddByCreationGuid in Insert; both must change together.
        /// </summary>
        private const string GearReportToolkitGuid = "18acef7d-ba65-4944-a8e9-3cb8bd726856";

        private const string GmtExePathKey = "GMTExePath";

        private const string GearReportCommandIdPrefix = "GMTRPT";

        /// <summary>
        /// With onlyIfMissing, an existing report command is kept but left unmarked instead of
        /// adding a duplicate. Failures are logged, never thrown.
        /// </summary>
        public static void Insert(PartProgram partProgram, bool onlyIfMissing = false)
        {
            try
            {
                bool flag = partProgram == null;
                if (flag)
                {
                    LogViewerUtil.Log("GearReportToolkitHelper.Insert: partProgram is null, skipping", LogViewerSeverity.Warning);
                }
                else
                {
                    Commands commands = partProgram.Commands;
                    bool flag2 = onlyIfMissing;
                    if (flag2)
                    {
                        Command command = GearReportToolkitHelper.Find(commands);
                        bool flag3 = command != null;
                        if (flag3)
                        {
                            command.Marked = false;
                            // Moves the insertion point back to the end so later additions by
                            // callers go after the last command.
                            commands.InsertionPointAfter(commands.LastCommand);
                            LogViewerUtil.Log("GearReportToolkitHelper.Insert: toolkit already present, marked=false", LogViewerSeverity.Information);
                            return;
                        }
                    }
                    // SET_ACTIVE_TIP is preferred; GET_PROBE_DATA is the fallback, so the report
                    // lands right after the probe is loaded.
                    Command command2 = GearReportToolkitHelper.FindFirstCommandOfType(commands, OBTYPE.SET_ACTIVE_TIP) ?? GearReportToolkitHelper.FindFirstCommandOfType(commands, OBTYPE.GET_PROBE_DATA);
                    bool flag4 = command2 != null;
                    if (flag4)
                    {
                        commands.InsertionPointAfter(command2);
                    }
                    else
                    {
                        // With no probe command, the insertion point is placed after the last
                        // command.
                        Command lastCommand = commands.LastCommand;
                        bool flag5 = lastCommand != null;
                        if (flag5)
                        {
                            commands.InsertionPointAfter(lastCommand);
                        }
                        LogViewerUtil.Log("GearReportToolkitHelper.Insert: no LOADPROBE found, inserting at program start", LogViewerSeverity.Warning);
                    }
                    Command command3 = commands.AddByCreationGuid("18acef7d-ba65-4944-a8e9-3cb8bd726856", true);
                    // Newly inserted report commands start unmarked; Enable marks them.
                    command3.Marked = false;
                    string currentPcdsgExePath = GearReportToolkitHelper.GetCurrentPcdsgExePath();
                    // The host executable path is stored under GMTExePath; Find requires that key,
                    // so a command with a failed write may not be found later.
                    bool flag6 = !string.IsNullOrEmpty(currentPcdsgExePath) && !command3.PutToolkitData(currentPcdsgExePath, "GMTExePath");
                    if (flag6)
                    {
                        LogViewerUtil.Log("GearReportToolkitHelper.Insert: PutToolkitData returned false", LogViewerSeverity.Warning);
                    }
                    // Restores the insertion point to the end of the program after inserting.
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
        /// Marks the report command, inserting one first when none exists.
        /// </summary>
        public static void Enable(PartProgram partProgram)
        {
            try
            {
                bool flag = partProgram == null;
                if (flag)
                {
                    LogViewerUtil.Log("GearReportToolkitHelper.Enable: partProgram is null, skipping", LogViewerSeverity.Warning);
                }
                else
                {
                    Commands commands = partProgram.Commands;
                    Command command = GearReportToolkitHelper.Find(commands);
                    bool flag2 = command == null;
                    if (flag2)
                    {
                        LogViewerUtil.Log("GearReportToolkitHelper.Enable: no toolkit command found, inserting one", LogViewerSeverity.Information);
                        // Passing false skips the duplicate check, since Find has just returned
                        // nothing.
                        GearReportToolkitHelper.Insert(partProgram, false);
                        // Searched again because Insert does not return the command it added.
                        command = GearReportToolkitHelper.Find(commands);
                        bool flag3 = command == null;
                        if (flag3)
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
        /// Returns the first toolkit command carrying GMTExePath data whose ID starts with GMTRPT,
        /// ignoring case; null if none or on error.
        /// </summary>
        public static Command Find(Commands commands)
        {
            Command result;
            try
            {
                bool flag = commands == null;
                if (flag)
                {
                    result = null;
                }
                else
                {
                    for (int i = 1; i <= commands.Count; i++)
                    {
                        Command command = commands.Item(i);
                        bool flag2 = command == null || !command.IsToolkitCommand;
                        if (!flag2)
                        {
                            string toolkitData = command.GetToolkitData("GMTExePath");
                            bool flag3 = toolkitData == null;
                            if (!flag3)
                            {
                                string iD = command.ID;
                                bool flag4 = string.IsNullOrEmpty(iD);
                                if (!flag4)
                                {
                                    bool flag5 = iD.StartsWith("GMTRPT", StringComparison.OrdinalIgnoreCase);
                                    if (flag5)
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
        /// Returns the first command of the given type in program order, or null when none exists
        /// or enumeration fails.
        /// </summary>
        private static Command FindFirstCommandOfType(Commands commands, OBTYPE type)
        {
            try
            {
                int count = commands.Count;
                for (int i = 1; i <= count; i++)
                {
                    Command command = commands.Item(i);
                    bool flag = command != null && command.Type == type;
                    if (flag)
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
        /// Path of the running host executable; empty when it cannot be read, in which case Insert
        /// stores no path.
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
