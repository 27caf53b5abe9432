/*
 * Computes a coordinate system rotation angle from two manually measured reference-tooth points
 * and writes it into the program's GEARROTATE command. The constructor loads the gear data and
 * picks the units and the reference probe diameter. SetRotateAngle first calls GetTwoPoints, which
 * fills ORI_APT with GEARPOINT1 and GEARPOINT2 read through ReadReferencePointFeature and
 * ReadField. It then passes ORI_APT to GearHelp.GearGenS to get the angle. Theoretical values are
 * read when the application caption contains "Offline", and measured values are read otherwise.
 * Failures are logged and reported as false rather than thrown to the caller.
 */
using CommonUtils.LogViewer;
using CommonUtils.Services;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Linq;

namespace GearReportExporter
{
    class AlnRotate
    {
        /// <summary>
        /// Set once in the constructor from the shared PC service and used for every later program
        /// access.
        /// </summary>
        private PCDLRN.Application _pcdmisApp;

        private PCDLRN.PartProgram _activePartProgram;

        /// <summary>
        /// Replaced with a new list on each GetTwoPoints call, holding GEARPOINT1 then GEARPOINT2.
        /// It is passed by ref to GearGenS, so that call can replace it.
        /// </summary>
        public List<CpointD> ORI_APT;

        /// <summary>
        /// The gear data.
        /// </summary>
        private GearMaster.Models.GearDataModel _gearData
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the reference tooth probe diameter.
        /// </summary>
        /// <value>The reference tooth probe diameter.</value>
        private double _referenceProbeDiameter
        {
            get;
            set;
        }

        /// <summary>
        /// Units.
        /// </summary>
        private CommonUtils.Enums.Units _units { get; set; } = CommonUtils.Enums.Units.Metric;


        /// <summary>
        /// Initializes a new instance of the <see cref="AlnRotate" /> class.
        /// </summary>
        /// <param name="gearData">The gear data.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Bug", "S1699:Constructors should only call non-overridable methods", Justification = "<Pending>")]
        public AlnRotate(GearDataModel gearData)
        {
            // This runs even when gearData is null. In that case the units stay Metric and the
            // probe diameter stays 0.
            _pcdmisApp = GearMaster.Services.PCService.GetPCService(true).PcApp;

            _gearData = gearData;

            if (_gearData != null)
            {
                // LoadGearP is called before Unit and MeasurementConfig are read.
                _gearData.LoadGearP();
                // Only the exact string "MM" selects metric. Any other value, including "mm" or
                // null, is treated as inch.
                _units = _gearData.Unit == "MM" ? CommonUtils.Enums.Units.Metric : CommonUtils.Enums.Units.Inch;
                if (_gearData.MeasurementConfig.ReferenceToothProbeNumber.HasValue)
                {

                    // Probe number 1 selects the vertical probe diameter and any other number
                    // selects the horizontal one. The else branch below uses the vertical diameter
                    // when no reference probe number is set.
                    _referenceProbeDiameter = (_gearData.MeasurementConfig.ReferenceToothProbeNumber.Value == 1) ? (double)_gearData.MeasurementConfig.VerticalProbeDiameter : (double)_gearData.MeasurementConfig.HorizontalProbeDiameter;

                }
                else
                {

                    _referenceProbeDiameter = (double)_gearData.MeasurementConfig.VerticalProbeDiameter;

                }
            }
        }

        /// <summary>
        /// Gets the two reference tooth points.
        /// </summary>
        /// <param name="PcdmisApp">The pcdmis application.</param>
        /// <returns>True if read necessary data successfully, otherwise, false.</returns>
        private bool GetTwoPoints(PCDLRN.Application PcdmisApp)
        {
            try
            {
                // Moves the insertion point to just after the command named GEAR before the points
                // are read.
                PCDLRN.Command gearOldCommand = PcdmisApp.ActivePartProgram.Commands.Item("GEAR");
                PcdmisApp.ActivePartProgram.Commands.InsertionPointAfter(gearOldCommand);
                string CurrentProbeName = PcdmisApp.ActivePartProgram.CurrentProbeName;

                // Default: measured (actual) dataset
                PCDLRN.FDATA_DATASET dataset = PCDLRN.FDATA_DATASET.FDATA_MEAS;
                // The caption test is case-sensitive. An offline session reads theoretical values
                // because no measured ones exist there.
                if (PcdmisApp.Caption.Contains("Offline"))
                {
                    dataset = PCDLRN.FDATA_DATASET.FDATA_THEO;
                }

                ORI_APT = new List<CpointD>();

                // GEARPOINT1
                PCDLRN.Command GearPoinCmd1_Manual = PcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT1");
                // Each missing point logs an error and returns false. GEARPOINT1 is checked first,
                // so only the first missing point is reported.
                if (GearPoinCmd1_Manual != null)
                {
                    var point1 = ReadReferencePointFeature(GearPoinCmd1_Manual, dataset, _referenceProbeDiameter, "GEARPOINT1");
                    ORI_APT.Add(point1);
                }
                else
                {
                    LogViewerUtil.Log("Manual reference tooth measurement point not found \"GEARPOINT1!", LogViewerSeverity.Error);
                    return false;
                }

                // GEARPOINT2
                PCDLRN.Command GearPoinCmd2_Manual = PcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT2");
                if (GearPoinCmd2_Manual != null)
                {
                    var point2 = ReadReferencePointFeature(GearPoinCmd2_Manual, dataset, _referenceProbeDiameter, "GEARPOINT2");
                    ORI_APT.Add(point2);
                }
                else
                {
                    LogViewerUtil.Log("Manual reference tooth measurement point not found \"GEARPOINT2!", LogViewerSeverity.Error);
                    return false;
                }

                if (ORI_APT.Count != 2)
                {
                    LogViewerUtil.Log("The manual reference tooth measurement points are incorrect!", LogViewerSeverity.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception thrown by the program calls above ends here and yields false.
                LogViewerUtil.Log("Get reference tooth points failed: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads a reference tooth measurement point from its point command.
        /// </summary>
        /// <param name="pointCommand">The PC-DMIS point command (GEARPOINT1 or GEARPOINT2).</param>
        /// <param name="dataset">The dataset to read: FDATA_THEO for offline, FDATA_MEAS for online.</param>
        /// <param name="diameter">The reference tooth probe diameter.</param>
        /// <param name="nameIdx">The label for this point ("GEARPOINT1" / "GEARPOINT2").</param>
        /// <returns>The CpointD representing the reference tooth measurement point.</returns>
        private CpointD ReadReferencePointFeature(
            PCDLRN.Command pointCommand,
            PCDLRN.FDATA_DATASET dataset,
            double diameter,
            string nameIdx)
        {
            // Only FDATA_THEO selects the THEO_ fields. Any other dataset reads the MEAS_ fields.
            bool isTheo = dataset == PCDLRN.FDATA_DATASET.FDATA_THEO;

            // x, y, z, u, v, w
            double x = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_X : PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
            double y = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_Y : PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
            double z = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_Z : (PCDLRN.ENUM_FIELD_TYPES.MEAS_Z));
            double u = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_I : (PCDLRN.ENUM_FIELD_TYPES.MEAS_I));
            double v = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_J : (PCDLRN.ENUM_FIELD_TYPES.MEAS_J));
            double w = ReadField(pointCommand, (isTheo) ? PCDLRN.ENUM_FIELD_TYPES.THEO_K : (PCDLRN.ENUM_FIELD_TYPES.MEAS_K));

            // u, v and w carry the I, J and K vector components. b takes the diameter supplied by
            // the caller, not a value read from the command.
            return new CpointD
            {
                x = x,
                y = y,
                z = z,
                u = u,
                v = v,
                w = w,
                b = diameter,   // stylus diameter supplied by caller
                nameidx = nameIdx
            };
        }

        /// <summary>
        /// Reads a numeric value from a PC-DMIS command field at index 0.
        /// Returns 0 when the value is missing or cannot be parsed.
        /// </summary>
        private static double ReadField(PCDLRN.Command command, PCDLRN.ENUM_FIELD_TYPES field)
        {
            try
            {
                // Reads the first value (index 0) of the requested field.
                object value = command[field, 0];
                if (value == null)
                    return 0.0;

                double result;
                // Parsing uses the invariant culture, so "12.5" gives 12.5 regardless of the
                // system locale.
                if (double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                    return result;

                // Null values, unparsable text and exceptions all return 0, so callers always
                // receive a number.
                return 0.0;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("AlnRotate.ReadField: " + ex.Message, LogViewerSeverity.Error);
                return 0.0;
            }
        }

        /// <summary>
        /// Sets the rotate angle.
        /// </summary>
        /// <returns>True if successful.</returns>
        public bool SetRotateAngle()
        {
            // ORI_APT must be filled before GearGenS consumes it below. If the points cannot be
            // read, the method stops here with false.
            if (!GetTwoPoints(_pcdmisApp))
            {
                return false;
            }

            try
            {
                PCDLRN.Command _CmdGear = null;
                PCDLRN.Commands commands = _pcdmisApp.ActivePartProgram.Commands;
                bool b = false;

                // Only the exact string "Clockwise" gives -1. Any other direction gives +1.
                double MeasureDir = -1;
                if (_gearData.Parameter.MeasurementDirection == "Clockwise")
                    MeasureDir = -1;
                else
                    MeasureDir = +1;

                string Type1 = "";
                // Type1 is "Y" only for the measurement method "Tooth" and "N" for every other
                // method.
                if (_gearData.MeasurementConfig.MeasurementMethod == "Tooth")
                    Type1 = "Y";
                else
                    Type1 = "N";

                double r = 0;
                GearMaster.Models.GearP x = _gearData.gear2;
                GearMaster.Models.GearP g = _gearData.gear3;
                // A fresh Gear_ele is passed to GearGenS on every call.
                Gear_ele ele = new Gear_ele();

                string errinfo = "";
                // GearGenS returns the angle through r and an error text through errinfo. When it
                // returns false, that text is appended to the log message.
                if (!CommonUtils.Tools.GearHelp.GearGenS(ref ORI_APT, MeasureDir, Type1, ele, _gearData.gear2, _gearData.gear64, ref r, ref errinfo, _gearData, _units))
                {
                    LogViewerUtil.Log("AlnRotate: Coordinate system rotation calculation error! " + errinfo, LogViewerSeverity.Error);
                    return false;
                }

                _CmdGear = commands.Item("GEARROTATE");

                if (_CmdGear != null)
                {
                    _CmdGear = commands.Item("GEARROTATE");
                    // Next() is called on the GEARROTATE command before the angle is written into
                    // its F_OFFSET field.
                    _CmdGear.Next();
                    // Writes the angle with four decimals, for example 12.345678 becomes
                    // "12.3457". ToString uses the invariant culture, so the decimal separator
                    // is always a dot.
                    b = _CmdGear.PutText(r.ToString("f4", CultureInfo.InvariantCulture), PCDLRN.ENUM_FIELD_TYPES.F_OFFSET, 0); // only for F_OFFSET
                    // RefreshPart runs after the write. True is returned whenever GEARROTATE
                    // exists, whatever PutText reported in b.
                    _pcdmisApp.ActivePartProgram.RefreshPart();
                    return true;
                }
                else
                {
                    // A missing GEARROTATE command is logged under the message about the GEAR
                    // coordinate system and returns false.
                    LogViewerUtil.Log("Cannot find the 'GEAR' coordinate system!", LogViewerSeverity.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log("Set alignment rotate angle failed: " + ex.Message, LogViewerSeverity.Error);
                return false;
            }
        }



    }
}
