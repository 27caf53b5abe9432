/*
 * Reads the dimension results of the part program that is active in the connected PC-DMIS
 * instance, and turns each marked dimension command into a RegularDimensionEntry. The public
 * method walks the command list in order. It uses the two private predicates to track whether it
 * is inside a start/end block, so that dimensions inside a block are named after the block's start
 * command. A failure on one command is logged and skipped, while a failure elsewhere is logged and
 * ends the walk. In every path the caller gets a list, never null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CommonUtils.LogViewer;
using GearMaster.Models;
using GearMaster.Services;
using PCDLRN;

namespace MeasureApp.PcDmis
{
    public static class DimensionDataService
    {
        /// <summary>
        /// Returns an empty list when there is no service, application, active program or command
        /// list. Otherwise it returns the entries in command order, or only those collected before
        /// an outer exception.
        /// </summary>
        public static List<RegularDimensionEntry> GetDimensionsFromActiveProgram()
        {
            List<RegularDimensionEntry> list = new List<RegularDimensionEntry>();
            List<RegularDimensionEntry> result;
            try
            {
                IPCDLRNInterface ipcdlrninterface = PCService.GetPCService(false);
                if (ipcdlrninterface?.PcApp == null)
                {
                    result = list;
                }
                else
                {
                    PartProgram activePartProgram = ipcdlrninterface.PcApp.ActivePartProgram;
                    if (activePartProgram == null)
                    {
                        result = list;
                    }
                    else
                    {
                        Commands commands = activePartProgram.Commands;
                        if (commands == null)
                        {
                            result = list;
                        }
                        else
                        {
                            // Holds the ID of the latest marked start-block command until a marked
                            // end-block command clears it. It carries across loop iterations, so
                            // an unmarked start or end command leaves it unchanged.
                            string blockName = null;
                            // The command collection is indexed from 1, so the loop runs through
                            // Count inclusive.
                            for (int i = 1; i <= commands.Count; i++)
                            {
                                Command command = null;
                                DimensionCmd dimensionCmd = null;
                                try
                                {
                                    command = commands.Item(i);
                                    if (command != null)
                                    {
                                        // Only marked commands are read, and this applies to the
                                        // block start and end commands too.
                                        if (command.Marked)
                                        {
                                            OBTYPE type = command.Type;
                                            if (DimensionDataService.IsStartBlockCommand(type))
                                            {
                                                blockName = command.ID;
                                            }
                                            else
                                            {
                                                if (DimensionDataService.IsEndBlockCommand(type))
                                                {
                                                    blockName = null;
                                                }
                                                else
                                                {
                                                    dimensionCmd = command.DimensionCommand;
                                                    if (dimensionCmd != null)
                                                    {
                                                        // Inside a block the block's ID replaces the
                                                        // command's own ID, and an axis letter is appended
                                                        // after a dot. For example, start ID "LOC1" with
                                                        // axis "X" gives "LOC1.X", while a command "D1"
                                                        // outside a block with no axis letter stays "D1".
                                                        // Several entries in one block can therefore share a
                                                        // base name.
                                                        string baseName = (string.IsNullOrEmpty(blockName) ? (command.ID ?? "") : blockName);
                                                        string axisLetter = dimensionCmd.AxisLetter ?? "";
                                                        string name = (string.IsNullOrEmpty(axisLetter) ? baseName : (baseName + "." + axisLetter));
                                                        // Minus is negated so that LowerTolerance carries
                                                        // its sign: a Minus of 0.05 is stored as -0.05. Plus
                                                        // is kept as it is.
                                                        RegularDimensionEntry regularDimensionEntry = new RegularDimensionEntry
                                                        {
                                                            Name = name,
                                                            NominalValue = dimensionCmd.NOMINAL,
                                                            ActualValue = dimensionCmd.Measured,
                                                            UpperTolerance = dimensionCmd.Plus,
                                                            LowerTolerance = -1.0 * dimensionCmd.Minus,
                                                            Deviation = dimensionCmd.Deviation
                                                        };
                                                        list.Add(regularDimensionEntry);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one command is logged as a warning and the loop
                                    // moves to the next index, so an unreadable command drops only
                                    // its own entry.
                                    LogViewerUtil.Log(string.Format("DimensionDataService.GetDimensionsFromActiveProgram: error at command {0}: {1}", i, ex.Message), LogViewerSeverity.Warning);
                                }
                                finally
                                {
                                    // Runs whether reading succeeded or not, releasing the COM
                                    // wrappers fetched in this iteration before the next command
                                    // is fetched.
                                    if (dimensionCmd != null && Marshal.IsComObject(dimensionCmd))
                                    {
                                        Marshal.ReleaseComObject(dimensionCmd);
                                    }
                                    if (command != null && Marshal.IsComObject(command))
                                    {
                                        Marshal.ReleaseComObject(command);
                                    }
                                }
                            }
                            // The collection itself is released only once the loop has finished;
                            // an exception thrown outside the per-command handler skips this
                            // release.
                            if (Marshal.IsComObject(commands)) Marshal.ReleaseComObject(commands);
                            result = list;
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // Anything thrown outside the per-command handler ends the walk, and the entries
                // gathered so far are still returned.
                LogViewerUtil.Log("DimensionDataService.GetDimensionsFromActiveProgram: " + ex2.Message, LogViewerSeverity.Exception);
                result = list;
            }
            return result;
        }

        /// <summary>
        /// Treats a start-position, start-location or read-temperature command as the opening of a
        /// naming block.
        /// </summary>
        private static bool IsStartBlockCommand(OBTYPE cmdType)
        {
            return cmdType == OBTYPE.DIMENSION_TRUE_START_POSITION || cmdType == OBTYPE.DIMENSION_START_LOCATION || cmdType == OBTYPE.READ_TEMPERATURE;
        }

        /// <summary>
        /// Matches the closing counterparts of the three start types, which reset block naming to
        /// the commands' own IDs.
        /// </summary>
        private static bool IsEndBlockCommand(OBTYPE cmdType)
        {
            return cmdType == OBTYPE.DIMENSION_TRUE_END_POSITION || cmdType == OBTYPE.DIMENSION_END_LOCATION || cmdType == OBTYPE.END_READ_TEMPERATURE;
        }
    }
}
