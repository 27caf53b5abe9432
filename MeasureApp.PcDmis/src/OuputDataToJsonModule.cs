/*
 * Copies measurement results from the running measurement application into the gear settings JSON
 * file that sits beside the active part program. InitializeDataModel finds that file, deserialises
 * it into a GearDataModel and picks probe diameters from its configuration; every other method
 * reads from the application and replaces entries in that one shared model. OutputAllDataToJson is
 * the public entry point: it initialises on demand, checks a license for the gear type, then
 * either hands off to UnknownGearModule or runs OutputCylindricalDataToJson. That method gathers
 * reference points, profile, helix and pitch features and saves once at the end. Features and
 * reference points are replaced by name, so a rerun overwrites the first matching entry instead of
 * adding another. Saves are queued on worker threads, so the file can be written after the calling
 * method has returned.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using MeasureApp.PcDmis.Properties;
using Newtonsoft.Json;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
    // Reads the gear settings saved next to the active part program (.json) and writes the measured points back into it.
    public class OuputDataToJsonModule
    {
        /// <summary>
        /// Automation handle to the measurement application, fetched from PCService in
        /// InitializeDataModel. It stays null while the application is not available, and
        /// OutputAllDataToJson reports that case as not running.
        /// </summary>
        private PCDLRN.Application _pcdmisApp;

        /// <summary>
        /// Set when a command whose ID contains GRPPITCH passes through OuputDataToJson, and
        /// cleared at the next group end. Pitch points are therefore collected only at the group
        /// end that follows a pitch group.
        /// </summary>
        private bool _pitchStart;
        /// <summary>
        /// Last user-facing failure text. It is filled from resources or from exception messages by
        /// initialisation and by the collection methods, and this class only overwrites it and
        /// never resets it, so read it after a false return.
        /// </summary>
        private string _notRunningMessage;
        /// <summary>
        /// Guards the read-and-replace of _saveTask. Without it, two concurrent saves could both
        /// continue from the same task and then write in no fixed order.
        /// </summary>
        private readonly object _saveLock = new object();
        /// <summary>
        /// Tail of the chain of queued file writes. It starts as an already-completed task, so the
        /// first save's continuation can run at once.
        /// </summary>
        private Task _saveTask = Task.FromResult(0);

        /// <summary>
        /// Initialises straight away so that PartProgramSetPath and NotRunningMessage are filled as
        /// soon as the module exists. If the application or a program is missing at that point,
        /// OutputAllDataToJson and OuputDataToJson retry, because both re-initialise while
        /// _gearData is null.
        /// </summary>
        public OuputDataToJsonModule()
        {
            InitializeDataModel();
        }

        /// <summary>
        /// The deserialised settings file. It is null until a settings file beside the active
        /// program has been loaded, and that null is the signal the other methods use to call
        /// InitializeDataModel again.
        /// </summary>
        private GearDataModel _gearData { get; set; }
        /// <summary>
        /// Path of the settings file: the active program's folder and base name with the extension
        /// changed to .json. For example, program Gear12.prg in folder Progs gives
        /// Progs\Gear12.json.
        /// </summary>
        private string _partProgramSetPath { get; set; }
        /// <summary>
        /// Probe diameter stored on profile and helix hit points: the horizontal probe when
        /// ProHelixMultiProbe is set, otherwise the vertical probe. It stays 0 for the Unknown gear
        /// type.
        /// </summary>
        private double _proHelixProbeDiameter { get; set; }
        /// <summary>
        /// Chosen from PitchMultiProbe in the same way as the profile and helix diameter, and
        /// likewise left at 0 for the Unknown gear type.
        /// </summary>
        private double _pitchProbeDiameter { get; set; }
        /// <summary>
        /// Diameter stored on the reference manual points: the vertical probe when
        /// ReferenceToothProbeNumber is 1, and the horizontal probe for any other number.
        /// </summary>
        private double _referenceProbeDiameter { get; set; }

        /// <summary>
        /// Null until InitializeDataModel gets far enough to build the path, which needs both the
        /// application handle and an open program.
        /// </summary>
        public string PartProgramSetPath
        {
            get { return _partProgramSetPath; }
        }

        public string NotRunningMessage
        {
            get { return _notRunningMessage; }
        }

        /// <summary>
        /// Set from the file's Unit field. Only the exact text "MM" gives millimetres; any other
        /// value, including "mm" or null, gives inches.
        /// </summary>
        private Units _units { get; set; }

        /// <summary>
        /// Loads the settings only once: after _gearData has been set, later calls re-check only
        /// the application handle. Failures are logged rather than thrown, so callers must test
        /// _gearData for null afterwards.
        /// </summary>
        private void InitializeDataModel()
        {
            try
            {
                // Fetched only while no handle is held, so a later call can pick up an application
                // that started after the module was built.
                if (_pcdmisApp == null)
                {
                    _pcdmisApp = PCService.GetPCService()?.PcApp;
                }

                if (_pcdmisApp == null)
                {
                    LogViewerUtil.Log("OuputDataToJsonModule.InitializeDataModel: Measurement software is not running", LogViewerSeverity.Warn);
                    return;
                }

                if (_gearData == null)
                {
                    // With no program open, the message is set for OutputAllDataToJson to report,
                    // and the settings path stays unset.
                    if (_pcdmisApp.ActivePartProgram == null)
                    {
                        _notRunningMessage = Resources.Progress_NoProgramOpened;
                        return;
                    }
                    string extension = ".json";
                    string directory = Path.GetDirectoryName(_pcdmisApp.ActivePartProgram.FullName);
                    string fileName = Path.GetFileNameWithoutExtension(_pcdmisApp.ActivePartProgram.FullName);
                    _partProgramSetPath = Path.Combine(directory, fileName + extension);

                    // A missing settings file is not treated as an error here. _gearData stays
                    // null, and OutputAllDataToJson later reports NoProgramOpened unless another
                    // message was already set.
                    if (File.Exists(_partProgramSetPath))
                    {
                        GearDataModel gearData = JsonConvert.DeserializeObject<GearDataModel>(File.ReadAllText(_partProgramSetPath));
                        _gearData = gearData;
                        // Called straight after deserialising and before any setting below is
                        // read.
                        _gearData.EnsureInitialized();
                        _units = _gearData.Unit == "MM" ? Units.MM : Units.INCH;
                        // This check ignores case. Any type other than Unknown runs LoadGearP and
                        // the probe selection; the Unknown type leaves all three diameters at 0.
                        if (!string.Equals(_gearData.GearType, "Unknown", StringComparison.OrdinalIgnoreCase))
                        {
                            _gearData.LoadGearP();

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

                            _referenceProbeDiameter = (_gearData.MeasurementConfig.ReferenceToothProbeNumber.Value == 1) ? _gearData.MeasurementConfig.VerticalProbeDiameter.Value : _gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example malformed JSON or a missing config entry, is only
                // logged. Depending on where it was thrown, _gearData can be null, or set with the
                // probe diameters not yet filled in.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Serialises the whole model and queues it to be written to the given path. A null or
        /// empty path, as when no program was open during initialisation, skips the save without
        /// any message.
        /// </summary>
        private void SaveParametersToJson(string _currentFilePath, GearDataModel GearData)
        {
            if (string.IsNullOrEmpty(_currentFilePath))
            {
                return;
            }


            string filePath = _currentFilePath;
            // Serialisation happens on the calling thread; writing happens on thread-pool tasks
            // run one after another in call order. Errors are only logged, and the caller cannot
            // wait for or observe the result.
            string jsonString;
            try
            {
                // Null properties are left out of the file rather than written as null.
                jsonString = JsonConvert.SerializeObject(GearData, Formatting.Indented, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("SaveParametersToJson error: " + ex.Message, LogViewerSeverity.Error);
                // A serialisation failure drops this save completely: nothing is queued, and
                // writes queued earlier still run.
                return;
            }
            lock (_saveLock)
            {
                // Each continuation starts once the previous write has finished, whatever its
                // outcome. Files are therefore written in the order SaveParametersToJson was
                // called, and for one path the last call's content is what remains.
                _saveTask = _saveTask.ContinueWith(_ =>
                {
                    try
                    {
                        // Writes the string serialised when the save was requested, not the live
                        // model, so changes made to _gearData after queuing do not reach this
                        // write.
                        File.WriteAllText(filePath, jsonString);
                    }
                    catch (Exception ex)
                    {
                        LogViewerUtil.Log("SaveParametersToJson error: " + ex.Message, LogViewerSeverity.Error);
                    }
                }, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Returns true only when the gear type maps to a license feature and that feature can be
        /// checked out. Each failure shows a warning box, except an exception, which is only
        /// logged, so callers do not need to show anything further.
        /// </summary>
        private bool ValidateLicense()
        {
            try
            {
                if (_gearData == null)
                {
                    LogViewerUtil.Log("OuputDataToJsonModule.ValidateLicense: gear data is null, cannot validate license", LogViewerSeverity.Warn);
                    StyledMessageBox.Show(Resources.License_NotGearMasterProgram, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                var gearType = _gearData.GearType;
                if (string.IsNullOrEmpty(gearType))
                {
                    LogViewerUtil.Log("OuputDataToJsonModule.ValidateLicense: GearType is empty", LogViewerSeverity.Warn);
                    StyledMessageBox.Show(Resources.License_NotGearMasterProgram, Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Turns the gear type into a license feature name. A null result means the type
                // has no license mapping, and the user sees the same checkout-failed text as for a
                // refused checkout.
                var feature = CommonUtils.License.GearLicenseFeatureMap.GetFeatureName(gearType);
                if (feature == null)
                {
                    LogViewerUtil.Log($"OuputDataToJsonModule.ValidateLicense: no license feature mapping for GearType '{gearType}'", LogViewerSeverity.Warn);
                    var gearName = CommonUtils.License.GearLicenseFeatureMap.GetDisplayName(gearType);
                    StyledMessageBox.Show(string.Format(Resources.License_CheckoutFailed, gearName), Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The service exists only for this check and is disposed when the block is left,
                // on both the success path and the failure path.
                using (var licenseService = new CommonUtils.License.LicenseService())
                {
                    if (!licenseService.Checkout(feature))
                    {
                        LogViewerUtil.Log($"OuputDataToJsonModule.ValidateLicense: license checkout failed for feature '{feature}'", LogViewerSeverity.Warn);
                        var gearName = CommonUtils.License.GearLicenseFeatureMap.GetDisplayName(gearType);
                        StyledMessageBox.Show(string.Format(Resources.License_CheckoutFailed, gearName), Resources.Common_Tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                LogViewerUtil.Log($"OuputDataToJsonModule.ValidateLicense: license validated for GearType '{gearType}'", LogViewerSeverity.Info);
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"OuputDataToJsonModule.ValidateLicense: {ex.Message}", LogViewerSeverity.Error);
                return false;
            }
        }

        /// <summary>
        /// Handles one executed command, chosen by its ID. PRO_M and LEA_M scans and GEARPOINT
        /// manual points replace their entry in the model and trigger a save. GRPPITCH followed by
        /// a group end collects pitch points for every measuring height. The tests use Contains, so
        /// an ID such as PRO_ML01(3) also takes the PRO_M branch, and the first matching branch in
        /// this order wins.
        /// </summary>
        private void OuputDataToJson(Command Command)
        {
            if (_gearData == null)
            {
                InitializeDataModel();
            }
            // The ID field at index 0 is the command's label, and it is also the key used for the
            // Commands.Item lookups below.
            string cmdID = Command[ENUM_FIELD_TYPES.ID, 0].ToString();


            if (cmdID.Contains("PRO_M"))
            {
                string PRO_M = cmdID.ToString();

                GearFeature gearFeature = new GearFeature();
                // The command is looked up again by ID in the active program instead of using the
                // command that was passed in, and the new feature takes the full ID as its name.
                Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(PRO_M);
                gearFeature = GetGearFeature(PRO_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
                gearFeature.scanType = ScanType.GEARPRO;

                // Replace by name: the first feature with this name is removed and the new one is
                // appended, so the feature moves to the end of the list.
                GearFeature removeGear = _gearData.gearFeatures.Where(x => x.FeatureName == PRO_M).FirstOrDefault();
                if (removeGear == null)
                {
                    _gearData.gearFeatures.Add(gearFeature);
                }
                else
                {
                    _gearData.gearFeatures.Remove(removeGear);
                    _gearData.gearFeatures.Add(gearFeature);
                }
            }
            else if (cmdID.Contains("LEA_M"))
            {
                GearFeature gearFeature = new GearFeature();
                List<GearFeature> tempFeatureInfoList = new List<GearFeature>();
                string LEA_M = cmdID.ToString();
                if (gearFeature.GearHitPoints.Count == 0)
                {
                    Commands commands = _pcdmisApp.ActivePartProgram.Commands;
                    Command pcdmisCommand = commands.Item(LEA_M);
                    // No command with the exact ID means the helix scan is split into numbered
                    // parts. The ID with 1, 2 and so on up to 20 appended is read in order until
                    // the first missing part, and all hit points go into one feature. For example,
                    // with parts 1 to 3 present, their points are appended in that order and the
                    // missing part 4 ends the loop.
                    if (pcdmisCommand == null)
                    {
                        if (gearFeature.GearHitPoints.Count == 0)
                        {
                            for (int i = 1; i <= 20; i++)
                            {
                                var id = LEA_M + i.ToString();
                                pcdmisCommand = commands.Item(id);
                                if (pcdmisCommand == null)
                                {
                                    break;
                                }

                                // Every part is read under the base ID, so the merged feature is
                                // named after the base ID and not after a numbered part.
                                GearFeature tempGearFeature = GetGearFeature(LEA_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
                                tempFeatureInfoList.Add(tempGearFeature);
                            }

                            // When not even part 1 exists, the method returns without changing the
                            // model and without saving.
                            if (tempFeatureInfoList.Count == 0)
                            {
                                return;
                            }
                            // The merged feature takes its name and pitch index from the first
                            // part.
                            gearFeature.FeatureName = tempFeatureInfoList[0].FeatureName;
                            gearFeature.pitchIndex = tempFeatureInfoList[0].pitchIndex;
                            for (int i = 0; i < tempFeatureInfoList.Count; i++)
                            {
                                gearFeature.GearHitPoints.AddRange(tempFeatureInfoList[i].GearHitPoints);
                            }

                        }
                    }
                    else
                    {
                        gearFeature = GetGearFeature(LEA_M, _proHelixProbeDiameter.ToString(), pcdmisCommand, true);
                    }


                    // Set after reading in both the split and the single-command case, because
                    // GetGearFeature leaves the scan type unset.
                    gearFeature.scanType = ScanType.GEARLEA;

                    GearFeature removeGear = _gearData.gearFeatures.Where(x => x.FeatureName == LEA_M).FirstOrDefault();
                    if (removeGear == null)
                    {
                        _gearData.gearFeatures.Add(gearFeature);
                    }
                    else
                    {
                        _gearData.gearFeatures.Remove(removeGear);
                        _gearData.gearFeatures.Add(gearFeature);
                    }
                }
            }
            else if (cmdID.Contains("GRPPITCH"))
            {
                // GRPPITCH only arms the flag. The points are read when the group closes, after
                // its measurements have run.
                _pitchStart = true;
            }
            else if (Command.Type == OBTYPE.EW_GROUP_END && _pitchStart == true)
            {
                // The flag is cleared first, so a failure below does not leave later group ends
                // treated as pitch group ends.
                _pitchStart = false;
                // A missing DistanceFromTopFace is read as "0". The length of the list that
                // GetZListStr returns decides how many PIT_M features are built, numbered from 1.
                string[] ZPitchList = GearHelp.GetZListStr(_gearData.PitchAndRunout.DistanceFromTopFace ?? "0");

                for (int i = 1; i <= ZPitchList.Length; i++)
                {
                    // A failure at one height stops the loop. Heights already collected stay in
                    // the model and have already been queued for saving.
                    if (!GetPitchPoints(i, ZPitchList, _gearData))
                    {
                        LogViewerUtil.Log("An error occurred during the process of obtaining the pitch measurement points!", LogViewerSeverity.Error);
                        return;
                    }
                    // Saves after every measuring height. Each write runs on a worker thread, so
                    // this method returns before the file is written.
                    SaveParametersToJson(_partProgramSetPath, _gearData);
                }
            }
            else if (cmdID.Contains("GEARPOINT"))
            {
                Command pcdmisCommand = _pcdmisApp.ActivePartProgram.Commands.Item(cmdID);
                if (pcdmisCommand != null)
                {
                    // GEARPOINT is a manual point: read its theoretical values.
                    CpointD newOri = ReadReferencePoint(pcdmisCommand, _referenceProbeDiameter, cmdID);
                    // Reference points are replaced by nameidx in the same way that features are
                    // replaced by name.
                    CpointD originPoint = _gearData.ORI_APT.Where(x => x.nameidx == cmdID).FirstOrDefault();
                    if (originPoint == null)
                    {
                        _gearData.ORI_APT.Add(newOri);
                    }
                    else
                    {
                        _gearData.ORI_APT.Remove(originPoint);
                        _gearData.ORI_APT.Add(newOri);
                    }
                }
            }

            // Pitch collection saves after each height on its own and GRPPITCH saves nothing, so
            // only these three kinds save here. A LEA_M command with no parts has already returned
            // before this point.
            if (cmdID.Contains("PRO_M") || cmdID.Contains("LEA_M") || cmdID.Contains("GEARPOINT"))
            {
                SaveParametersToJson(_partProgramSetPath, _gearData);
            }
        }

        // Collects the pitch points of one measuring height into the "PIT_M{index}" feature.
        public bool GetPitchPoints(int index, string[] ZPitchList, GearDataModel gearData)
        {
            try
            {
                // direction is -1 when gear2.FldO is "Y" and +1 otherwise. Together with hand and
                // gear40.FldJ it feeds GetPitchFlankSigns, whose two signs are multiplied by the
                // tooth number to tag the left and right flank points. For example, if the signs
                // come back as (1, -1), tooth 3 yields pitch indexes 3 and -3.
                double direction = gearData.gear2.FldO == "Y" ? -1d : 1d;
                // One feature per measuring height, named PIT_M1, PIT_M2 and so on, holds the hits
                // of every tooth at that height.
                string PitchName = "PIT_M" + index.ToString();
                GearFeature pitchFeature = new GearFeature();
                pitchFeature.FeatureName = PitchName;
                pitchFeature.scanType = ScanType.GEARPITCH;
                // Both diameters are read up front, and the layout branch below decides which one
                // is stored on the points.
                double verticalProbeDiameter = gearData.MeasurementConfig.VerticalProbeDiameter.Value;
                double horizontalProbeDiameter = gearData.MeasurementConfig.HorizontalProbeDiameter.Value;
                // Shared by all branches. Each InsertionPointAfter call below moves the program's
                // insertion point to just after that tooth's last pitch command.
                Commands commands = _pcdmisApp.ActivePartProgram.Commands;

                // Outside centering mode, each tooth yields one left-flank point and one
                // right-flank point.
                if (!gearData.PitchAndRunout.CenteringMode.Value)
                {
                    // hand is +1 when gear2.FldA is "Y" and -1 otherwise.
                    double hand = gearData.gear2.FldA == "Y" ? 1d : -1d;
                    var flankSigns = GearHelp.GetPitchFlankSigns(gearData.gear40.FldJ, direction, hand);
                    int leftSign = flankSigns.Item1;
                    int rightSign = flankSigns.Item2;
                    // True only when pitch does not use multiple probes, gear2.FldB is "S" and
                    // this is not the premium edition. Together with FullToothMeasurement it
                    // selects one of the three command layouts below.
                    bool singleProbeFlankPairs = !gearData.MeasurementConfig.PitchMultiProbe.Value
                        && gearData.gear2.FldB == "S"
                        && !gearData.MeasurementConfig.PremiumEdition.Value;

                    // Single-probe layout: all teeth come from the two commands PITCH_1 and
                    // PITCH_2, and tooth+1 is passed as the item index into each of them. The
                    // stored point names are PITCH_1[n] and PITCH_2[n], e.g. PITCH_1[4] for the
                    // fourth tooth.
                    if (singleProbeFlankPairs && gearData.PitchAndRunout.FullToothMeasurement.Value)
                    {
                        // The loop runs gear2.Flda times, and the loop position plus one is the
                        // tooth number used in names and indexes.
                        for (int tooth = 0; tooth < gearData.gear2.Flda; tooth++)
                        {
                            string leftName = "PITCH_1[" + (tooth + 1).ToString() + "]";
                            string rightName = "PITCH_2[" + (tooth + 1).ToString() + "]";
                            Command leftCommand;
                            Command rightCommand;
                            // With one height the commands are plain PITCH_1 and PITCH_2. With
                            // several heights the height index is added, e.g. PITCH_1(2) at height
                            // 2.
                            if (ZPitchList.Length == 1)
                            {
                                leftCommand = commands.Item("PITCH_1").Item(tooth + 1);
                                rightCommand = commands.Item("PITCH_2").Item(tooth + 1);
                            }
                            else
                            {
                                leftCommand = commands.Item("PITCH_1(" + index.ToString() + ")").Item(tooth + 1);
                                rightCommand = commands.Item("PITCH_2(" + index.ToString() + ")").Item(tooth + 1);
                            }
                            commands.InsertionPointAfter(rightCommand);
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(leftCommand, leftName, verticalProbeDiameter.ToString(), _pcdmisApp, true), (tooth + 1) * leftSign);
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(rightCommand, rightName, verticalProbeDiameter.ToString(), _pcdmisApp, true), (tooth + 1) * rightSign);
                        }
                    }
                    else if (!singleProbeFlankPairs && gearData.PitchAndRunout.FullToothMeasurement.Value)
                    {
                        // Separate-command layout: commands alternate left then right per tooth.
                        // nameOffset grows by one on each pass, so tooth 0 reads PITCH1 and
                        // PITCH2, tooth 1 reads PITCH3 and PITCH4, and loop position n reads
                        // PITCH(2n+1) and PITCH(2n+2).
                        int nameOffset = 1;
                        for (int tooth = 0; tooth < gearData.gear2.Flda; tooth++)
                        {
                            string leftName = PitchCommandName(tooth + nameOffset, index, ZPitchList);
                            nameOffset++;
                            string rightName = PitchCommandName(tooth + nameOffset, index, ZPitchList);
                            Command leftCommand = commands.Item(leftName);
                            Command rightCommand = commands.Item(rightName);
                            commands.InsertionPointAfter(rightCommand);
                            // This layout stores the horizontal probe diameter; the other two
                            // flank layouts store the vertical one.
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(leftCommand, leftName, horizontalProbeDiameter.ToString(), _pcdmisApp, true), (tooth + 1) * leftSign);
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(rightCommand, rightName, horizontalProbeDiameter.ToString(), _pcdmisApp, true), (tooth + 1) * rightSign);
                        }
                    }
                    else
                    {
                        // Segmented layout: SegmentedToothRange is a comma-separated list of
                        // first-last ranges, full-width commas included. For example "1-3,7-8"
                        // selects teeth 1, 2, 3, 7 and 8. An entry without a dash, or with a
                        // non-number, throws, and the whole height then returns false.
                        List<int> teeth = new List<int>();
                        foreach (string range in gearData.PitchAndRunout.SegmentedToothRange.Replace('，', ',').Split(','))
                        {
                            string[] bounds = range.Split('-');
                            int first = int.Parse(bounds[0]);
                            int last = int.Parse(bounds[1]);
                            for (int tooth = first; tooth <= last; tooth++)
                            {
                                teeth.Add(tooth);
                            }
                        }

                        // Command numbers count only selected teeth: measured is the position in
                        // the teeth list, so the k-th selected tooth (counting from 0) reads
                        // PITCH(2k+1) and PITCH(2k+2) whatever its real number. With "1-3,7-8",
                        // tooth 7 is the fourth selected tooth, so it reads PITCH7 and PITCH8 and
                        // is tagged with ±7.
                        int nameOffset = 1;
                        int measured = 0;
                        // Only tooth numbers up to gear2.Flda are visited, so selected numbers
                        // above that produce no points.
                        for (int tooth = 0; tooth < gearData.gear2.Flda; tooth++)
                        {
                            if (!teeth.Contains(tooth + 1))
                            {
                                continue;
                            }

                            string leftName = PitchCommandName(measured + nameOffset, index, ZPitchList);
                            nameOffset++;
                            string rightName = PitchCommandName(measured + nameOffset, index, ZPitchList);
                            Command leftCommand = commands.Item(leftName);
                            // When a command is missing the tooth is skipped. nameOffset has
                            // already advanced but measured has not, so the next tooth's command
                            // numbers start one higher than without the gap.
                            if (leftCommand == null)
                            {
                                continue;
                            }
                            Command rightCommand = commands.Item(rightName);
                            if (rightCommand == null)
                            {
                                continue;
                            }
                            commands.InsertionPointAfter(rightCommand);
                            // The pitch index uses the real tooth number from the list, not the
                            // loop position.
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(leftCommand, leftName, verticalProbeDiameter.ToString(), _pcdmisApp, true), teeth[measured] * leftSign);
                            AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(rightCommand, rightName, verticalProbeDiameter.ToString(), _pcdmisApp, true), teeth[measured] * rightSign);
                            measured++;
                        }
                    }
                }
                else
                {
                    // Centering mode: one point per tooth, named PITCH_1, PITCH_2 and so on, read
                    // through the overload that looks the command up by ID. Each point is tagged
                    // 10000 plus the tooth number, e.g. 10003 for tooth 3, which keeps these
                    // indexes apart from the signed flank indexes used above.
                    for (int tooth = 0; tooth < gearData.gear2.Flda; tooth++)
                    {
                        string pointName = "PITCH_" + (tooth + 1).ToString();
                        Command pointCommand = commands.Item(pointName);
                        commands.InsertionPointAfter(pointCommand);
                        AddPitchPoint(pitchFeature, GetGearFeatureMeasuredPoint(pointName, verticalProbeDiameter.ToString(), _pcdmisApp, true), 10000 + tooth + 1);
                    }
                }

                // The feature is stored only after every tooth has been read, so a height that
                // fails part way leaves the previously stored feature of that name in place.
                GearFeature gear = gearData.gearFeatures.Where(x => x.FeatureName == PitchName).FirstOrDefault();
                if (gear == null)
                {
                    gearData.gearFeatures.Add(pitchFeature);
                }
                else
                {
                    gearData.gearFeatures.Remove(gear);
                    gearData.gearFeatures.Add(pitchFeature);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception text becomes the user message directly, without a resource prefix.
                _notRunningMessage = ex.Message;
                LogViewerUtil.Log("OuputDataToJsonModule.GetPitchPoints: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        /// <summary>
        /// With a single measuring height the names are plain, e.g. PITCH5. With several heights
        /// the height follows in brackets, e.g. PITCH5(2) for height 2.
        /// </summary>
        private static string PitchCommandName(int number, int index, string[] ZPitchList)
        {
            if (ZPitchList.Length == 1)
            {
                return "PITCH" + number.ToString();
            }
            return "PITCH" + number.ToString() + "(" + index.ToString() + ")";
        }

        /// <summary>
        /// Writes the pitch index on the point's first hit as text, e.g. -3 becomes "-3", then
        /// appends all of that point's hits to the pitch feature. A point whose read failed has no
        /// hits, so the [0] access throws and the caller's catch ends the whole height.
        /// </summary>
        private static void AddPitchPoint(GearFeature pitchFeature, GearFeature pointFeature, double pitchIndex)
        {
            pointFeature.pitchIndex = pitchIndex;
            pointFeature.GearHitPoints[0].pitchIndex = pointFeature.pitchIndex.ToString();
            pitchFeature.GearHitPoints.AddRange(pointFeature.GearHitPoints);
        }

        // Collects the left and right profile scans of every selected tooth at one measuring height.
        private bool CalculateGearPro(int index, GearDataModel gearData)
        {
            // Called once per profile height by OutputCylindricalDataToJson; the index is placed
            // into every command name built below.
            try
            {
                string toothList = gearData.Profile.ToothList;
                double probeDiameter;
                //获取齿槽列表
                string[] proToothContext;
                // GetTeethListStr turns Profile.ToothList and the tooth count into the tooth
                // labels that go inside the brackets of the command names.
                proToothContext = GearHelp.GetTeethListStr(toothList, (int)gearData.Parameter.NumberOfTeeth.Value);
                // The value is formatted and parsed with the current culture, so the diameter
                // stored on each hit is the current-culture text of _proHelixProbeDiameter.
                probeDiameter = double.Parse(_proHelixProbeDiameter.ToString());
                foreach (string toothIndex in proToothContext)
                {
                    // Names follow PRO_ML0{height}({tooth}) and PRO_MR0{height}({tooth}). For
                    // example, height 2 and tooth 5 give PRO_ML02(5) and PRO_MR02(5), while height
                    // 10 gives PRO_ML010(5).
                    string PRO_ML01 = string.Concat("PRO_ML0", index.ToString(), "(", toothIndex, ")");//左齿廓测量
                    string PRO_MR01 = string.Concat("PRO_MR0", index.ToString(), "(", toothIndex, ")");//右齿廓测量
                    GearFeature gearFeaturePro = new GearFeature();
                    GearFeature gearFeatureProR = new GearFeature();
                    // With user-defined profile data nothing is read from the program, and the
                    // stored profile features stay as they are.
                    if (!gearData.Profile.UserDefinedData.Value)
                    {
                        Commands commands = _pcdmisApp.ActivePartProgram.Commands;
                        Command pcdmisCommand = commands.Item(PRO_ML01);
                        // If the lookup returns null, GetGearFeature logs the failure and returns
                        // a named feature with no points, and that empty feature still replaces
                        // the stored one.
                        gearFeaturePro = GetGearFeature(PRO_ML01, probeDiameter.ToString(), pcdmisCommand, true);
                        gearFeaturePro.scanType = ScanType.GEARPRO;
                        GearFeature gear = gearData.gearFeatures.Where(x => x.FeatureName == PRO_ML01).FirstOrDefault();
                        if (gear == null)
                        {
                            gearData.gearFeatures.Add(gearFeaturePro);
                        }
                        else
                        {
                            gearData.gearFeatures.Remove(gear);
                            gearData.gearFeatures.Add(gearFeaturePro);
                        }

                        pcdmisCommand = commands.Item(PRO_MR01);
                        gearFeatureProR = GetGearFeature(PRO_MR01, probeDiameter.ToString(), pcdmisCommand, true);
                        gearFeatureProR.scanType = ScanType.GEARPRO;
                        gear = gearData.gearFeatures.Where(x => x.FeatureName == PRO_MR01).FirstOrDefault();
                        if (gear == null)
                        {
                            gearData.gearFeatures.Add(gearFeatureProR);
                        }
                        else
                        {
                            gearData.gearFeatures.Remove(gear);
                            gearData.gearFeatures.Add(gearFeatureProR);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The resource text is formatted with the exception message. One failing tooth
                // stops the remaining teeth, but features already replaced stay in the model.
                _notRunningMessage = string.Format(Resources.Progress_ProfilePointsFailed, ex.Message);
                LogViewerUtil.Log("OuputDataToJsonModule.CalculateGearPro: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        // Helix (LEA) counterpart of CalculateGearPro: same left/right tooth-flank split as profile.
        private bool CalculateGearLea(int index, GearDataModel gearData)
        {
            // OutputCylindricalDataToJson calls this only with index 1, so the names built below
            // begin LEA_ML01( and LEA_MR01(.
            try
            {
                string toothList = gearData.Helix.ToothList;
                double probeDiameter;
                //获取齿槽列表
                string[] proToothContext;
                // Uses Helix.ToothList, so helix teeth can be chosen independently of the profile
                // teeth.
                proToothContext = GearHelp.GetTeethListStr(toothList, (int)gearData.Parameter.NumberOfTeeth.Value);
                probeDiameter = double.Parse(_proHelixProbeDiameter.ToString());
                foreach (string toothIndex in proToothContext)
                {
                    string LEA_ML01 = string.Concat("LEA_ML0", index.ToString(), "(", toothIndex, ")");//左齿吃测量
                    string LEA_MR01 = string.Concat("LEA_MR0", index.ToString(), "(", toothIndex, ")");//右齿吃测量
                    GearFeature gearFeature = new GearFeature();
                    List<GearFeature> tempFeatureInfoList = new List<GearFeature>();
                    GearFeature gearFeatureR = new GearFeature();
                    List<GearFeature> tempFeatureInfoListR = new List<GearFeature>();

                    // With user-defined helix data nothing is read, and the stored helix features
                    // stay as they are.
                    if (!gearData.Helix.UserDefinedData.Value)
                    {
                        Commands commands = _pcdmisApp.ActivePartProgram.Commands;
                        Command pcdmisCommand = commands.Item(LEA_ML01);
                        Command pcdmisCommandR = commands.Item(LEA_MR01);

                        // A missing whole command means the left scan is split into numbered
                        // parts. The ID with 1 to 20 appended is read in order until the first
                        // gap, and all hits are merged under the base name.
                        if (pcdmisCommand == null)
                        {
                            if (gearFeature.GearHitPoints.Count == 0)
                            {
                                for (int i = 1; i <= 20; i++)
                                {
                                    var id = LEA_ML01 + i.ToString();
                                    pcdmisCommand = commands.Item(id);
                                    if (pcdmisCommand == null)
                                    {
                                        break;
                                    }

                                    GearFeature tempGearFeature = GetGearFeature(LEA_ML01, probeDiameter.ToString(), pcdmisCommand, true);
                                    tempFeatureInfoList.Add(tempGearFeature);
                                }

                                // Unlike the single-command handler, a helix flank with neither a
                                // whole command nor part 1 is an error here. The message names the
                                // missing ID and the method returns false, which skips the
                                // remaining flanks and teeth.
                                if (tempFeatureInfoList.Count == 0)
                                {
                                    _notRunningMessage = string.Format(Resources.Progress_HelixFeatureNotFound, LEA_ML01);
                                    LogViewerUtil.Log("OuputDataToJsonModule.CalculateGearLea: no helix points found for feature " + LEA_ML01, LogViewerSeverity.Error);
                                    return false;
                                }
                                gearFeature.FeatureName = tempFeatureInfoList[0].FeatureName;
                                gearFeature.pitchIndex = tempFeatureInfoList[0].pitchIndex;
                                for (int i = 0; i < tempFeatureInfoList.Count; i++)
                                {
                                    gearFeature.GearHitPoints.AddRange(tempFeatureInfoList[i].GearHitPoints);
                                }
                            }
                        }
                        else
                        {
                            gearFeature = GetGearFeature(LEA_ML01, probeDiameter.ToString(), pcdmisCommand, true);
                        }

                        // Set after both paths, because GetGearFeature leaves the scan type unset.
                        gearFeature.scanType = ScanType.GEARLEA;
                        GearFeature gear = gearData.gearFeatures.Where(x => x.FeatureName == LEA_ML01).FirstOrDefault();
                        if (gear == null)
                        {
                            gearData.gearFeatures.Add(gearFeature);
                        }
                        else
                        {
                            gearData.gearFeatures.Remove(gear);
                            gearData.gearFeatures.Add(gearFeature);
                        }


                        // The right flank repeats the same whole-or-split lookup on its own, so
                        // one flank can be split while the other is not.
                        if (pcdmisCommandR == null)
                        {
                            if (gearFeatureR.GearHitPoints.Count == 0)
                            {
                                for (int i = 1; i <= 20; i++)
                                {
                                    var id = LEA_MR01 + i.ToString();
                                    pcdmisCommandR = commands.Item(id);
                                    if (pcdmisCommandR == null)
                                    {
                                        break;
                                    }

                                    GearFeature tempGearFeature = GetGearFeature(LEA_MR01, probeDiameter.ToString(), pcdmisCommandR, true);
                                    tempFeatureInfoListR.Add(tempGearFeature);
                                }

                                if (tempFeatureInfoListR.Count == 0)
                                {
                                    _notRunningMessage = string.Format(Resources.Progress_HelixFeatureNotFound, LEA_MR01);
                                    LogViewerUtil.Log("OuputDataToJsonModule.CalculateGearLea: no helix points found for feature " + LEA_MR01, LogViewerSeverity.Error);
                                    return false;
                                }
                                gearFeatureR.FeatureName = tempFeatureInfoListR[0].FeatureName;
                                gearFeatureR.pitchIndex = tempFeatureInfoListR[0].pitchIndex;
                                for (int i = 0; i < tempFeatureInfoListR.Count; i++)
                                {
                                    gearFeatureR.GearHitPoints.AddRange(tempFeatureInfoListR[i].GearHitPoints);
                                }
                            }
                        }
                        else
                        {
                            gearFeatureR = GetGearFeature(LEA_MR01, probeDiameter.ToString(), pcdmisCommandR, true);
                        }

                        // The left flank has already been stored, so a failure on the right flank
                        // leaves a new left flank next to the old right flank.
                        gearFeatureR.scanType = ScanType.GEARLEA;
                        gear = gearData.gearFeatures.Where(x => x.FeatureName == LEA_MR01).FirstOrDefault();
                        if (gear == null)
                        {
                            gearData.gearFeatures.Add(gearFeatureR);
                        }
                        else
                        {
                            gearData.gearFeatures.Remove(gear);
                            gearData.gearFeatures.Add(gearFeatureR);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _notRunningMessage = string.Format(Resources.Progress_HelixPointsFailed, ex.Message);
                LogViewerUtil.Log("OuputDataToJsonModule.CalculateGearLea: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        // Records the two reference tooth manual points GEARPOINT1 and GEARPOINT2 on _gearData.ORI_APT.
        private bool GetTwoPoints()
        {
            try
            {
                // The list is replaced before any lookup, so reference points loaded from the
                // settings file are dropped even if a lookup below fails. When only GEARPOINT2 is
                // missing, GEARPOINT1 alone is kept.
                _gearData.ORI_APT = new List<CpointD>();

                double diameter = _referenceProbeDiameter;
                Command firstPoint = _pcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT1");
                if (firstPoint == null)
                {
                    LogViewerUtil.Log("Can't find reference tooth manual point \"GEARPOINT1\"", LogViewerSeverity.Warn);
                    return false;
                }
                // Both points store the reference probe diameter chosen during initialisation.
                _gearData.ORI_APT.Add(ReadReferencePoint(firstPoint, diameter, "GEARPOINT1"));

                Command secondPoint = _pcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT2");
                if (secondPoint == null)
                {
                    LogViewerUtil.Log("Can't find reference tooth manual point \"GEARPOINT2\"", LogViewerSeverity.Warn);
                    return false;
                }
                _gearData.ORI_APT.Add(ReadReferencePoint(secondPoint, diameter, "GEARPOINT2"));

                if (_gearData.ORI_APT.Count != 2)
                {
                    LogViewerUtil.Log("The number of reference tooth manual points is incorrect!", LogViewerSeverity.Warn);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        // Reads a manual point's theoretical position and vector.
        private CpointD ReadReferencePoint(Command pointCommand, double diameter, string nameIdx)
        {
            // Each field falls back to 0 when it is missing or unreadable, so a point with no
            // theoretical data comes out at the origin with a zero vector instead of failing.
            double x = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_X);
            double y = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_Y);
            double z = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_Z);
            double u = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_I);
            double v = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_J);
            double w = ReadField(pointCommand, ENUM_FIELD_TYPES.THEO_K);

            return new CpointD
            {
                x = x,
                y = y,
                z = z,
                u = u,
                v = v,
                w = w,
                b = diameter,
                nameidx = nameIdx,
            };
        }

        // Builds a single-point GearFeature from the measured and nominal data of a point command.
        public GearFeature GetGearFeatureMeasuredPoint(Command pcdmisCommand, string MeasuredPointId, string ProbeDia, PCDLRN.Application PCDmisApp, bool IsBallCenter)
        {
            // The four GetPoints arrays are read before the try block, so a failing call here goes
            // up to the caller; only indexing and formatting are caught below. Only the first
            // triple of each array is used, so a point command yields exactly one hit.
            var measPointCom = (IsBallCenter) ?
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_BALLCENTER, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP) :  // Measured.X/Y/Z
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);    // Measured.X/Y/Z
            var theoPointCom = (IsBallCenter) ?
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_BALLCENTER, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP) :  // Nominal.X/Y/Z
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);    // Nominal.X/Y/Z
            var NormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP); // Nominal.I/J/K
            var mesNormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP); // Measured.I/J/K

            GearFeature tempGearInfo = new GearFeature();
            try
            {
                tempGearInfo.FeatureName = MeasuredPointId;
                GearHitPoint hitPoint = new GearHitPoint();
                {
                    // The f4 format uses the current culture, so both the decimal separator in the
                    // file and the rounding to four decimals follow that formatting.
                    hitPoint.MEAS_X = measPointCom[0].ToString("f4"); // Measured.X float
                    hitPoint.MEAS_Y = measPointCom[1].ToString("f4"); // Measured.Y float
                    hitPoint.MEAS_Z = measPointCom[2].ToString("f4"); // Measured.Z float

                    hitPoint.THEO_X = theoPointCom[0].ToString("f4"); // Nominal.X float
                    hitPoint.THEO_Y = theoPointCom[1].ToString("f4"); // Nominal.Y float
                    hitPoint.THEO_Z = theoPointCom[2].ToString("f4"); // Nominal.Z float

                    hitPoint.THEO_I = NormalVectorCom[0].ToString("f4"); // Nominal.I float
                    hitPoint.THEO_J = NormalVectorCom[1].ToString("f4"); // Nominal.J float
                    hitPoint.THEO_K = NormalVectorCom[2].ToString("f4"); // Nominal.K float

                    hitPoint.MEAS_I = mesNormalVectorCom[0].ToString("f4"); // Measured.I float
                    hitPoint.MEAS_J = mesNormalVectorCom[1].ToString("f4"); // Measured.J float
                    hitPoint.MEAS_K = mesNormalVectorCom[2].ToString("f4"); // Measured.K float

                    hitPoint.ProbeDiameter = ProbeDia;
                }
                // The hit is added only after all fields are filled, so any failure above leaves
                // the feature named but with no hits.
                tempGearInfo.GearHitPoints.Add(hitPoint);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
            return tempGearInfo;
        }

        // Same as the overload above, resolving the point command by its ID in the active part program.
        public GearFeature GetGearFeatureMeasuredPoint(string MeasuredPointId, string ProbeDia, PCDLRN.Application PCDmisApp, bool IsBallCenter)
        {
            // The ID is looked up through the application object passed in, not through the
            // module's handle. If the lookup yields null, the next line throws to the caller.
            Command pcdmisCommand = PCDmisApp.ActivePartProgram.Commands.Item(MeasuredPointId);
            var measPointCom = (IsBallCenter) ?
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_BALLCENTER, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP) :  // Measured.X/Y/Z
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);    // Measured.X/Y/Z
            var theoPointCom = (IsBallCenter) ?
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_BALLCENTER, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP) :  // Nominal.X/Y/Z
                pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);    // Nominal.X/Y/Z
            var NormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP); // Nominal.I/J/K
            var mesNormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP); // Measured.I/J/K

            GearFeature tempGearInfo = new GearFeature();
            try
            {
                tempGearInfo.FeatureName = MeasuredPointId;
                GearHitPoint hitPoint = new GearHitPoint();
                {
                    hitPoint.MEAS_X = measPointCom[0].ToString("f4"); // Measured.X float
                    hitPoint.MEAS_Y = measPointCom[1].ToString("f4"); // Measured.Y float
                    hitPoint.MEAS_Z = measPointCom[2].ToString("f4"); // Measured.Z float

                    hitPoint.THEO_X = theoPointCom[0].ToString("f4"); // Nominal.X float
                    hitPoint.THEO_Y = theoPointCom[1].ToString("f4"); // Nominal.Y float
                    hitPoint.THEO_Z = theoPointCom[2].ToString("f4"); // Nominal.Z float

                    hitPoint.THEO_I = NormalVectorCom[0].ToString("f4"); // Nominal.I float
                    hitPoint.THEO_J = NormalVectorCom[1].ToString("f4"); // Nominal.J float
                    hitPoint.THEO_K = NormalVectorCom[2].ToString("f4"); // Nominal.K float

                    hitPoint.MEAS_I = mesNormalVectorCom[0].ToString("f4"); // Measured.I float
                    hitPoint.MEAS_J = mesNormalVectorCom[1].ToString("f4"); // Measured.J float
                    hitPoint.MEAS_K = mesNormalVectorCom[2].ToString("f4"); // Measured.K float

                    hitPoint.ProbeDiameter = ProbeDia;
                }
                tempGearInfo.GearHitPoints.Add(hitPoint);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
            return tempGearInfo;
        }

        //Acquiring Measurement points  
        public GearFeature GetGearFeature(string DCCScanFeatureID, string ProbeDia, Command pcdmisCommand, bool IsBallCenter)
        {
            // The feature is created and named before the try block, so the caller always receives
            // a named feature, with no hits if reading failed.
            GearFeature tempGearInfo = new GearFeature();
            tempGearInfo.FeatureName = DCCScanFeatureID;
            try
            {
                // Next moves the command object forward in place, so the empty loop walks on until
                // it reaches a basic scan object or runs out of commands. A caller can therefore
                // pass a command that sits before the scan itself; without a scan, the feature
                // comes back empty.
                while (!(pcdmisCommand.Type == OBTYPE.BASIC_SCAN_OBJECT) && pcdmisCommand.Next())
                {
                }
                
                if (pcdmisCommand.Type == OBTYPE.BASIC_SCAN_OBJECT)
                {
                    // IsBallCenter selects ball-centre instead of centroid measured points.
                    var measPointCom = (IsBallCenter) ?
                        pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_BALLCENTER, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP) :   // Measured.X/Y/Z
                        pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);     // Measured.X/Y/Z

                    // Nominal points always use centroid data, while the measured points follow
                    // IsBallCenter.
                    var theoPointCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);       // Nominal.X/Y/Z
                    var NormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_THEO, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);    // Nominal.I/J/K
                    var mesNormalVectorCom = pcdmisCommand.FeatureCommand.GetPoints(FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP); // Measured.I/J/K
                
                    // The arrays are flat triples, so hit n uses entries 3n to 3n+2; for example,
                    // 12 values give four hits. The nominal and vector arrays are read at the same
                    // positions and need at least as many values as the measured array.
                    for (int i = 0; i < measPointCom.Length; i = i + 3)
                    {
                        GearHitPoint hitPoint = new GearHitPoint();
                        {
                            string meas_x = "";
                            string meas_y = "";
                            string meas_z = "";

                            string theo_x = "";
                            string theo_y = "";
                            string theo_z = "";

                            string theo_i = "";
                            string theo_j = "";
                            string theo_k = "";

                            string meas_i = "";
                            string meas_j = "";
                            string meas_k = "";

                            // Each value is formatted with four decimals in the current culture
                            // before it is stored as text.
                            meas_x = measPointCom[i].ToString("f4");       // Measured.X float
                            meas_y = measPointCom[i + 1].ToString("f4");   // Measured.Y float
                            meas_z = measPointCom[i + 2].ToString("f4");   // Measured.Z float

                            theo_x = theoPointCom[i].ToString("f4");       // Nominal.X float
                            theo_y = theoPointCom[i + 1].ToString("f4");   // Nominal.Y float
                            theo_z = theoPointCom[i + 2].ToString("f4");   // Nominal.Z float

                            theo_i = NormalVectorCom[i].ToString("f4");    // Nominal.I float
                            theo_j = NormalVectorCom[i + 1].ToString("f4");// Nominal.J float
                            theo_k = NormalVectorCom[i + 2].ToString("f4");// Nominal.K float

                            meas_i = mesNormalVectorCom[i].ToString("f4"); // Measured.I float
                            meas_j = mesNormalVectorCom[i + 1].ToString("f4"); // Measured.J float
                            meas_k = mesNormalVectorCom[i + 2].ToString("f4"); // Measured.K float

                            hitPoint.MEAS_X = meas_x;
                            hitPoint.MEAS_Y = meas_y;
                            hitPoint.MEAS_Z = meas_z;

                            hitPoint.THEO_X = theo_x;
                            hitPoint.THEO_Y = theo_y;
                            hitPoint.THEO_Z = theo_z;

                            hitPoint.THEO_I = theo_i;
                            hitPoint.THEO_J = theo_j;
                            hitPoint.THEO_K = theo_k;

                            hitPoint.MEAS_I = meas_i;
                            hitPoint.MEAS_J = meas_j;
                            hitPoint.MEAS_K = meas_k;

                            hitPoint.ProbeDiameter = ProbeDia;
                        }
                        tempGearInfo.GearHitPoints.Add(hitPoint);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null command, is logged, and the hits read before the
                // failure are kept.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
            return tempGearInfo;
        }

        /// <summary>
        /// Returns false with NotRunningMessage set when the application or the settings are
        /// missing. It returns false without setting a message when the license check fails,
        /// because ValidateLicense has already shown its own box.
        /// </summary>
        public bool OutputAllDataToJson()
        {
            if (_gearData == null)
            {
                InitializeDataModel();
            }
            if (_pcdmisApp == null)
            {
                _notRunningMessage = Resources.Progress_MeasureSoftwareNotRunning;
                return false;
            }
            if (_gearData == null)
            {
                if (string.IsNullOrEmpty(_notRunningMessage))
                {
                    _notRunningMessage = Resources.Progress_NoProgramOpened;
                }
                return false;
            }

            if (!ValidateLicense())
            {
                return false;
            }

            // Only the exact text "Unknown" is handed to UnknownGearModule, which receives the
            // same model instance.
            if (_gearData.GearType == "Unknown")
            {
                UnknownGearModule unknownModule = new UnknownGearModule(_gearData);
                return unknownModule.OutputUnknownDataToJson();
            }
            return OutputCylindricalDataToJson();
        }
        
        /// <summary>
        /// Collects in a fixed order: reference points, stale-feature cleanup, profile, helix,
        /// pitch, then dimensions, and saves once at the end. Any collection failure returns false
        /// before the save, so this call leaves the file unchanged even though the in-memory model
        /// has already been modified.
        /// </summary>
        private bool OutputCylindricalDataToJson()
        {
            try
            {
                //To obtain a reference tooth measurement point. 获取基准齿
                GetTwoPoints();
                // The false result of GetTwoPoints is ignored, so missing reference points are
                // only logged. Next, features that do not belong to the current configuration are
                // dropped before new ones are collected, and their names are logged.
                List<string> removedFeatures = GearFeatureCleaner.RemoveStaleFeatures(_gearData);
                if (removedFeatures.Count > 0)
                {
                    LogViewerUtil.Log($"OuputDataToJsonModule: removed {removedFeatures.Count} stale feature(s) not in current configuration: " + string.Join(", ", removedFeatures), LogViewerSeverity.Info);
                }
                // Profile heights come from ZValue and pitch heights from DistanceFromTopFace,
                // each read as "0" when unset. The list lengths decide how many heights each loop
                // visits.
                string[] ZProList = GearHelp.GetZListStr(_gearData.Profile.ZValue ?? "0");
                string[] ZPitchList = GearHelp.GetZListStr(_gearData.PitchAndRunout.DistanceFromTopFace ?? "0");
                // The three branches differ only in which of profile and helix run. Profile runs
                // once per height, helix runs once with index 1, and with both disabled neither
                // runs.
                if (_gearData.Profile.MeasureEnabled.Value && _gearData.Helix.MeasureEnabled.Value)
                {
                    for (int i = 1; i <= ZProList.Length; i++)
                    {
                        //Obtaining profile measurement points in d-mode 获取D模式的齿廓测量点
                        if (!CalculateGearPro(i, _gearData))
                        {
                            LogViewerUtil.Log("An error occurred during the process of obtaining the profile measurement points!", LogViewerSeverity.Error);
                            return false;
                        }
                    }

                    //Obtaining helix (LEA) measurement points. 获取螺旋线测量点
                    if (!CalculateGearLea(1, _gearData))
                    {
                        LogViewerUtil.Log("An error occurred during the process of obtaining the helix measurement points!", LogViewerSeverity.Error);
                        return false;
                    }
                }
                else if (_gearData.Profile.MeasureEnabled.Value && !_gearData.Helix.MeasureEnabled.Value)
                {
                    for (int i = 1; i <= ZProList.Length; i++)
                    {
                        //Obtaining profile measurement points in d-mode 获取D模式的齿廓测量点
                        if (!CalculateGearPro(i, _gearData))
                        {
                            LogViewerUtil.Log("An error occurred during the process of obtaining the profile measurement points!", LogViewerSeverity.Error);
                            return false;
                        }
                    }
                }
                else if (!_gearData.Profile.MeasureEnabled.Value && _gearData.Helix.MeasureEnabled.Value)
                {
                    //Obtaining helix (LEA) measurement points. 获取螺旋线测量点
                    if (!CalculateGearLea(1, _gearData))
                    {
                        LogViewerUtil.Log("An error occurred during the process of obtaining the helix measurement points!", LogViewerSeverity.Error);
                        return false;
                    }
                }

                if (_gearData.PitchAndRunout.MeasureEnabled.Value)
                {
                    for (int i = 1; i <= ZPitchList.Length; i++)
                    {

                        // With user-defined pitch data the loop still runs but skips reading, so
                        // the stored PIT_M features stay untouched.
                        if (!_gearData.PitchAndRunout.UserDefinedData.Value && !GetPitchPoints(i, ZPitchList, _gearData))
                        {
                            LogViewerUtil.Log("An error occurred during the process of obtaining the pitch measurement points!", LogViewerSeverity.Error);
                            return false;
                        }
                    }
                }

                // Dimensions are read again from the active program on every full export, and the
                // result replaces the previous list.
                _gearData.RegularDimensions = DimensionDataService.GetDimensionsFromActiveProgram();
                // The only save on this path, queued like every other save, so the method can
                // return true before the file is written.
                SaveParametersToJson(_partProgramSetPath, _gearData);
                return true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return false;
            }
            finally
            {
                // Sets the measurement application visible on every exit, including early false
                // returns and exceptions. It uses a fresh PCService lookup rather than _pcdmisApp.
                PCService.GetPCService().PcApp.Visible = true;
            }
        }

        // Reads a theoretical field of a command; returns 0 on a missing, blank or unparseable value.
        private static double ReadField(Command command, ENUM_FIELD_TYPES field)
        {
            try
            {
                string text = command.GetText(field, 0);
                if (string.IsNullOrEmpty(text))
                {
                    return 0.0;
                }
                // The invariant culture with NumberStyles.Any reads "12.5" as 12.5 on any machine,
                // while a comma is taken as a group separator, so "12,5" reads as 125.
                if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0.0;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("ReadField: " + ex.Message, LogViewerSeverity.Error);
                return 0.0;
            }
        }
    }
}
