/*
 * Gathers profile, lead, pitch, reference-point and dimension results from a running part program
 * into a GearDataModel read from the JSON file beside that program, and exports a report when the
 * run ends normally. DoAfterExecute passes a license check, resets the model and hooks the part
 * program's two execution events. Each executed command then goes through OuputDataToJson, which
 * loads the model on first use, dispatches on substrings of the command ID and then records any
 * dimension. Updates are serialized at once and written by chained background writes. The end
 * handler unhooks both events and builds the report from the JSON on disk.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using CytaVik.Toolkit;
using CytaVik.Toolkit.Command;
using CytaVik.Toolkit.Command.CommandData;
using CytaVik.Toolkit.Features;
using CytaVik.Toolkit.Command.Optional;
using CytaVik.Toolkit.Editors;
using CytaVik.Toolkit.Editors.Templates;
using PCDLRN;
using System.Collections.Concurrent;
using System.Threading;
using NLog;
using System.Reflection;
using GearUtilities;
using CommonUtils.Enums;

namespace CytaVik.CustomCommands
{
  /// <summary>
  /// 自定义命令
  /// </summary>
  public class GearReportExporter : Feature, IExecute, IWPFDialog, ICommandTemplate,
    IViewerCommand, ICommandDialogUsesCannoli
  {
    /// <summary>
    /// Shared NLog logger for every instance; InitializeNLog, called first in the constructor,
    /// loads NLog.config next to the assembly if no configuration is set yet.
    /// </summary>
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Type identity GUID passed to the Feature base constructor and returned by
    /// StaticCreationGUID; all instances share it, while each instance gets its own instanceGuid.
    /// </summary>
    private static System.Guid m_StaticCreationGUID = new System.Guid("18ACEF7D-BA65-4944-A8E9-3CB8BD726856");
    /// <summary>
    /// Created once in the constructor with this instance and handed out through Dialog.
    /// </summary>
    private readonly global::GearReportExporter.Views.MainView.MainView dialog;
    /// <summary>
    /// Wraps the license service built in the constructor; DoAfterExecute asks it to validate and
    /// check out a license before any data collection is hooked up.
    /// </summary>
    private readonly global::GearReportExporter.LicenseCheckService _licenseCheckService;
    /// <summary>
    /// Model of the JSON file for the current run. Null means not loaded: DoAfterExecute sets it to
    /// null, and OuputDataToJson calls InitializeDataModel while it stays null, so the file is read
    /// at the first executed command of each run.
    /// </summary>
    private GearMaster.Models.GearDataModel _gearData { get; set; }
    /// <summary>
    /// Full path of the JSON file that has the part program's directory and base name; set by
    /// InitializeDataModel and used by every save and by GeneratePdfReport.
    /// </summary>
    private string _partProgramSetPath { get; set; }
    /// <summary>
    /// Chosen in InitializeDataModel and written as text into every hit of profile and lead scans.
    /// </summary>
    private double _proHelixProbeDiameter { get; set; }
    /// <summary>
    /// Chosen in InitializeDataModel: the horizontal probe diameter when PitchMultiProbe is set,
    /// the vertical one otherwise.
    /// </summary>
    private double _pitchProbeDiameter { get; set; }
    /// <summary>
    /// Chosen in InitializeDataModel and stored as the diameter of each reference point read by
    /// ReadReferencePoint.
    /// </summary>
    private double _referenceProbeDiameter { get; set; }
    /// <summary>
    /// Internal command list, created on first access by GetInternalCommands or CommandsContainer;
    /// both return this same list.
    /// </summary>
    private List<IToolkitCommand> m_CmdsContainer = null;
    /// <summary>
    /// Target file of FlushLogQueue; set by InitDebugLog, and while it is null or empty queued
    /// entries are kept rather than written.
    /// </summary>
    private string _debugLogPath;
    /// <summary>
    /// Thread-safe queue so EnqueueLog can add entries from any thread while the timer thread
    /// drains them.
    /// </summary>
    private readonly ConcurrentQueue<string> _logQueue = new ConcurrentQueue<string>();
    /// <summary>
    /// Timer that calls FlushLogQueue every 500 ms between StartLogFlusher and StopLogFlusher.
    /// </summary>
    private System.Threading.Timer _flushTimer;
    /// <summary>
    /// Guards reading and replacing _saveTask so concurrent saves chain one after another instead
    /// of onto the same predecessor.
    /// </summary>
    private readonly object _saveLock = new object();
    /// <summary>
    /// Tail of the chain of pending JSON writes; it starts as an already completed task so the
    /// first queued write can begin at once.
    /// </summary>
    private System.Threading.Tasks.Task _saveTask = System.Threading.Tasks.Task.FromResult(0);
    /// <summary>
    /// Host application object, fetched in DoAfterExecute or lazily by InitializeDataModel.
    /// </summary>
    private PCDLRN.Application _pcdmisApp;
    /// <summary>
    /// Part program whose events are hooked in DoAfterExecute; the end handler unhooks from this
    /// same object, so it must not be replaced while a run is in progress.
    /// </summary>
    private PCDLRN.PartProgram _activePartProgram;
    /// <summary>
    /// Set from the JSON Unit value: exactly "MM" gives Units.MM, any other value gives Units.INCH.
    /// </summary>
    private Units _units { get; set; } = Units.MM;
    /// <summary>
    /// True for a command created now; DoAfterDeserialization sets it to false for a command loaded
    /// from a saved program.
    /// </summary>
    public bool IsNewCommand { get; set; } = true;
    /// <summary>
    /// Set when a command whose ID contains "GRPPITCH" executes and cleared by the next executed
    /// group end, which is what triggers pitch collection.
    /// </summary>
    private bool _pitchStart = false;
    /// <summary>
    /// ID of the most recent marked dimension-start or temperature-read command, used as the base
    /// name of dimension entries until the matching end command clears it.
    /// </summary>
    private string _lastDimensionId = null;
    private int _minusShowNegative = 0;

    /// <summary>
    /// Order matters: NLog is configured before the first log line, and the license wrapper is
    /// assigned before the dialog is built, which receives this instance, so LicenseCheck is
    /// already set when the view is constructed.
    /// </summary>
    public GearReportExporter(Guid instanceGuid, ICommandManager manager, string id)
      : base(m_StaticCreationGUID, instanceGuid, manager, id)
    {
      InitializeNLog();
      logger.Info(
        "Constructor called. InstanceGuid={0}, Id={1}",
        instanceGuid,
        id);

      // ライセンスサービスを初期化
      CommonUtils.License.LicenseService licenseService = null;
      // A failure here is only logged. If the constructor throws, LicenseCheckService gets null;
      // if Initialize throws, it gets an instance whose Initialize call did not complete. Either
      // way the command is still created.
      try
      {
        licenseService = new CommonUtils.License.LicenseService();
        licenseService.Initialize();
      }
      catch (Exception ex)
      {
        logger.Error("GearReportExporter.Constructor: Failed to initialize license service - {0}", ex.Message);
      }
      _licenseCheckService = new global::GearReportExporter.LicenseCheckService(licenseService);

      dialog = new global::GearReportExporter.Views.MainView.MainView(this);
    }

    /// <summary>
    /// Loads NLog.config from the folder of the executing assembly, but only when no configuration
    /// is active yet, so later instances and an already configured host are left alone. If the file
    /// does not exist, nothing is changed.
    /// </summary>
    private static void InitializeNLog()
    {
      if (LogManager.Configuration != null)
        return;

      string assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
      string configPath = Path.Combine(assemblyDir, "NLog.config");
      if (File.Exists(configPath))
      {
        LogManager.Configuration = new NLog.Config.XmlLoggingConfiguration(configPath);
      }
    }

    #region PCDMIS Required Properties

    /// <summary>
    /// Returns the shared internal command list, creating it on first call; the UIContext flag does
    /// not change the result.
    /// </summary>
    public override List<IToolkitCommand> GetInternalCommands(bool UIContext = false)
    {
      if (m_CmdsContainer == null)
        m_CmdsContainer = new List<IToolkitCommand>();
      return m_CmdsContainer;
    }

    /// <summary>
    /// The internal commands are cleared before the base class serializes this command.
    /// </summary>
    public override void DoBeforeSerialization()
    {
      this.ClearAllInternalCommands();
      base.DoBeforeSerialization();
    }

    public override void DoAfterDeserialization()
    {
      base.DoAfterDeserialization();
      // Marks the command as loaded rather than newly inserted.
      IsNewCommand = false;

      // xml配置中可能将TypeDescription配置为空
      string des = this.Get("TypeDescription") as string;
      // Only an empty string is replaced with the resource description; a missing (null) value is
      // left as it is.
      if (des != null && des.Length == 0)
        this.Set("TypeDescription", global::GearReportExporter.Properties.Resources.GearReportExporterDescription);
    }

    public override void DoAfterSerialization()
    {
      base.DoAfterSerialization();
    }

    /// <summary>
    /// Runs the base setup, sets the type description and adds the metadata entry for
    /// GMTExePathKey, which the GMTExePath property reads and writes.
    /// </summary>
    protected override void InitializeData()
    {
      base.InitializeData();
      this.Set("TypeDescription", global::GearReportExporter.Properties.Resources.GearReportExporterDescription);
      this.Add("", ToolkitFactory.GetInstance().CreateIMetaData(GMTExePathKey));
    }

    #endregion PCDMIS Required Properties

    #region PCDMIS Required Static Properties

    /// <summary>
    /// These static members expose the type GUID and the resource strings for description, ID
    /// prefix and menu name without needing an instance.
    /// </summary>
    public static System.Guid StaticCreationGUID
    {
      get { return m_StaticCreationGUID; }
    }

    public static string TypeDescriptionStr
    {
      get { return global::GearReportExporter.Properties.Resources.GearReportExporterDescription; }
    }

    public static string IDPrefixStr
    {
      get { return global::GearReportExporter.Properties.Resources.GearReportExporterCommandIDPrefix; }
    }

    public static string MenuName
    {
      get { return global::GearReportExporter.Properties.Resources.GearReportExporterMenuName; }
    }

    #endregion PCDMIS Required Static Properties

    #region Public Properties

    /// <summary>
    /// Same lazily created list that GetInternalCommands returns.
    /// </summary>
    public List<IToolkitCommand> CommandsContainer
    {
      get { return m_CmdsContainer ?? (m_CmdsContainer = new List<IToolkitCommand>()); }
    }

    /// <summary>
    /// Key of the metadata entry holding the executable path that LaunchGearMaster starts.
    /// </summary>
    public const string GMTExePathKey = "GMTExePath";
    public string GMTExePath
    {
      get { return (string)this.Get(GMTExePathKey); }
      set { this.Set(GMTExePathKey, value); }
    }

    public global::GearReportExporter.LicenseCheckService LicenseCheck
    {
      get { return _licenseCheckService; }
    }

    public WPFToolkitForm Dialog
    {
      get { return dialog; }
    }

    /// <summary>
    /// Fixed template file name returned for the command template.
    /// </summary>
    public string Template
    {
      get { return "GearReport.xml"; }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Nothing is prepared before execution; all work is set up in DoAfterExecute and done in the
    /// event handlers.
    /// </summary>
    public void DoBeforeExecute()
    {
    }

    #region DoAfterExecute - Methods

    /// <summary>
    /// Called by the part program for each executed command while hooked. Any exception from
    /// collecting data is caught and logged here so it does not leave this handler; that command's
    /// data is simply left incomplete.
    /// </summary>
    private void ActivePartProgram_OnObjectExecuted(PCDLRN.Command Command)
    {
      try
      {
        OuputDataToJson(Command);
      }
      catch (Exception ex)
      {
        logger.Warn(("OnObjectExecuted ERROR: " + ex.Message + ", LogViewerSeverity.Error"), CommonUtils.LogViewer.LogViewerSeverity.Error);
      }
    }

    /// <summary>
    /// 部品プログラムの JSON を読み込み、GearReportPipeline でレポートデータを作成し、
    /// 設定済みのフォーマット（PDF と/または CSV）で出力する。
    /// </summary>
    private void GeneratePdfReport()
    {
      try
      {
        // Reads the model back from the file rather than from _gearData; without a path or file
        // there is nothing to report.
        if (string.IsNullOrEmpty(_partProgramSetPath) || !File.Exists(_partProgramSetPath))
        {
          logger.Warn("GeneratePdfReport: JSON file not found at '{0}', skipping.", _partProgramSetPath);
          return;
        }

        string json = File.ReadAllText(_partProgramSetPath);
        GearMaster.Models.GearDataModel set = Newtonsoft.Json.JsonConvert.DeserializeObject<GearMaster.Models.GearDataModel>(json);

        // Unknown-gear mode needs both GearType equal to "Unknown" ignoring case and a non-null
        // UnknownGearParameter. Example: GearType "unknown" with UnknownGearParameter null counts
        // as a normal gear, so Parameter and gearFeatures are still required.
        bool isUnknown = string.Equals(set?.GearType, "Unknown", StringComparison.OrdinalIgnoreCase)
                         && set?.UnknownGearParameter != null;
        if (!isUnknown && set?.Parameter == null)
        {
          logger.Warn("GeneratePdfReport: GearDataModel.Parameter is null, skipping.");
          return;
        }
        // set cannot be null here: a null set makes isUnknown false and set?.Parameter null, so
        // the check above has already returned.
        if (!isUnknown && (set.gearFeatures == null || set.gearFeatures.Count == 0))
        {
          logger.Warn("GeneratePdfReport: No gearFeatures in JSON, skipping.");
          return;
        }

        // An unknown gear may reach this point with gearFeatures null, so the count falls back to
        // 0.
        int featureCount = set.gearFeatures?.Count ?? 0;
        logger.Info(
          "GeneratePdfReport: Starting pipeline with {0} features from '{1}' (IsUnknownGear={2})",
          featureCount,
          Path.GetFileName(_partProgramSetPath),
          isUnknown);

        // 1. GearMaster モデル -> GearReportExportData
        CommonUtils.ExportReport.GearReportExportData reportData =
          GearMeasurement.Evaluation.Reporting.GearReportPipeline.BuildFromGearData(set, null);

        // Stops before any directory or file work when the pipeline produced nothing
        // HasAnyRenderablePage accepts.
        if (!HasAnyRenderablePage(reportData))
        {
          logger.Warn("GeneratePdfReport: pipeline produced no renderable pages (no profile/helix/pitch/summary/regular-dimensions data). Skipping PDF export for '{0}'.", Path.GetFileName(_partProgramSetPath));
          return;
        }

        // 2. 出力ディレクトリとファイル名
        string reportDir = set.MeasurementConfig?.ReportPath;
        // The configured ReportPath is used only if it already exists; an empty or missing one
        // falls back to the JSON file's directory, which is created below if it does not exist.
        if (string.IsNullOrEmpty(reportDir) || !Directory.Exists(reportDir))
          reportDir = Path.GetDirectoryName(_partProgramSetPath);
        if (!Directory.Exists(reportDir))
          Directory.CreateDirectory(reportDir);

        string reportName = set.MeasurementConfig?.ReportName;
        // ReportName falls back to the JSON file's base name, e.g. Gear1.json gives "Gear1".
        if (string.IsNullOrEmpty(reportName))
          reportName = Path.GetFileNameWithoutExtension(_partProgramSetPath);
        // Minute resolution: two exports of the same report name within one minute get the same
        // file name. Example: ReportName "Gear1" exported at 14:05 gives "Gear1_<yyyyMMdd>_1405".
        string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmm");
        string fileName = reportName + "_" + timestamp;

        // 3. 設定済みフォーマットで出力
        CommonUtils.ExportReport.ExportFormat exportFormat =
          GearMaster.Services.CommonSettingsService.GetExportFormats();

        // Unknown gear is exported as PDF only.
        if (reportData.IsUnknownGear)
        {
          // Overrides whatever formats the common settings returned.
          exportFormat = CommonUtils.ExportReport.ExportFormat.Pdf;
        }

        // The language also comes from the common settings, and OpenAfterExport is requested for
        // every export.
        var exportOptions = new CommonUtils.ExportReport.ExportOptions
        {
          Language = GearMaster.Services.CommonSettingsService.GetLanguage(),
          Formats = exportFormat,
          OutputDirectory = reportDir,
          FileName = fileName,
          OpenAfterExport = true
        };

        // The deserialized model is passed along with the report data and options.
        CommonUtils.ExportReport.GearReportExporter.Export(reportData, exportOptions, set);

        // This path is only composed for the log line; it is built from the file name whatever
        // formats were chosen.
        string pdfPath = Path.Combine(reportDir, fileName + ".pdf");
        logger.Info("GeneratePdfReport: PDF exported to '{0}', Formats={1}", pdfPath, exportFormat);
      }
      catch (Exception ex)
      {
        // Errors go to both the NLog log and the log viewer and are not rethrown, since this runs
        // inside the end-of-execution handler.
        logger.Error(ex, "GeneratePdfReport failed: {0}", ex.Message);
        CommonUtils.LogViewer.LogViewerUtil.Log("GeneratePdfReport failed: " + ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
      }
    }

    /// <summary>
    /// Checks in order and returns true at the first kind of page that has content: an unknown gear
    /// counts by itself; profile or helix lists need at least one item; pitch needs non-null
    /// Characteristics and HasPlausibleCharacteristics; summary and regular-dimension data count
    /// only when their Show flag is set. Example: empty ProfileData, null HelixData, no PitchResult
    /// and ShowSummaryPage false with three SummaryData items gives false.
    /// </summary>
    private static bool HasAnyRenderablePage(CommonUtils.ExportReport.GearReportExportData data)
    {
      if (data == null) return false;
      if (data.IsUnknownGear) return true;
      if (data.ProfileData is { Count: > 0 }) return true;
      if (data.HelixData is { Count: > 0 }) return true;
      if (data.PitchResult?.Characteristics != null && data.PitchResult.HasPlausibleCharacteristics()) return true;
      if (data.ShowSummaryPage && data.SummaryData is { Count: > 0 }) return true;
      if (data.ShowRegularDimensionPage && data.RegularDimensionData is { Count: > 0 }) return true;
      return false;
    }

    /// <summary>
    /// Entry point after the command executes: a failed license check ends here without hooking
    /// anything; otherwise the model is reset and both execution events are hooked so data is
    /// collected for the rest of the run.
    /// </summary>
    public void DoAfterExecute()
    {
      logger.Info("DoAfterExecute called.");

      // 認証チェック
      if (!_licenseCheckService.ValidateAndCheckout())
      {
        logger.Info("DoAfterExecute: license validation failed, skipping execution.");
        return;
      }

      // Each run is a fresh session: the JSON is read again at the first executed command, every
      // later command is collected into it, and the report is exported when the program ends.
      _gearData = null;
      // The application and active part program are fetched fresh for each run.
      _pcdmisApp = GearMaster.Services.PCService.GetPCService(true).PcApp;
      _activePartProgram = _pcdmisApp.ActivePartProgram;
      // Handlers added here are removed only in ActivePartProgram_OnEndExecution.
      _activePartProgram.OnObjectExecuted += ActivePartProgram_OnObjectExecuted;
      _activePartProgram.OnEndExecution += ActivePartProgram_OnEndExecution;
    }

    /// <summary>
    /// Unhooks both handlers first, so the next run's DoAfterExecute starts from a single
    /// subscription, then exports only for a normal end.
    /// </summary>
    private void ActivePartProgram_OnEndExecution(int TerminationType)
    {
      _activePartProgram.OnObjectExecuted -= ActivePartProgram_OnObjectExecuted;
      _activePartProgram.OnEndExecution -= ActivePartProgram_OnEndExecution;
      // Only a normal end (1) is reported; a cancelled run, e.g. after a failed alignment, is not.
      if (TerminationType == 1)
        GeneratePdfReport();
    }

    /// <summary>
    /// Puts GearReport_Debug.txt next to the active part program; without a part program path, or
    /// if getting it throws, the file goes to the application's base directory.
    /// </summary>
    private void InitDebugLog()
    {
      try
      {
        PCDLRN.Application app = GearMaster.Services.PCService.GetPCService(true).PcApp;
        string partFilePath = app.ActivePartProgram?.FullName;
        if (!string.IsNullOrEmpty(partFilePath))
        {
          string dir = Path.GetDirectoryName(partFilePath);
          _debugLogPath = Path.Combine(dir, "GearReport_Debug.txt");
        }
        else
        {
          _debugLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GearReport_Debug.txt");
        }
      }
      catch
      {
        _debugLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GearReport_Debug.txt");
      }
    }

    /// <summary>
    /// The timestamp is taken when the entry is queued, with milliseconds, so entries written later
    /// in a batch keep their own times.
    /// </summary>
    private void EnqueueLog(string message)
    {
      string logEntry = string.Format("[{0:yyyy-MM-dd HH:mm:ss.fff}] {1}", DateTime.Now, message);
      _logQueue.Enqueue(logEntry);
    }

    /// <summary>
    /// Disposing the previous timer first keeps a single flusher; the new one calls FlushLogQueue
    /// on a pool thread after 500 ms and every 500 ms after that.
    /// </summary>
    private void StartLogFlusher()
    {
      _flushTimer?.Dispose();
      _flushTimer = new System.Threading.Timer(FlushLogQueue, null, 500, 500);
    }

    /// <summary>
    /// Stops periodic flushing; entries still in the queue are not written by this call.
    /// </summary>
    private void StopLogFlusher()
    {
      _flushTimer?.Dispose();
      _flushTimer = null;
    }

    /// <summary>
    /// Drains every entry present into one StringBuilder and writes them with a single append.
    /// Nothing happens while no path is set or the queue is empty, and any exception during the
    /// write is swallowed so it does not escape the timer callback.
    /// </summary>
    private void FlushLogQueue(object state)
    {
      if (string.IsNullOrEmpty(_debugLogPath) || _logQueue.IsEmpty)
        return;
      try
      {
        var sb = new StringBuilder();
        while (_logQueue.TryDequeue(out string entry))
        {
          sb.AppendLine(entry);
        }
        if (sb.Length > 0)
        {
          // AppendAllText creates the file if needed and otherwise adds to its end, so the file
          // grows across flushes and runs.
          File.AppendAllText(_debugLogPath, sb.ToString());
        }
      }
      catch
      {
        // コールバック内での例外を無視
      }
    }

    /// <summary>
    /// Starts the executable stored in GMTExePath. An empty path returns quietly; a path to a
    /// missing file shows a warning box with the path appended to the resource text; a JSON path is
    /// passed only when it is non-empty and the file exists; any start failure is logged and shown
    /// in an error box.
    /// </summary>
    public void LaunchGearMaster(string jsonConfigPath = null)
    {
      logger.Info("LaunchGearMaster called. jsonConfigPath={0}", jsonConfigPath ?? "(none)");

      try
      {
        string exePath = this.GMTExePath;
        if (string.IsNullOrEmpty(exePath))
        {
          logger.Info("GMTExePath is empty, skipping launch.");
          return;
        }

        if (!File.Exists(exePath))
        {
          logger.Warn("PCDSG exe not found: {0}", exePath);
          MessageBox.Show(
            global::GearReportExporter.Properties.Resources.GMTExePathNotSet + exePath,
            global::GearReportExporter.Properties.Resources.GearReportExporterDescription,
            MessageBoxButton.OK,
            MessageBoxImage.Warning);
          return;
        }

        var psi = new System.Diagnostics.ProcessStartInfo(exePath);
        if (!string.IsNullOrEmpty(jsonConfigPath) && File.Exists(jsonConfigPath))
        {
          // Quoted so a path containing spaces arrives as one argument.
          psi.Arguments = "\"" + jsonConfigPath + "\"";
          logger.Info("Launching PCDSG with JSON arg: {0}", jsonConfigPath);
        }
        else
        {
          logger.Info("Launching PCDSG without parameters.");
        }
        // Process.Start returns without waiting for the started program to exit.
        System.Diagnostics.Process.Start(psi);
        logger.Info("PCDSG.exe started successfully.");
      }
      catch (Exception ex)
      {
        logger.Error(ex, "Error launching PCDSG");
        MessageBox.Show(
          ex.Message,
          global::GearReportExporter.Properties.Resources.GearReportExporterDescription,
          MessageBoxButton.OK,
          MessageBoxImage.Error);
      }
    }

    /// <summary>
    /// Always true for this command.
    /// </summary>
    public bool IsUniqueIDsOfInternalCommands
    {
      get { return true; }
    }

    /// <summary>
    /// Loads the JSON only while _gearData is null. With no active part program, or no JSON file
    /// beside it, it returns with _gearData still null, so the next executed command tries again.
    /// </summary>
    private void InitializeDataModel()
    {
      try
      {
        if (_pcdmisApp == null)
        {
          _pcdmisApp = GearMaster.Services.PCService.GetPCService(true).PcApp;
        }
        if (_gearData == null)
        {
          if (_pcdmisApp.ActivePartProgram != null)
          {
            string _jsonExtension = ".json";
            string _dirPath = Path.GetDirectoryName(_pcdmisApp.ActivePartProgram.FullName);
            string _nameNoExt = Path.GetFileNameWithoutExtension(_pcdmisApp.ActivePartProgram.FullName);
            // Example: a part program Parts\Gear1.prg gives Parts\Gear1.json.
            _partProgramSetPath = Path.Combine(_dirPath, _nameNoExt + _jsonExtension);

            if (System.IO.File.Exists(_partProgramSetPath))
            {
              string str = System.IO.File.ReadAllText(_partProgramSetPath);
              var gearData = Newtonsoft.Json.JsonConvert.DeserializeObject<GearMaster.Models.GearDataModel>(str);
              // _gearData is assigned before the steps below; if one of them throws, the partly
              // prepared model is kept and not reloaded on the next command.
              _gearData = gearData;
              // EnsureInitialized and LoadGearP run before any MeasurementConfig value is read.
              _gearData.EnsureInitialized();
              _gearData.LoadGearP();
              _units = _gearData.Unit == "MM" ? Units.MM : Units.INCH;
              // Profile and lead scans use the horizontal probe diameter when ProHelixMultiProbe
              // is set and the vertical one otherwise; the pitch diameter is chosen the same way
              // from PitchMultiProbe.
              if (_gearData.MeasurementConfig.ProHelixMultiProbe.Value)
              {
                _proHelixProbeDiameter = _gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
              }
              else
              {
                _proHelixProbeDiameter = _gearData.MeasurementConfig.VerticalProbeDiameter.Value;
              }
              if (_gearData.MeasurementConfig.PitchMultiProbe.Value)
              {
                _pitchProbeDiameter = _gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
              }
              else
              {
                _pitchProbeDiameter = _gearData.MeasurementConfig.VerticalProbeDiameter.Value;
              }
              // ReferenceToothProbeNumber 1 selects the vertical probe diameter; any other number
              // selects the horizontal one.
              _referenceProbeDiameter = _gearData.MeasurementConfig.ReferenceToothProbeNumber.Value == 1 ?
                _gearData.MeasurementConfig.VerticalProbeDiameter.Value : _gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
              // フレッシュセッション開始時、RegularDimensionsをnullにクリア
              _gearData.RegularDimensions = null;
              // 現構成に存在しない古い特徴を削除
              var removed = CommonUtils.Tools.GearFeatureCleaner.RemoveStaleFeatures(_gearData);
              // Lists the stale feature names returned by the cleaner, if any.
              if (removed.Count > 0)
              {
                logger.Info(
                  "InitializeDataModel: removed {0} stale feature(s) not in current configuration: {1}",
                  removed.Count,
                  string.Join(", ", removed));
              }
            }
            else
            {
              return;
            }
          }
        }
      }
      catch (Exception exception)
      {
        // Logged only; callers continue with whatever state _gearData reached.
        logger.Warn(exception.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
      }
    }


    /// <summary>
    /// Does nothing for an empty path. The model is written indented with null members left out,
    /// and because the JSON text is captured before queuing, later changes to the model do not
    /// alter a write already queued.
    /// </summary>
    private void SaveParametersToJson(string _currentFilePath, GearMaster.Models.GearDataModel GearData)
    {
      if (string.IsNullOrEmpty(_currentFilePath)) return;

      string filePath = _currentFilePath;
      // The model is serialized on the calling thread. Only the file write runs in the
      // background, and writes are queued so they finish in the order the saves were made.
      string str;
      try
      {
        str = Newtonsoft.Json.JsonConvert.SerializeObject(GearData, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings
        {
          NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
        });
      }
      catch (Exception ex)
      {
        logger.Warn("SaveParametersToJson error: " + ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
        return;
      }
      // Reading and replacing _saveTask under the lock keeps each new write chained after the
      // previous one even when saves come from several threads.
      lock (_saveLock)
      {
        // ContinueWith runs the write after the previous task finishes whether it succeeded or
        // not, and each write catches its own errors, so one failed write does not stop later
        // ones.
        _saveTask = _saveTask.ContinueWith(_ =>
        {
          try
          {
            // WriteAllText replaces the whole file, so the last queued write decides its content.
            File.WriteAllText(filePath, str);
          }
          catch (Exception ex)
          {
            logger.Warn("SaveParametersToJson error: " + ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
          }
        });
      }
    }
    /// <summary>
    /// Dispatches on substrings of the executed command's ID, checked in order: "PRO_M", "LEA_M",
    /// "GRPPITCH", a group end while a pitch group is open, then "GEARPOINT"; an ID matching
    /// several is handled by the first. Profile, lead and reference-point commands are saved
    /// afterwards, and every command that gets that far is offered to CollectDimensionFromCommand.
    /// </summary>
    private void OuputDataToJson(PCDLRN.Command Command)
    {
      // Loads the model lazily on the first executed command of a run; while it stays null, the
      // branches that use it throw and the event handler logs the error.
      if (_gearData == null)
      {
        InitializeDataModel();
      }
      // ID field at index 0, as text; every branch below matches on this text.
      string cmdID = Command[PCDLRN.ENUM_FIELD_TYPES.ID, 0].ToString();

      // Substring match: any ID containing "PRO_M", e.g. "PRO_M1", takes this branch, and the
      // whole ID becomes the feature name.
      if (cmdID.Contains("PRO_M"))
      {
        string PRO_M = cmdID;
        GearMaster.Models.GearFeature measuredPoint = new GearMaster.Models.GearFeature();
        PCDLRN.Commands commands = _pcdmisApp.ActivePartProgram.Commands;
        // A separate object for the same ID is looked up; GetGearFeature advances the object it
        // gets with Next() until it reaches a scan, so the event's Command object is not moved.
        PCDLRN.Command pcdmisCommand = commands.Item(PRO_M);

        measuredPoint = GetGearFeature(PRO_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
        measuredPoint.scanType = GearMaster.Models.ScanType.Pro;
        // Replace-or-add: the first feature with the same name is removed and the new one
        // appended, so a re-measured feature ends up at the end of the list.
        var _featureCommand1 = _gearData.gearFeatures.Where(x => x.FeatureName == PRO_M).FirstOrDefault();
        if (_featureCommand1 == null)
        {
          _gearData.gearFeatures.Add(measuredPoint);
        }
        else
        {
          _gearData.gearFeatures.Remove(_featureCommand1);
          _gearData.gearFeatures.Add(measuredPoint);
        }
      }
      else if (cmdID.Contains("LEA_M"))
      {
        GearMaster.Models.GearFeature measuredPoint = new GearMaster.Models.GearFeature();
        List<GearMaster.Models.GearFeature> list = new List<GearMaster.Models.GearFeature>();
        string LEA_M = cmdID;

        if (measuredPoint.GearHitPoints.Count == 0)
        {
          PCDLRN.Commands commands = _pcdmisApp.ActivePartProgram.Commands;

          // When no command has exactly this ID, numbered commands with "1" up to "20" appended
          // are read instead, stopping at the first missing number. Example: for "LEA_M" with
          // LEA_M1 and LEA_M2 present and LEA_M3 absent, two features are read and their hits
          // concatenated in order.
          PCDLRN.Command pcdmisCommand = commands.Item(LEA_M);

          if (pcdmisCommand == null)
          {

            if (measuredPoint.GearHitPoints.Count == 0)
            {
              for (int i = 1; i <= 20; i++)
              {
                string measuredPointId = LEA_M + i.ToString();
                pcdmisCommand = commands.Item(measuredPointId);

                if (pcdmisCommand == null)
                { break; }
                else
                {
                  // Each numbered part is read under the base ID, so the merged feature keeps the
                  // name without the number.
                  GearMaster.Models.GearFeature data = GetGearFeature(LEA_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
                  list.Add(data);
                }
              }

              if (list.Count == 0)
              {
                // Nothing found: the method returns here, before the save and before dimension
                // collection for this command.
                return;
              }
              else
              {
                // Name and pitchIndex come from the first part; only the hit lists of the others
                // are used.
                measuredPoint.FeatureName = list[0].FeatureName;
                measuredPoint.pitchIndex = list[0].pitchIndex;
                for (int i = 0; i < list.Count; i++)
                {
                  measuredPoint.GearHitPoints.AddRange(list[i].GearHitPoints);
                }
              }
            }
          }
          else
          {
            measuredPoint = GetGearFeature(LEA_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
          }

          // Set after either path, so merged and single lead features are both tagged Lead.
          measuredPoint.scanType = GearMaster.Models.ScanType.Lead;
          var _featureCommand = _gearData.gearFeatures.Where(x => x.FeatureName == LEA_M).FirstOrDefault();
          if (_featureCommand == null)
          {
            _gearData.gearFeatures.Add(measuredPoint);
          }
          else
          {
            _gearData.gearFeatures.Remove(_featureCommand);
            _gearData.gearFeatures.Add(measuredPoint);
          }
        }
      }

      else if (cmdID.Contains("GRPPITCH"))//ピッチを取得
      {
        // Marks the start of a pitch group; the points are read at the group's end, after its
        // measurements have run.
        _pitchStart = true;
      }
      else if (Command.Type == OBTYPE.EW_GROUP_END && _pitchStart)
      {
        // Runs once per pitch group: the flag is cleared first, so later group ends are ignored
        // until the next "GRPPITCH".
        _pitchStart = false;
        // One entry per Z level; a null DistanceFromTopFace is read as "0". The 1-based idx
        // becomes the PIT_M number and, with more than one level, the "(idx)" suffix of the pitch
        // command IDs.
        string[] ZPitchList = CommonUtils.Tools.GearHelp.GetZListStr(_gearData.PitchAndRunout.DistanceFromTopFace ?? "0");
        for (int idx = 1; idx <= ZPitchList.Length; idx++)
        {
          // double.Parse uses the current culture and throws on an entry that is not a number,
          // which ends this command in the handler's catch.
          double CngZPitchValue = _gearData.Parameter.ZCoordinateUpperFace.Value - (double.Parse(ZPitchList[idx - 1]));

          // A failed level stops the remaining levels and skips the save and dimension collection
          // below; levels before it have already been saved.
          if (!GetPitchPoints(idx, ZPitchList, _gearData))
          {
            logger.Warn("An error occurred during the process of obtaining the pitch measurement points!", CommonUtils.LogViewer.LogViewerSeverity.Error);
            return;
          }

          // Saved once per Z level after its feature has been replaced.
          SaveParametersToJson(_partProgramSetPath, _gearData);
        }
      }
      else if (cmdID.Contains("GEARPOINT"))//参照歯の情報を取得
      {
        // The reference point is stored in ORI_APT under the command ID, replacing any earlier
        // point with that ID. If the lookup returns null, nothing is stored, yet the model is
        // still saved below.
        PCDLRN.Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(cmdID);
        if (pcdmisCommand != null)
        {
          GearMaster.Models.CpointD oriApt = ReadReferencePoint(
            pcdmisCommand, _referenceProbeDiameter, cmdID);
          var aptItem = _gearData.ORI_APT.Where(x => x.nameidx == cmdID).FirstOrDefault();
          if (aptItem == null)
          {
            _gearData.ORI_APT.Add(oriApt);
          }
          else
          {
            _gearData.ORI_APT.Remove(aptItem);
            _gearData.ORI_APT.Add(oriApt);
          }
        }

        // Substring match, so IDs such as "GEARPOINT20" also qualify. The point is already in
        // ORI_APT when AlnRotate reads the model. If the angle cannot be set, execution is
        // cancelled and an error box shown; the end handler reports only TerminationType 1.
        if (cmdID.Contains("GEARPOINT2"))
        {
          global::GearReportExporter.AlnRotate alnRotate = new global::GearReportExporter.AlnRotate(_gearData);
          if (!alnRotate.SetRotateAngle())
          {
            _pcdmisApp.ActivePartProgram.GetExecutionWindow(1).CancelExecution();
            MessageBox.Show("Set Rotate Angle failed!", global::GearReportExporter.Properties.Resources.WindowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
          }
        }
      }

      // Saves after profile, lead and reference-point updates; pitch levels were saved inside
      // their own loop.
      if (cmdID.Contains("PRO_M") || cmdID.Contains("LEA_M") || cmdID.Contains("GEARPOINT"))
      {
        SaveParametersToJson(_partProgramSetPath, _gearData);
      }

      // 測定寸法の収集
      CollectDimensionFromCommand(Command);

    }

    /// <summary>
    /// Builds a point from the command's theoretical XYZ and IJK with the probe diameter in b; any
    /// field that cannot be read becomes 0 through ReadField.
    /// </summary>
    private GearMaster.Models.CpointD ReadReferencePoint(PCDLRN.Command pointCommand, double diameter, string nameIdx)
    {
      double x = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_X);
      double y = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_Y);
      double z = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_Z);
      double i = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_I);
      double j = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_J);
      double k = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_K);

      return new GearMaster.Models.CpointD
      {
        x = x, y = y, z = z,
        u = i, v = j, w = k,
        b = diameter,
        nameidx = nameIdx
      };
    }

    /// <summary>
    /// Reads one field at index 0 and parses its text with the invariant culture, so "12.5" gives
    /// 12.5 whatever the machine locale. NumberStyles.Any also accepts group separators: "1,5"
    /// parses as 15. A null value, unparsable text or any exception gives 0.0, so a missing value
    /// cannot be told apart from a real 0.
    /// </summary>
    private static double ReadField(PCDLRN.Command command, PCDLRN.ENUM_FIELD_TYPES field)
    {
      try
      {
        object raw = command[field, 0];
        if (raw == null)
          return 0.0;
        double value;
        if (double.TryParse(
          raw.ToString(),
          System.Globalization.NumberStyles.Any,
          System.Globalization.CultureInfo.InvariantCulture,
          out value))
          return value;
        return 0.0;
      }
      catch (Exception ex)
      {
        logger.Error("GearReportExporter.ReadField: " + ex.Message);
        return 0.0;
      }
    }
    /// <summary>
    /// Turns marked dimension commands into RegularDimensionEntry items. Start-location,
    /// true-position start and temperature-read commands open a group whose ID names the entries
    /// inside it; the matching end commands close it. Every other command with a dimension object
    /// adds an entry named after the base ID and axis letter, replacing any entry of that name, and
    /// saves at once.
    /// </summary>
    private void CollectDimensionFromCommand(PCDLRN.Command cmd)
    {
      try
      {
        // Unmarked commands are ignored, start and end markers included, so an unmarked start does
        // not open a group.
        if (cmd == null || !cmd.Marked) return;

        switch (cmd.Type)
        {
          case PCDLRN.OBTYPE.DIMENSION_START_LOCATION:
          case PCDLRN.OBTYPE.DIMENSION_TRUE_START_POSITION:
          case PCDLRN.OBTYPE.READ_TEMPERATURE:
            // The group ID is remembered, and the marker itself adds no entry.
            _lastDimensionId = cmd.ID;
            return;

          case PCDLRN.OBTYPE.DIMENSION_END_LOCATION:
          case PCDLRN.OBTYPE.DIMENSION_TRUE_END_POSITION:
          case PCDLRN.OBTYPE.END_READ_TEMPERATURE:
            // Closing the group makes later dimensions use their own IDs again.
            _lastDimensionId = null;
            return;

          default:
            var dimCmd = cmd.DimensionCommand;
            if (dimCmd == null) return;
            // The COM wrapper of the dimension object is released in finally even when building or
            // saving the entry throws.
            try
            {
              // Example: inside a group started by "LOC1", an X-axis dimension gives "LOC1.X"; a
              // standalone dimension "D1" without an axis letter gives "D1".
              string baseId = string.IsNullOrEmpty(_lastDimensionId) ? (cmd.ID ?? "") : _lastDimensionId;
              string axis = dimCmd.AxisLetter ?? "";
              string entryName = string.IsNullOrEmpty(axis) ? baseId : baseId + "." + axis;
              // LowerTolerance is stored negated, so a Minus of 0.02 becomes -0.02, while Plus is
              // copied as it is.
              var entry = new GearMaster.Models.RegularDimensionEntry
              {
                Name = entryName,
                NominalValue = dimCmd.NOMINAL,
                ActualValue = dimCmd.Measured,
                UpperTolerance = dimCmd.Plus,
                LowerTolerance = -1 * dimCmd.Minus,
                Deviation = dimCmd.Deviation
              };
              // RegularDimensions is set to null when the model is loaded, so the list is created
              // by the first dimension of each run.
              if (_gearData.RegularDimensions == null)
                _gearData.RegularDimensions = new List<GearMaster.Models.RegularDimensionEntry>();
              // 既存の同名エントリを削除
              _gearData.RegularDimensions.RemoveAll(d => d.Name == entryName);
              _gearData.RegularDimensions.Add(entry);
              // Each dimension queues a full save of the model.
              SaveParametersToJson(_partProgramSetPath, _gearData);
            }
            finally { System.Runtime.InteropServices.Marshal.ReleaseComObject(dimCmd); }
            return;
        }
      }
      catch (Exception ex)
      {
        // Any failure, including a null _gearData, is logged as a warning and the command is
        // skipped.
        logger.Warn("CollectDimensionFromCommand: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Collects the pitch hits of one Z level into a feature named "PIT_M" plus the level number
    /// and puts it into gearData.gearFeatures in place of an older one with that name. Which
    /// command IDs are read and which probe diameter is recorded depend on CenteringMode,
    /// PitchMultiProbe, gear2.FldB, PremiumEdition and FullToothMeasurement. Returns false, with
    /// the feature list unchanged, when anything throws.
    /// </summary>
    public bool GetPitchPoints(int index, string[] ZPitchList, GearMaster.Models.GearDataModel gearData)
    {
      // -1 when gear2.FldO is "Y", 1 otherwise; passed with flanksign to GetPitchFlankSigns.
      double shuagnxiang = -1;
      string PitchName = "PIT_M" + (index).ToString();
      try
      {
        if (gearData.gear2.FldO == "Y")////外歯車
        {
          shuagnxiang = -1;
        }
        else
        {
          shuagnxiang = 1;
        }

        GearMaster.Models.GearFeature feature = new GearMaster.Models.GearFeature();
        feature.FeatureName = PitchName;
        feature.scanType = GearMaster.Models.ScanType.Pitch;
        List<GearMaster.Models.GearFeature> gearPitchPoint = new List<GearMaster.Models.GearFeature>();

        double verticalProbeDia = gearData.MeasurementConfig.VerticalProbeDiameter.Value;

        double horizontalProbeDia = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;

        if (!gearData.PitchAndRunout.CenteringMode.Value)
        {
          // flanksign is 1 when gear2.FldA is "Y", -1 otherwise.
          double flanksign = 1;

          if (gearData.gear2.FldA == "Y")
            flanksign = 1;
          else
            flanksign = -1;

          // Gives the signs for the left and right flank. Each hit's pitchIndex is the tooth
          // number times its flank sign: tooth 3 with signs 1 and -1 gives 3 and -3.
          var PitchFlankSigns = CommonUtils.Tools.GearHelp.GetPitchFlankSigns(gearData.gear40.FldJ, shuagnxiang, flanksign);
          int PitchLFlankSign = PitchFlankSigns.Item1;
          int PitchRFlankSign = PitchFlankSigns.Item2;

          // This branch records the vertical probe diameter; the else branch below covers
          // multi-probe pitch, other FldB values and PremiumEdition.
          if (!gearData.MeasurementConfig.PitchMultiProbe.Value
             && gearData.gear2.FldB == "S" && !gearData.MeasurementConfig.PremiumEdition.Value)
          {
            if (gearData.PitchAndRunout.FullToothMeasurement.Value)
            {
              // Full measurement: one left and one right reading for each of the gear2.Flda teeth.
              for (int j = 0; j < gearData.gear2.Flda; j++)
              {

                string r_1_command_Id = "PITCH_1[" + (j + 1).ToString() + "]";
                string r_2_command_Id = "PITCH_2[" + (j + 1).ToString() + "]";

                PCDLRN.Command pcdmisCommand = null;
                PCDLRN.Command pcdmisCommand2 = null;

                // With a single Z level the commands are "PITCH_1" and "PITCH_2"; with several,
                // "PITCH_1(idx)" and "PITCH_2(idx)". Item(j + 1) then picks the tooth's entry, and
                // the r_ IDs serve only as feature names.
                if (ZPitchList.Length == 1)
                {
                  pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item("PITCH_1").Item(j + 1);
                  pcdmisCommand2 = _pcdmisApp.ActivePartProgram.Commands.Item("PITCH_2").Item(j + 1);
                }
                else
                {
                  pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item("PITCH_1(" + index.ToString() + ")").Item(j + 1);
                  pcdmisCommand2 = _pcdmisApp.ActivePartProgram.Commands.Item("PITCH_2(" + index.ToString() + ")").Item(j + 1);
                }
                // The insertion point is moved after the right-flank command before the results
                // are read.
                _pcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(pcdmisCommand2);
                GearMaster.Models.GearFeature measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand, r_1_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
                measuredPoint.pitchIndex = (j + 1) * PitchLFlankSign;
                // The index is also copied as text onto the first hit; GetGearFeatureMeasuredPoint
                // returns a single hit on success.
                measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                gearPitchPoint.Add(measuredPoint);
                feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
                measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand2, r_2_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
                measuredPoint.pitchIndex = (j + 1) * PitchRFlankSign;
                measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                gearPitchPoint.Add(measuredPoint);
                feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
              }
            }
            else
            {
              // Segmented measurement: only the teeth listed in SegmentedToothRange are read.
              string ToothTransfer = gearData.PitchAndRunout.SegmentedToothRange;

              //直接测量齿范围
              string[] ranges = ToothTransfer.Replace('，', ',').Split(',');
              List<int> segmentedToothRange = new List<int>();
              for (int i = 0; i < ranges.Length; i++)
              {
                string[] teeth = ranges[i].Split('-');
                int start = int.Parse(teeth[0]);
                int end = int.Parse(teeth[1]);
                for (int j = start; j <= end; j++)
                {
                  segmentedToothRange.Add(j);
                }
              }

              // Each measured tooth uses a pair of consecutive PITCH numbers: k counts measured
              // teeth and a steps once inside each pair. Trace: first tooth k=0, a=1 gives PITCH1,
              // then a=2 gives PITCH2; second tooth k=1, a=2 gives PITCH3 and PITCH4.
              int a = 1;
              int k = 0;
              for (int j = 0; j < gearData.gear2.Flda; j++)
              {
                if (segmentedToothRange.Contains(j + 1))
                {
                  string r_1_command_Id = "";
                  string r_2_command_Id = "";
                  if (ZPitchList.Length == 1)
                  {
                    r_1_command_Id = "PITCH" + (k + a).ToString();
                    a += 1;
                    r_2_command_Id = "PITCH" + (k + a).ToString();
                  }
                  else
                  {
                    r_1_command_Id = "PITCH" + (k + a).ToString() + "(" + index.ToString() + ")";
                    a += 1;
                    r_2_command_Id = "PITCH" + (k + a).ToString() + "(" + index.ToString() + ")";
                  }
                  PCDLRN.Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(r_1_command_Id);
                  PCDLRN.Command pcdmisCommand2 = _pcdmisApp.ActivePartProgram.Commands.Item(r_2_command_Id);
                  // A tooth whose pair of commands is not found is skipped.
                  if (pcdmisCommand == null || pcdmisCommand2 == null)
                    continue;
                  _pcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(pcdmisCommand2);

                  GearMaster.Models.GearFeature measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand, r_1_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
                  // segmentedToothRange[k] is the tooth number of the k-th measured tooth, so the
                  // index follows the listed tooth number, not the loop position.
                  measuredPoint.pitchIndex = segmentedToothRange[k] * PitchLFlankSign;
                  measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                  gearPitchPoint.Add(measuredPoint);
                  feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
                  measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand2, r_2_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
                  measuredPoint.pitchIndex = segmentedToothRange[k] * PitchRFlankSign;
                  measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                  gearPitchPoint.Add(measuredPoint);
                  feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);

                  k += 1;
                }
                else
                {
                  // Teeth outside the range add two empty features with pitchIndex 0 to
                  // gearPitchPoint and no hits to the feature.
                  GearMaster.Models.GearFeature measuredPoint = new GearMaster.Models.GearFeature();
                  measuredPoint.pitchIndex = 0.0;
                  gearPitchPoint.Add(measuredPoint);
                  measuredPoint = new GearMaster.Models.GearFeature();
                  measuredPoint.pitchIndex = 0.0;
                  gearPitchPoint.Add(measuredPoint);
                }
              }
            }
          }
          else
          {
            // Full measurement for the other case: j and a each rise by one per tooth, giving
            // PITCH1 and PITCH2 for tooth 1, PITCH3 and PITCH4 for tooth 2; here the horizontal
            // probe diameter is recorded.
            if (gearData.PitchAndRunout.FullToothMeasurement.Value)//全齿测量
            {
              int a = 1;
              for (int j = 0; j < gearData.gear2.Flda; j++)
              {
                string r_1_command_Id = "";
                string r_2_command_Id = "";
                if (ZPitchList.Length == 1)
                {
                  r_1_command_Id = "PITCH" + (j + a).ToString();
                  a += 1;
                  r_2_command_Id = "PITCH" + (j + a).ToString();
                }
                else
                {
                  r_1_command_Id = "PITCH" + (j + a).ToString() + "(" + index.ToString() + ")";
                  a += 1;
                  r_2_command_Id = "PITCH" + (j + a).ToString() + "(" + index.ToString() + ")";
                }

                PCDLRN.Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(r_1_command_Id);
                PCDLRN.Command pcdmisCommand2 = _pcdmisApp.ActivePartProgram.Commands.Item(r_2_command_Id);
                _pcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(pcdmisCommand2);
                GearMaster.Models.GearFeature measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand, r_1_command_Id, horizontalProbeDia.ToString(), _pcdmisApp, true);
                measuredPoint.pitchIndex = (j + 1) * PitchLFlankSign;
                gearPitchPoint.Add(measuredPoint);
                measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
                measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand2, r_2_command_Id, horizontalProbeDia.ToString(), _pcdmisApp, true);
                measuredPoint.pitchIndex = (j + 1) * PitchRFlankSign;
                gearPitchPoint.Add(measuredPoint);
                measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
              }
            }
            else
            {
              // Same range parsing and PITCH pairing as the segmented branch above, again
              // recording the vertical probe diameter.
              string ToothTransfer = gearData.PitchAndRunout.SegmentedToothRange;

              //直接测量齿范围
              string[] ranges = ToothTransfer.Replace('，', ',').Split(',');
              List<int> DirectTeethRange = new List<int>();
              for (int i = 0; i < ranges.Length; i++)
              {
                string[] teeth = ranges[i].Split('-');
                int start = int.Parse(teeth[0]);
                int end = int.Parse(teeth[1]);
                for (int j = start; j <= end; j++)
                {
                  DirectTeethRange.Add(j);
                }
              }

              int a = 1;
              int k = 0;
              for (int j = 0; j < gearData.gear2.Flda; j++)
              {
                if (DirectTeethRange.Contains(j + 1))
                {
                  string r_1_command_Id = "";
                  string r_2_command_Id = "";
                  if (ZPitchList.Length == 1)
                  {
                    r_1_command_Id = "PITCH" + (k + a).ToString();
                    a += 1;
                    r_2_command_Id = "PITCH" + (k + a).ToString();
                  }
                  else
                  {
                    r_1_command_Id = "PITCH" + (k + a).ToString() + "(" + index.ToString() + ")";
                    a += 1;
                    r_2_command_Id = "PITCH" + (k + a).ToString() + "(" + index.ToString() + ")";
                  }
                  PCDLRN.Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(r_1_command_Id);
                  PCDLRN.Command pcdmisCommand2 = _pcdmisApp.ActivePartProgram.Commands.Item(r_2_command_Id);
                  if (pcdmisCommand == null || pcdmisCommand2 == null)
                    continue;
                  _pcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(pcdmisCommand2);

                  GearMaster.Models.GearFeature measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand, r_1_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);

                  measuredPoint.pitchIndex = DirectTeethRange[k] * PitchLFlankSign;
                  measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                  feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
                  gearPitchPoint.Add(measuredPoint);

                  measuredPoint = GetGearFeatureMeasuredPoint(pcdmisCommand2, r_2_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
                  measuredPoint.pitchIndex = DirectTeethRange[k] * PitchRFlankSign;
                  gearPitchPoint.Add(measuredPoint);
                  measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
                  feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
                  k += 1;
                }
                else
                {
                  GearMaster.Models.GearFeature measuredPoint = new GearMaster.Models.GearFeature();
                  measuredPoint.pitchIndex = 0.0;
                  gearPitchPoint.Add(measuredPoint);
                  measuredPoint = new GearMaster.Models.GearFeature();
                  measuredPoint.pitchIndex = 0.0;
                  gearPitchPoint.Add(measuredPoint);
                }
              }
            }
          }
        }
        else
        {
          // CenteringMode: one command "PITCH_<n>" per tooth, looked up again by ID inside the
          // string overload of GetGearFeatureMeasuredPoint.
          for (int j = 0; j < gearData.gear2.Flda; j++)
          {

            string r_command_Id = "PITCH_" + (j + 1).ToString();
            PCDLRN.Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item("PITCH_" + (j + 1).ToString());
            _pcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(pcdmisCommand);
            GearMaster.Models.GearFeature measuredPoint = GetGearFeatureMeasuredPoint(r_command_Id, verticalProbeDia.ToString(), _pcdmisApp, true);
            // pitchIndex here is 10000 plus the tooth number, e.g. 10001 for the first tooth, with
            // no flank sign applied.
            measuredPoint.pitchIndex = 10000 + j + 1;
            gearPitchPoint.Add(measuredPoint);
            measuredPoint.GearHitPoints[0].pitchIndex = measuredPoint.pitchIndex.ToString();
            feature.GearHitPoints.AddRange(measuredPoint.GearHitPoints);
          }
        }

        // Replace-or-add by name, as for profile and lead features.
        var _featureCommand = gearData.gearFeatures.Where(x => x.FeatureName == PitchName).FirstOrDefault();
        if (_featureCommand == null)
        {
          gearData.gearFeatures.Add(feature);
        }
        else
        {
          gearData.gearFeatures.Remove(_featureCommand);
          gearData.gearFeatures.Add(feature);
        }

        return true;
      }
      catch (Exception ex)
      {
        logger.Warn(ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
        return false;
      }
    }

    /// <summary>
    /// Reads one hit from a feature command: measured and theoretical ball centres (centroids when
    /// IsBallCenter is false) plus theoretical and measured vectors, all in part coordinates. Only
    /// the first three values of each array are used, each written with four decimals in the
    /// current culture, e.g. 12.34567 becomes "12.3457". MeasuredPointId becomes the feature name.
    /// </summary>
    public GearMaster.Models.GearFeature GetGearFeatureMeasuredPoint(PCDLRN.Command pcdmisCommand, string MeasuredPointId, string ProbeDia, PCDLRN.Application PCDmisApp, bool IsBallCenter)
    {
      double[] MeasBallCenter = null;
      double[] TheoBallCenter = null;
      if (IsBallCenter)
      {
        MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_MEAS,
    PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
        TheoBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_THEO,
    PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      }
      else
      {
        MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_MEAS,
      PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
        TheoBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_THEO,
        PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      }

      // These reads sit outside the try, so a failure here reaches the caller; GetPitchPoints then
      // returns false.
      double[] VectorTop = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_THEO,
        PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      double[] VectorTopMeas = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_MEAS,
      PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);

      GearMaster.Models.GearFeature gearFeature = new GearMaster.Models.GearFeature();

      // If building the hit fails, the feature comes back with its name but no hits, and callers
      // that read GearHitPoints[0] throw into their own catch.
      try
      {
        gearFeature.FeatureName = MeasuredPointId;

        GearMaster.Models.GearHitPoint gearHitPoint = new GearMaster.Models.GearHitPoint
        {
          MEAS_X = MeasBallCenter[0].ToString("f4"),
          MEAS_Y = MeasBallCenter[1].ToString("f4"),
          MEAS_Z = MeasBallCenter[2].ToString("f4"),
          THEO_X = TheoBallCenter[0].ToString("f4"),
          THEO_Y = TheoBallCenter[1].ToString("f4"),
          THEO_Z = TheoBallCenter[2].ToString("f4"),
          THEO_I = VectorTop[0].ToString("f4"),
          THEO_J = VectorTop[1].ToString("f4"),
          THEO_K = VectorTop[2].ToString("f4"),
          MEAS_I = VectorTopMeas[0].ToString("f4"),
          MEAS_J = VectorTopMeas[1].ToString("f4"),
          MEAS_K = VectorTopMeas[2].ToString("f4"),
          ProbeDiameter = ProbeDia
        };
        gearFeature.GearHitPoints.Add(gearHitPoint);
      }
      catch (Exception ex)
      {
        logger.Warn(ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
      }

      return gearFeature;
    }

    /// <summary>
    /// Same as the overload above, except the command is first looked up by MeasuredPointId in the
    /// given application's active part program; a null lookup throws before the try and the
    /// exception reaches the caller.
    /// </summary>
    public GearMaster.Models.GearFeature GetGearFeatureMeasuredPoint(string MeasuredPointId, string ProbeDia, PCDLRN.Application PCDmisApp, bool IsBallCenter)
    {
      //查找测量命令
      PCDLRN.Command pcdmisCommand = PCDmisApp.ActivePartProgram.Commands.Item(MeasuredPointId);

      double[] MeasBallCenter = null;
      double[] TheoBallCenter = null;
      if (IsBallCenter)
      {
        MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_MEAS,
    PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
        TheoBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_THEO,
    PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      }
      else
      {
        MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_MEAS,
      PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
        TheoBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_THEO,
        PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      }


      double[] VectorTop = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_THEO,
        PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
      double[] VectorTopMeas = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_MEAS,
      PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);

      GearMaster.Models.GearFeature gearFeature = new GearMaster.Models.GearFeature();

      try
      {
        gearFeature.FeatureName = MeasuredPointId;

        GearMaster.Models.GearHitPoint gearHitPoint = new GearMaster.Models.GearHitPoint
        {
          MEAS_X = MeasBallCenter[0].ToString("f4"),
          MEAS_Y = MeasBallCenter[1].ToString("f4"),
          MEAS_Z = MeasBallCenter[2].ToString("f4"),
          THEO_X = TheoBallCenter[0].ToString("f4"),
          THEO_Y = TheoBallCenter[1].ToString("f4"),
          THEO_Z = TheoBallCenter[2].ToString("f4"),
          THEO_I = VectorTop[0].ToString("f4"),
          THEO_J = VectorTop[1].ToString("f4"),
          THEO_K = VectorTop[2].ToString("f4"),
          MEAS_I = VectorTopMeas[0].ToString("f4"),
          MEAS_J = VectorTopMeas[1].ToString("f4"),
          MEAS_K = VectorTopMeas[2].ToString("f4"),
          ProbeDiameter = ProbeDia
        };
        gearFeature.GearHitPoints.Add(gearHitPoint);
      }
      catch (Exception ex)
      {
        logger.Warn(ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
      }

      return gearFeature;
    }

    /// <summary>
    /// Walks forward from the given command with Next() until a basic scan object is found or
    /// Next() returns false. When a scan is found, one hit is made for each XYZ triple it reports;
    /// otherwise the feature comes back with its name and no hits. The passed command object is
    /// left where the walk stopped.
    /// </summary>
    public GearMaster.Models.GearFeature GetGearFeature(string DCCScanFeatureID, string ProbeDia, PCDLRN.Command pcdmisCommand, bool IsBallCenter)
    {
      GearMaster.Models.GearFeature gearFeature = new GearMaster.Models.GearFeature();
      gearFeature.FeatureName = DCCScanFeatureID;

      try
      {
        //迭代命令查找伪扫描测头
        for (bool itemExist = true;
        pcdmisCommand.Type != OBTYPE.BASIC_SCAN_OBJECT && itemExist;
        itemExist = pcdmisCommand.Next()) ;

        //检查搜索结果
        if (pcdmisCommand.Type == OBTYPE.BASIC_SCAN_OBJECT)
        {
          int hitcount = pcdmisCommand.FeatureCommand.NumHits;
          List<GearMaster.Models.GearHitPoint> listGearHitPoints = new List<GearMaster.Models.GearHitPoint>();
          double[] MeasBallCenter = null;
          if (IsBallCenter)
          {
            MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_MEAS,
            PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
          }
          else
          {
            MeasBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_MEAS,
          PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
          }

          // Theoretical positions come from centroid data; IsBallCenter switches only the measured
          // positions between ball centre and centroid.
          double[] TheoBallCenter = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_THEO,
          PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
          double[] VectorTop = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_THEO,
          PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
          double[] VectorTopMeas = pcdmisCommand.FeatureCommand.GetPoints(PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_MEAS,
          PCDLRN.FDATA_COORDSYS.FDATA_PART, "", PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
          // The arrays are flat x, y, z triples and the measured array sets the count: 2 hits give
          // 6 values, so i takes 0 and 3. A shorter theoretical or vector array throws, and hits
          // added before that stay in the feature.
          for (int i = 0; i < MeasBallCenter.Length; i += 3)
          {
            string dCCScanFeaturePointMeasSSx = "";
            string dCCScanFeaturePointsMeasSSy = "";
            string dCCScanFeaturePointsMeasSSz = "";
            string dCCScanFeaturePointsParIvecSSi = "";
            string dCCScanFeaturePointsParIvecSSJ = "";
            string dCCScanFeaturePointsParIvecSSK = "";
            string dCCScanFeaturePointMeasSVecpx = "";
            string dCCScanFeaturePointsMeasSVecPy = "";
            string dCCScanFeaturePointsMeasSVecPz = "";
            string dCCScanFeaturePointsMeasSVecPI = "";
            string dCCScanFeaturePointsMeasSVecPJ = "";
            string dCCScanFeaturePointsMeasSVecPK = "";

            // Whatever the variable names suggest, the dCCScanFeaturePointMeasSSx/y/z strings hold
            // the theoretical position, the ParIvec strings the theoretical vector, the MeasSVecP
            // x/y/z strings the measured position and the MeasSVecP I/J/K strings the measured
            // vector; the initializer below maps them that way.
            dCCScanFeaturePointMeasSSx = TheoBallCenter[i].ToString("f4");
            dCCScanFeaturePointsMeasSSy = TheoBallCenter[i + 1].ToString("f4");
            dCCScanFeaturePointsMeasSSz = TheoBallCenter[i + 2].ToString("f4");

            dCCScanFeaturePointsParIvecSSi = VectorTop[i].ToString("f4");
            dCCScanFeaturePointsParIvecSSJ = VectorTop[i + 1].ToString("f4");
            dCCScanFeaturePointsParIvecSSK = VectorTop[i + 2].ToString("f4");

            dCCScanFeaturePointMeasSVecpx = MeasBallCenter[i].ToString("f4");
            dCCScanFeaturePointsMeasSVecPy = MeasBallCenter[i + 1].ToString("f4");
            dCCScanFeaturePointsMeasSVecPz = MeasBallCenter[i + 2].ToString("f4");

            dCCScanFeaturePointsMeasSVecPI = VectorTopMeas[i].ToString("f4");
            dCCScanFeaturePointsMeasSVecPJ = VectorTopMeas[i + 1].ToString("f4");
            dCCScanFeaturePointsMeasSVecPK = VectorTopMeas[i + 2].ToString("f4");
            GearMaster.Models.GearHitPoint gearHitPoint = new GearMaster.Models.GearHitPoint
            {
              MEAS_X = dCCScanFeaturePointMeasSVecpx,
              MEAS_Y = dCCScanFeaturePointsMeasSVecPy,
              MEAS_Z = dCCScanFeaturePointsMeasSVecPz,
              THEO_X = dCCScanFeaturePointMeasSSx,
              THEO_Y = dCCScanFeaturePointsMeasSSy,
              THEO_Z = dCCScanFeaturePointsMeasSSz,
              THEO_I = dCCScanFeaturePointsParIvecSSi,
              THEO_J = dCCScanFeaturePointsParIvecSSJ,
              THEO_K = dCCScanFeaturePointsParIvecSSK,
              MEAS_I = dCCScanFeaturePointsMeasSVecPI,
              MEAS_J = dCCScanFeaturePointsMeasSVecPJ,
              MEAS_K = dCCScanFeaturePointsMeasSVecPK,
              ProbeDiameter = ProbeDia
            };
            gearFeature.GearHitPoints.Add(gearHitPoint);
          }
        }
      }
      catch (Exception ex)
      {
        logger.Warn(ex.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
      }

      return gearFeature;
    }

    #endregion DoAfterExecute - Methods

    #endregion Public Methods
  }
}
