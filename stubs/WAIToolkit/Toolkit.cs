// Stand-in of the measuring host's add-in toolkit (CytaVik.Toolkit.*). The real toolkit ships with
// the host and can't be had; this holds only the members the GearReportExporter command calls.
using System;
using System.Collections.Generic;
using System.Windows;
using CytaVik.Toolkit.Command;
using CytaVik.Toolkit.Command.CommandData;
using CytaVik.Toolkit.Command.CreationInfo;
using CytaVik.Toolkit.Managers;

namespace CytaVik.Toolkit
{
    /// <summary>
    /// Anything the host registers by its creation GUID.
    /// </summary>
    public interface IObjectDescription
    {
        Guid CreationGUID { get; }
    }

    public class ToolkitFactory
    {
        private static readonly ToolkitFactory instance = new ToolkitFactory();

        public static ToolkitFactory GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// A new, empty data entry under the given key.
        /// </summary>
        public IMetaData CreateIMetaData(string name)
        {
            return new MetaData(name);
        }

        private class MetaData : IMetaData
        {
            public MetaData(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public object Value { get; set; }
        }
    }
}

namespace CytaVik.Toolkit.Command
{
    public interface IToolkitCommand
    {
    }

    public interface ICommandManager
    {
    }

    public interface IExecute
    {
        void DoBeforeExecute();

        void DoAfterExecute();
    }

    /// <summary>
    /// Registers its creation infos when constructed and creates commands for them.
    /// </summary>
    public abstract class BaseCommandFactory
    {
        private readonly List<IObjectDescription> creationInfos = new List<IObjectDescription>();

        protected BaseCommandFactory()
        {
            InitializeCreationInfos();
        }

        /// <summary>
        /// The command types this factory registered; the host offers them in its menus.
        /// </summary>
        public IList<IObjectDescription> CreationInfos
        {
            get { return creationInfos; }
        }

        protected abstract void InitializeCreationInfos();

        protected void RegisterCreationInfo(IObjectDescription info)
        {
            creationInfos.Add(info);
        }

        public abstract IToolkitCommand DoCreateCommand(ICommandCreationInfo i_Info, Guid i_InstanceGUID, ICommandManager i_CommandManager);
    }
}

namespace CytaVik.Toolkit.Command.CommandData
{
    /// <summary>
    /// One named data entry of a command; the host saves it with the part program.
    /// </summary>
    public interface IMetaData
    {
        string Name { get; }

        object Value { get; set; }
    }
}

namespace CytaVik.Toolkit.Command.CreationInfo
{
    public interface ICommandCreationInfo
    {
        string IDPrefix { get; }
    }

    public enum DescendableCommandTypes
    {
        None
    }

    public enum ColorTreeSections
    {
        Other
    }

    public enum RuleTreeSections
    {
        Other
    }

    public enum NewCommandCreationInfoType
    {
        Command
    }
}

namespace CytaVik.Toolkit.Command.CreationInfo.PCDMIS
{
    public class NewCommandCreationInfo : ICommandCreationInfo, IObjectDescription
    {
        public NewCommandCreationInfo(Guid creationGuid, string typeDescription, string idPrefix, string menuName,
            string iconName, string imageName, DescendableCommandTypes descendableTypes, string displayName,
            ColorTreeSections colorSection, RuleTreeSections ruleSection, object parentTypes, object childTypes,
            NewCommandCreationInfoType infoType, uint version, uint hostVersion)
        {
            CreationGUID = creationGuid;
            IDPrefix = idPrefix;
        }

        public Guid CreationGUID { get; }

        public string IDPrefix { get; }
    }
}

namespace CytaVik.Toolkit.Command.Optional
{
    /// <summary>
    /// The dialog a command shows when it is inserted or edited.
    /// </summary>
    public class WPFToolkitForm : Window
    {
        public bool FormAccepted { get; set; }
    }

    public interface IWPFDialog
    {
        WPFToolkitForm Dialog { get; }
    }

    public interface ICommandDialogUsesCannoli
    {
    }
}

namespace CytaVik.Toolkit.Editors
{
    public interface IViewerCommand
    {
    }
}

namespace CytaVik.Toolkit.Editors.Templates
{
    public interface ICommandTemplate
    {
        string Template { get; }
    }
}

namespace CytaVik.Toolkit.Features
{
    /// <summary>
    /// Base of a custom command: its data entries by key and its internal commands.
    /// </summary>
    public abstract class Feature : IToolkitCommand
    {
        private readonly Dictionary<string, IMetaData> data = new Dictionary<string, IMetaData>();
        private readonly List<IToolkitCommand> internalCommands = new List<IToolkitCommand>();
        private readonly ICommandManager commandManager;

        protected Feature(Guid creationGuid, Guid instanceGuid, ICommandManager manager, string id)
        {
            commandManager = manager;
            InitializeData();
        }

        public IToolkitManager CommandManager
        {
            get { return commandManager as IToolkitManager; }
        }

        /// <summary>
        /// The value under the key, or null when there is none.
        /// </summary>
        public object Get(string key)
        {
            IMetaData entry;
            return data.TryGetValue(key, out entry) ? entry.Value : null;
        }

        public void Set(string key, object value)
        {
            IMetaData entry;
            if (!data.TryGetValue(key, out entry))
            {
                entry = ToolkitFactory.GetInstance().CreateIMetaData(key);
                data[key] = entry;
            }
            entry.Value = value;
        }

        public void Add(string path, IMetaData entry)
        {
            data[entry.Name] = entry;
        }

        public void ClearAllInternalCommands()
        {
            GetInternalCommands().Clear();
        }

        public virtual List<IToolkitCommand> GetInternalCommands(bool UIContext = false)
        {
            return internalCommands;
        }

        public virtual void DoBeforeSerialization()
        {
        }

        public virtual void DoAfterSerialization()
        {
        }

        public virtual void DoAfterDeserialization()
        {
        }

        protected virtual void InitializeData()
        {
        }
    }
}

namespace CytaVik.Toolkit.Managers
{
    public interface IToolkitManager : ICommandManager
    {
        PartProgramManager PartProgramManager { get; }
    }

    public class ProductSettings
    {
        public string CompanyName { get; set; }

        public string ProductName { get; set; }

        public string ProductVersionName { get; set; }
    }

    public class PartProgramManager
    {
        private int lastNumber;

        public PartProgramManager(ProductSettings settings)
        {
            CurrentSettings = settings;
        }

        public ProductSettings CurrentSettings { get; }

        /// <summary>
        /// The next ID in the program's series for the command type, e.g. "GearReportExporter_1".
        /// </summary>
        public string GenerateCommandID(ICommandCreationInfo info)
        {
            lastNumber++;
            return info.IDPrefix + lastNumber;
        }
    }
}
