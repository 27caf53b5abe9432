/*
 * Backs a small WPF window that either asks the user for the path of an external executable or
 * launches that program through the owning command and then closes itself. Initialize picks the
 * flow: with no owner or on a new command it shows the path picker, and on F9 execution it checks
 * the license, validates the stored path, looks for a JSON file beside the active part program,
 * launches and closes. The owner's GMTExePath and IsNewCommand are the state shared with the
 * command; the Browse and OK buttons finish whichever flow left the picker open. Closing is always
 * queued on the dispatcher and signalled through WindowClose.
 */
namespace GearReportExporter.Views.MainView
{
    using GearReportExporter.Properties;
    using GearReportExporter;
    using MvvmBase.Base;
    using MvvmBase.Commands;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Threading;
    using CytaVik.CustomCommands;

    /// <summary>
    /// Bound properties raise change notifications only when their value actually changes, so
    /// repeated assignments of the same value cause no UI refresh.
    /// </summary>
    public class MainViewModel : NotifyPropertyViewModel
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// May be null; Initialize and OkButtonClick test for that, while IsDarkTheme relies on its
        /// catch block when it is null.
        /// </summary>
        private readonly GearReportExporter ownerCommand;
        /// <summary>
        /// Used only to queue the close request at Render priority, so it runs after the current
        /// handler has returned.
        /// </summary>
        private readonly Dispatcher dispatcher;
        private string exePathTextBox;
        private string statusText;
        private Visibility pathPanelVisibility;
        private Visibility okButtonVisibility;
        /// <summary>
        /// Raised only by RaiseWindowClose; the view is expected to close the window when it fires.
        /// </summary>
        public event EventHandler WindowClose;
        /// <summary>
        /// Unlike the other properties, this one is stored through the base class's Get/Set helpers
        /// rather than a backing field.
        /// </summary>
        public bool DarkTheme
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public MainViewModel(GearReportExporter command, Dispatcher dispatcher)
        {
            this.ownerCommand = command;
            this.dispatcher = dispatcher;
            BrowseCommand = new RelayCommand( () => this.BrowseButtonClick() );
            OkCommand = new RelayCommand( () => this.OkButtonClick() );
            // Read once here, so a theme change made after construction is not picked up by this
            // view model.
            DarkTheme = IsDarkTheme();
        }

        /// <summary>
        /// Registers one XML settings provider, then initializes and loads the global settings
        /// before reading the Theme key, with Light as the fallback. The provider's folder is
        /// company, product and version names joined as one path. Any exception yields false,
        /// including a null owner command, a failed load, or a theme other than Dark or Light (the
        /// switch throws for those).
        /// </summary>
        public bool IsDarkTheme()
        {
            try
            {
                var providers = new List<Cannoli.UniversalSettings.Interfaces.ISettingsProvider>
                {
                    new Cannoli.UniversalSettings.XmlSettingsProvider
                    {
                        Name = "PCDMISUniversalSettings",
                        Repository = new Cannoli.UniversalSettings.LocalRepository(
                            Path.Combine(
                                ownerCommand.CommandManager.PartProgramManager.CurrentSettings.CompanyName,
                                ownerCommand.CommandManager.PartProgramManager.CurrentSettings.ProductName,
                                ownerCommand.CommandManager.PartProgramManager.CurrentSettings.ProductVersionName),
                            "PCDMISUniversalSettings",
                            "Settings.xml",
                            Cannoli.UniversalSettings.Interfaces.Scope.MachineAndUser)
                    }
                };
                    
                // Providers must be registered before Load, which reads from them.
                Cannoli.UniversalSettings.Settings.Intialize(providers);
                Cannoli.UniversalSettings.Settings.Load();

                var theme = Cannoli.UniversalSettings.Settings.Get<Cannoli.Services.Models.Themes>("PCDMISUniversalSettings", "Theme", Cannoli.Services.Models.Themes.Light);
                return theme switch
                {
                    Cannoli.Services.Models.Themes.Dark => true,
                    Cannoli.Services.Models.Themes.Light => false,
                    _ => throw new ArgumentOutOfRangeException()
                };
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Holds the path the user typed or browsed to; OkButtonClick trims it before use.
        /// </summary>
        public string ExePathTextBox
        {
            get => exePathTextBox;
            set
            {
                if (exePathTextBox != value)
                {
                    exePathTextBox = value;
                    OnPropertyChanged(nameof(ExePathTextBox));
                }
            }
        }

        public string StatusText
        {
            get => statusText;
            set
            {
                if (statusText != value)
                {
                    statusText = value;
                    OnPropertyChanged(nameof(StatusText));
                }
            }
        }

        public Visibility PathPanelVisibility
        {
            get => pathPanelVisibility;
            set
            {
                if (pathPanelVisibility != value)
                {
                    pathPanelVisibility = value;
                    OnPropertyChanged(nameof(PathPanelVisibility));
                }
            }
        }

        public Visibility OkButtonVisibility
        {
            get => okButtonVisibility;
            set
            {
                if (okButtonVisibility != value)
                {
                    okButtonVisibility = value;
                    OnPropertyChanged(nameof(OkButtonVisibility));
                }
            }
        }

        /// <summary>
        /// Both commands are created in the constructor and never replaced.
        /// </summary>
        public IRelayCommand BrowseCommand { get; }
        public IRelayCommand OkCommand { get; }

        /// <summary>
        /// Must be called after construction to put the window into its first state; without a
        /// call, the panels keep their default visibility and no status text is set.
        /// </summary>
        public void Initialize(bool isNewCommand)
        {
            logger.Info("GearMasterLauncherViewModel initializing. IsNewCommand={0}", isNewCommand);

            // Case: OwnerCommand is null.
            // In this case, we just show the path selection so the user can pick a new path and click OK.
            if (ownerCommand == null)
            {
                logger.Info("OwnerCommand is null. Showing path selection.");
                // Without an owner, nothing can be launched or saved; OkButtonClick only echoes
                // the chosen path.
                StatusText = Resources.SelectGearMasterExePath;
                PathPanelVisibility = Visibility.Visible;
                OkButtonVisibility = Visibility.Visible;
                ExePathTextBox = "";
                return;
            }

            if (isNewCommand)
            {
                HandleNewCommandInsertion();
            }
            else
            {
                HandleF9Execution();
            }
        }

        /// <summary>
        /// If a stored path still points to an existing file, the insert completes at once:
        /// IsNewCommand is cleared and the window closes without a launch. Otherwise the empty
        /// picker is shown, and OkButtonClick later stores the path and closes.
        /// </summary>
        private void HandleNewCommandInsertion()
        {
            var existingPath = ownerCommand.GMTExePath;
            if (!string.IsNullOrEmpty(existingPath) && File.Exists(existingPath))
            {
                // Additional command instance — path already known, close silently, no re-launch.
                logger.Info("New command inserting with previous valid path: {0}", existingPath);
                ownerCommand.IsNewCommand = false;
                PathPanelVisibility = Visibility.Collapsed;
                OkButtonVisibility = Visibility.Collapsed;
                StatusText = Resources.CommandInsertedSuccessfully;
                dispatcher.BeginInvoke(DispatcherPriority.Render,
                    new Action(() => { RaiseWindowClose(); }));
                return;
            }
            logger.Info("New command inserting. Showing path selection.");
            StatusText = Resources.SelectGearMasterExePath;
            PathPanelVisibility = Visibility.Visible;
            OkButtonVisibility = Visibility.Visible;
            ExePathTextBox = "";
        }

        /// <summary>
        /// Checks in this order: license checkout, empty path, missing file, then launch. A failed
        /// license closes the window without showing any picker. An empty path shows a blank
        /// picker, while a missing file shows the picker pre-filled with the stale path so it can
        /// be corrected.
        /// </summary>
        private void HandleF9Execution()
        {
            if (!ownerCommand.LicenseCheck.ValidateAndCheckout())
            {
                logger.Info("F9: license validation failed, aborting launch.");
                dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(RaiseWindowClose));
                return;
            }
            var currentPath = ownerCommand.GMTExePath;
            logger.Info("F9 triggered. GMTExePath={0}", currentPath);

            if (string.IsNullOrEmpty(currentPath))
            {
                logger.Info("GMTExePath is empty. Showing path selection.");
                StatusText = Resources.SelectGearMasterExePath;
                PathPanelVisibility = Visibility.Visible;
                OkButtonVisibility = Visibility.Visible;
                ExePathTextBox = "";
                return;
            }

            if (!File.Exists(currentPath))
            {
                logger.Warn("PCDSG exe not found: {0}", currentPath);
                StatusText = Resources.GMTExePathNotSet;
                PathPanelVisibility = Visibility.Visible;
                OkButtonVisibility = Visibility.Visible;
                ExePathTextBox = currentPath;
                return;
            }

            // A null result is passed on as is, and the program is then launched without a config
            // path.
            var commandPrgJsonPath = GetCurrentPrgJsonPath();
            logger.Info(commandPrgJsonPath != null
                ? "JSON config found: {0}"
                : "No JSON config found alongside PRG, launching without parameters.", commandPrgJsonPath);

            PathPanelVisibility = Visibility.Collapsed;
            OkButtonVisibility = Visibility.Collapsed;
            // Status and visibility change before the launch call, so the queued close runs only
            // after LaunchGearMaster returns.
            StatusText = Resources.GearMasterLaunching;
            ownerCommand.LaunchGearMaster(commandPrgJsonPath);
            dispatcher.BeginInvoke(DispatcherPriority.Render,
                new Action(() => { RaiseWindowClose(); }));
        }

        /// <summary>
        /// Asks the running PC-DMIS instance through COM for its active part program and derives a
        /// sibling JSON path from it. For example, Progs\Part1.prg gives Progs\Part1.json. Returns
        /// null when there is no active program, the name is empty, the JSON file is absent, or any
        /// COM or path call throws.
        /// </summary>
        private string GetCurrentPrgJsonPath()
        {
            try
            {
                // Late binding through dynamic means member names are resolved only at run time; a
                // missing object or member ends in the catch block.
                dynamic app = Marshal.GetActiveObject("PCDLRN.Application");
                var partProgram = app.ActivePartProgram;

                if (partProgram == null)
                    return null;

                string prgFullName = partProgram.FullName;

                if (string.IsNullOrEmpty(prgFullName))
                    return null;

                var prgJsonFullname = Path.Combine(
                    Path.GetDirectoryName(prgFullName),
                    Path.GetFileNameWithoutExtension(prgFullName) + ".json"
                );

                logger.Info("Looking for JSON config at: {0}", prgJsonFullname);
                return File.Exists(prgJsonFullname) ? prgJsonFullname : null;
            }
            catch (Exception ex)
            {
                logger.Warn("Could not get PRG path from PC-DMIS: {0}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A cancelled dialog leaves the text box unchanged. A chosen file replaces the text and
        /// resets the status to the prompt, clearing any earlier error.
        /// </summary>
        private void BrowseButtonClick()
        {
            var dlg = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Executable files (*.exe)|*.exe|All files (*.*)|*.*",
                Title = Resources.SelectGearMasterExe,
            };

            var result = dlg.ShowDialog();

            if (result == true)
            {
                ExePathTextBox = dlg.FileName;
                StatusText = Resources.SelectGearMasterExePath;
            }
        }

        /// <summary>
        /// Trims and validates the typed path, then handles three cases: with no owner it only
        /// reports the path, for a new command it stores the path and closes, and otherwise it
        /// stores the path and launches as the F9 flow does.
        /// </summary>
        private void OkButtonClick()
        {
            var selectedPath = ExePathTextBox?.Trim();
            if (string.IsNullOrEmpty(selectedPath) || !File.Exists(selectedPath))
            {
                // The rejected input follows the error on a new line; for blank input that line is
                // empty.
                StatusText = $"{Resources.GMTExePathNotSet}\n{selectedPath}";
                return;
            }

            // Null owner: show the selected path only, no launch.
            if (ownerCommand == null)
            {
                StatusText = $"Selected path: {selectedPath}\n(No owner command context)";
                logger.Info("OK button clicked with null ownerCommand. Selected path: {0}", selectedPath);
                return;
            }

            // New command: close silently, no re-launch.
            ownerCommand.GMTExePath = selectedPath;
            logger.Info("GMTExePath set to: {0}", selectedPath);

            if (ownerCommand.IsNewCommand)
            {
                // Cleared here, as in HandleNewCommandInsertion, so the command no longer counts
                // as new once a path has been accepted.
                ownerCommand.IsNewCommand = false;
                logger.Info("New command inserted. Closing without launching GearMaster.");
                dispatcher.BeginInvoke(DispatcherPriority.Render,
                    new Action(RaiseWindowClose));
                return;
            }

            var commandPrgJsonPath = GetCurrentPrgJsonPath();
            logger.Info(commandPrgJsonPath != null
                ? "JSON config found: {0}"
                : "No JSON config found alongside PRG, launching without parameters.", commandPrgJsonPath);

            PathPanelVisibility = Visibility.Collapsed;
            OkButtonVisibility = Visibility.Collapsed;
            StatusText = Resources.GearMasterLaunching;
            ownerCommand.LaunchGearMaster(commandPrgJsonPath);
            dispatcher.BeginInvoke(DispatcherPriority.Render,
                new Action(() => { RaiseWindowClose(); }));
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaiseWindowClose()
        {
            WindowClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
