/*
 * Registers a single creation description for the gear report exporter command and builds command
 * instances from it. InitializeCreationInfos registers the description under the command's static
 * creation GUID. DoCreateCommand checks an incoming description against that GUID, and only on a
 * match asks the part program manager for a command ID and constructs the command.
 */
using System;
using CytaVik.Toolkit;
using CytaVik.Toolkit.Command;
using CytaVik.Toolkit.Command.CreationInfo;
using CytaVik.Toolkit.Command.CreationInfo.PCDMIS;
using CytaVik.Toolkit.Managers;

namespace CytaVik.CustomCommands
{
    /// <summary>
    /// Registers and creates the gear report exporter command.
    /// </summary>
    public class GearReportExporterFactory : BaseCommandFactory
    {
        public const string IconName = "GearReportIcon";
        public const string ImageName = "GearReportIcon";

        public GearReportExporterFactory()
        {
        }

        protected override void InitializeCreationInfos()
        {
            ICommandCreationInfo info = new NewCommandCreationInfo(
                GearReportExporter.StaticCreationGUID,
                GearReportExporter.TypeDescriptionStr,
                GearReportExporter.IDPrefixStr,
                GearReportExporter.MenuName,
                IconName,
                ImageName,
                DescendableCommandTypes.None,
                global::GearReportExporter.Properties.Resources.MenuName,
                ColorTreeSections.Other,
                RuleTreeSections.Other,
                null,
                null,
                NewCommandCreationInfoType.Command,
                1u,
                8403u);
            RegisterCreationInfo((IObjectDescription)info);
        }

        public override IToolkitCommand DoCreateCommand(ICommandCreationInfo i_Info, Guid i_InstanceGUID, ICommandManager i_CommandManager)
        {
            // The method returns null for a null description or for any other GUID, so
            // descriptions this factory did not register produce no command.
            IToolkitCommand command = null;
            if (i_Info != null && ((IObjectDescription)i_Info).CreationGUID == GearReportExporter.StaticCreationGUID)
            {
                // The command manager is cast to IToolkitManager to reach the part program
                // manager. The ID is generated first because the command's constructor takes it.
                string commandId = ((IToolkitManager)i_CommandManager).PartProgramManager.GenerateCommandID(i_Info);
                command = new GearReportExporter(i_InstanceGUID, i_CommandManager, commandId);
            }
            return command;
        }
    }
}
