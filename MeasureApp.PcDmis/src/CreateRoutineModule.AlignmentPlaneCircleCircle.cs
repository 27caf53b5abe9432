/*
 * Builds a part-program alignment in the PCDLRN command API from the measurement settings in
 * gearData, appending each command to the active part program in the order it is called. A manual
 * pass measures a top plane and two circles to form alignments A1 to A3. A DCC pass then
 * re-measures the plane and both circles, placing its hits and nominals from the manual results,
 * and builds A4, A5 and the final GEAR alignment. Each alignment names the previous one as its
 * reference, and the DCC features read the manual features by ID, so the blocks must keep this
 * order. Any exception is logged, and commands added before it stay in the program.
 */
using CommonUtils;
using CommonUtils.Enums;
using CommonUtils.FittingRuleCalculator;
using CommonUtils.FittingRuleCalculator.GearCalculator;
using CommonUtils.LogViewer;
using CommonUtils.MachineConfig;
using CommonUtils.Tools;
using EmitLibrary;
using GearMaster;
using GearMaster.Models;
using Infrastructure.CurveFitRule;
using System;
using System.Globalization;

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// 新的创建程序方式
    /// </summary>
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// Appends the whole manual-then-DCC alignment sequence to PcdmisApp's active part program
        /// and returns nothing. Failures never propagate: the catch block logs the message, and any
        /// commands already added before the failure stay in the program.
        /// </summary>
        private void CreateAlignmentPlaneCircleCircle(PCDLRN.Application PcdmisApp, GearDataModel gearData)
        {
            try
            {
                // Every setting read through .Value throws if that setting has no value. The catch
                // below then logs it before any command is added, because no command is created
                // until the Commands collection is fetched further down.
                var PlanePointsCount = gearData.MeasurementConfig.PlanePointsCount.Value.ToString();
                var CirclePointsCount = gearData.MeasurementConfig.CirclePointsCount.Value.ToString();
                var Circle2PointsCount = gearData.MeasurementConfig.Circle2PointsCount.Value.ToString();
                var CoordProbeDistance = gearData.MeasurementConfig.CoordProbeDistance.Value.ToString();
                var CoordMoveSpeed = gearData.MeasurementConfig.CoordMoveSpeed.Value.ToString();
                var CoordRetractDistance = gearData.MeasurementConfig.CoordRetractDistance.Value.ToString();
                var CoordTouchSpeed = gearData.MeasurementConfig.CoordTouchSpeed.Value.ToString();
                var CoordApproachDistance = gearData.MeasurementConfig.CoordApproachDistance.Value.ToString();
                // CoordSafeHeight and PlaneRadius are converted with ToString without .Value,
                // unlike the settings above. Their text is passed on as it is: the safe height
                // goes into both clearance-plane distances, and the radius is parsed below.
                var CoordSafeHeight = gearData.MeasurementConfig.CoordSafeHeight.ToString();
                // These hold the raw in/out setting text for each circle and are overwritten below
                // with the toggle digit that the circle commands take.
                var CircleInOut = gearData.MeasurementConfig.CircleInOut;
                var Circle2InOut = gearData.MeasurementConfig.Circle2InOut;
                // The parsed values are discarded. A count whose text is not an integer throws
                // here and is logged by the catch before the program is touched. The plane count
                // is parsed again for real further down.
                int.Parse(PlanePointsCount);
                int.Parse(CirclePointsCount);
                int.Parse(Circle2PointsCount);
                var CircleStartAngle = gearData.MeasurementConfig.CircleStartAngle.Value.ToString();
                var Circle2StartAngle = gearData.MeasurementConfig.Circle2StartAngle.Value.ToString();
                var CircleEndAngle = gearData.MeasurementConfig.CircleEndAngle.Value.ToString();
                var Circle2EndAngle = gearData.MeasurementConfig.Circle2EndAngle.Value.ToString();
                var PlaneRadius = gearData.MeasurementConfig.PlaneRadius.ToString();
                double radius = 0.0;
                // An empty or unparsable PlaneRadius leaves radius at 0. Zero is the signal used
                // later to take the plane-hit radius from the first manual plane hit instead of a
                // fixed value.
                if (string.IsNullOrEmpty(PlaneRadius) || !double.TryParse(PlaneRadius, out radius))
                {
                    radius = 0.0;
                }
                // Only the exact texts "内圆" and "In" map to toggle 2. Every other value, including
                // null and different casing such as "in", maps to 1. The same digit is reused for
                // both the manual and the DCC measurement of this circle.
                if (CircleInOut == "内圆" || CircleInOut == "In")
                {
                    CircleInOut = "2";
                }
                else
                {
                    CircleInOut = "1";
                }
                // Same mapping for the second circle. Its digit feeds CIR_MAN and CIR_DCC.
                if (Circle2InOut == "内圆" || Circle2InOut == "In")
                {
                    Circle2InOut = "2";
                }
                else
                {
                    Circle2InOut = "1";
                }
                // Each Add appends at the end of the program, so the order of the calls below is
                // the order of the commands in the program.
                var commands = PcdmisApp.ActivePartProgram.Commands;
                PCDLRN.Command command = null;
                // Sets the manual retract distance from the configured retract value before any
                // feature is measured.
                command = commands.Add(PCDLRN.OBTYPE.MANRETRACT, true);
                command.PutText(CoordRetractDistance, PCDLRN.ENUM_FIELD_TYPES.MAN_RETRACT);
                // The shared option-control block goes in right after the retract and ahead of the
                // first operator comment.
                InsertAlignmentOptionControl(commands);
                // Operator comment shown before the manual top-plane hits. The text comes from the
                // localized resources, and the remaining fields use the same fixed settings as
                // every other comment block in this method.
                command = commands.Add(PCDLRN.OBTYPE.SET_COMMENT, true);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COMMENT_TYPE);
                command.PutText(Properties.Resources.Routine_MeasureTopPlane, PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.OUTPUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.TIME_ARG, 0);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.T_VALUE, 0);

                //顶面测平面
                command = commands.Add(PCDLRN.OBTYPE.MEASURED_PLANE, true);
                // The manual plane's nominal and measured vectors are both set to 0,0,1 with the
                // origin at zero. The real positions come from the operator's hits.
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                // PLN_MAN is referenced by ID later: by the level and translate steps of A1 and by
                // the PX/PY assignments. Renaming it means changing those strings too.
                command.PutText("PLN_MAN", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                // The hit count text "4" must match the loop bound below, which adds exactly four
                // BASIC_HIT commands.
                command.PutText("4", PCDLRN.ENUM_FIELD_TYPES.N_HITS);

                // Each hit is added after the plane command and before END_MEASURED_FEATURE, so
                // all four belong to PLN_MAN. They share identical zero nominals with normal
                // 0,0,1.
                for (var i = 0; i < 4; i++)
                {
                    command = commands.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN);
                    command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO);
                }
                // Closes PLN_MAN. Without this, the alignment commands that follow would be
                // appended inside the open feature.
                command = commands.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);

                // Holds the plane ID under this name; it is used as the reference for both the
                // level and the translate step of A1.
                var rotate = "PLN_MAN";

                //创建平面
                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                // A1 is built on STARTUP and is the first link of the chain A1, A2, A3, A4, A5,
                // GEAR. Each later START_ALIGN names the previous ID as its reference.
                command.PutText("A1", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("STARTUP", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                // Levels to PLN_MAN and then translates along the axis selected by toggle 1 to the
                // same plane, so the plane sets both orientation and one origin coordinate.
                command = commands.Add(PCDLRN.OBTYPE.LEVEL_ALIGN, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText(rotate, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText(rotate, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);

                //测量中心孔
                command = commands.Add(PCDLRN.OBTYPE.SET_COMMENT, true);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COMMENT_TYPE);
                command.PutText(Properties.Resources.Routine_MeasureCentralHole, PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.OUTPUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.TIME_ARG, 0);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.T_VALUE, 0);
                command = commands.Add(PCDLRN.OBTYPE.MEASURED_CIRCLE, true);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                // The manual circle's nominal and measured diameter is fixed at 10. The DCC circle
                // later takes its nominal diameter from CENTERCIR_MAN.D, so the operator's
                // measured size carries over.
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.THEO_DIAM);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.MEAS_DIAM);
                command.PutText("CENTERCIR_MAN", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                // The in/out toggle is the digit derived above from CircleInOut: 2 for "内圆" or
                // "In", otherwise 1.
                command.SetToggleString(int.Parse(CircleInOut), PCDLRN.ENUM_FIELD_TYPES.INOUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.BF_MATH_TYPE);
                command.SetToggleString(4, PCDLRN.ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE);
                // As with the plane, "4" must match the loop bound of four hits below.
                command.PutText("4", PCDLRN.ENUM_FIELD_TYPES.N_HITS);
                for (var i = 0; i < 4; i++)
                {
                    command = commands.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN);
                    command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO);
                }
                // Closes CENTERCIR_MAN so the A2 alignment is not appended inside the feature.
                command = commands.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);

                // The central circle's ID is reused as the reference of both translations in A2
                // and as the first circle of the A3 rotation.
                var circle = "CENTERCIR_MAN";

                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                // A2 builds on A1 and translates along the axes selected by toggles 2 and 3 to the
                // central circle. The levelling and the third coordinate from A1 are kept.
                command.PutText("A2", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("A1", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText(circle, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText(circle, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);

                //测量小孔。
                command = commands.Add(PCDLRN.OBTYPE.SET_COMMENT, true);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COMMENT_TYPE);
                command.PutText(Properties.Resources.Routine_MeasureXPlusCentralHole, PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.OUTPUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.TIME_ARG, 0);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.T_VALUE, 0);
                command = commands.Add(PCDLRN.OBTYPE.MEASURED_CIRCLE, true);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.THEO_DIAM);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.MEAS_DIAM);
                command.PutText("CIR_MAN", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                // The in/out toggle comes from Circle2InOut, mapped the same way as for the
                // central circle.
                command.SetToggleString(int.Parse(Circle2InOut), PCDLRN.ENUM_FIELD_TYPES.INOUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.BF_MATH_TYPE);
                command.SetToggleString(4, PCDLRN.ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE);
                // This "4" also has to match the loop count of four hits.
                command.PutText("4", PCDLRN.ENUM_FIELD_TYPES.N_HITS);

                for (var i = 0; i < 4; i++)
                {
                    command = commands.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN);
                    command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO);
                }

                command = commands.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);
                // A3 builds on A2 and only rotates. The circle-rotation step takes CENTERCIR_MAN
                // in reference slot 1 and CIR_MAN in slot 2, with axis toggles 2 and 1 in those
                // slots.
                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                command.PutText("A3", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("A2", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                command = commands.Add(PCDLRN.OBTYPE.ROTATE_CIRCLE_ALIGN, true);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AXIS, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS, 2);
                command.PutText(circle, PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.PutText("CIR_MAN", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 2);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);
                // The label is inserted only when _pCType is not PCMeasure1. It marks the program
                // position right after the manual alignment.
                if (_pCType != PCType.PCMeasure1)
                {
                    this.InsertLabelCommand(commands, AutoMeasureLabelId);
                }
                // Operator comment before the move-to-safe block and the switch to the DCC motion
                // settings.
                command = commands.Add(PCDLRN.OBTYPE.SET_COMMENT, true);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COMMENT_TYPE);
                command.PutText(Properties.Resources.Routine_MoveToSafePlace, PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.OUTPUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.TIME_ARG, 0);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.T_VALUE, 0);
                //回安全平面
                command = commands.Add(PCDLRN.OBTYPE.MAN_DCC_MODE, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.MODE_TYPE);
                command = commands.Add(PCDLRN.OBTYPE.CHECK_DISTANCE, true);
                command.PutText(CoordProbeDistance, PCDLRN.ENUM_FIELD_TYPES.DISTANCE);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.FIND_HOLE_PERCENT);
                command = commands.Add(PCDLRN.OBTYPE.MOVE_SPEED, true);
                command.PutText(CoordMoveSpeed, PCDLRN.ENUM_FIELD_TYPES.F_MOVESPEED);
                command = commands.Add(PCDLRN.OBTYPE.TOUCH_SPEED, true);
                command.PutText(CoordTouchSpeed, PCDLRN.ENUM_FIELD_TYPES.F_TOUCHSPEED);
                command = commands.Add(PCDLRN.OBTYPE.PREHIT_DISTANCE, true);
                command.PutText(CoordApproachDistance, PCDLRN.ENUM_FIELD_TYPES.DISTANCE);
                command = commands.Add(PCDLRN.OBTYPE.RETRACT_DISTANCE, true);
                command.PutText(CoordRetractDistance, PCDLRN.ENUM_FIELD_TYPES.DISTANCE);
                // Both clearance-plane entries use work-plane toggle 1 and the same
                // CoordSafeHeight text as their distance.
                command = commands.Add(PCDLRN.OBTYPE.CLEARANCE_PLANE, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.WORK_PLANE, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.WORK_PLANE, 2);
                command.PutText(CoordSafeHeight, PCDLRN.ENUM_FIELD_TYPES.DISTANCE, 1);
                command.PutText(CoordSafeHeight, PCDLRN.ENUM_FIELD_TYPES.DISTANCE, 2);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE, 0);

                // With no usable PlaneRadius, the program computes PR at run time as the distance
                // of the first manual plane hit from the origin. For example, a hit at X 30, Y 40
                // gives PR = SQRT(900+1600) = 50.
                if (radius == 0)
                {
                    command = commands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
                    command.PutText("PX", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR);
                    command.PutText("PLN_MAN.HIT[1].X", PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR);
                    command = commands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
                    command.PutText("PY", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR);
                    command.PutText("PLN_MAN.HIT[1].Y", PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR);
                    command = commands.Add(PCDLRN.OBTYPE.ASSIGNMENT, true);
                    command.PutText("PR", PCDLRN.ENUM_FIELD_TYPES.DEST_EXPR);
                    command.PutText("SQRT(PX*PX+PY*PY)", PCDLRN.ENUM_FIELD_TYPES.SRC_EXPR);
                }

                // A clearance-plane move is added before the DCC plane is measured.
                GearHelp.AddClearancePlane(commands);

                //创建平面hit
                var planeHitCount = int.Parse(PlanePointsCount);
                // Start and end angles are in degrees. The step divides the span by the hit count
                // and converts it to radians. For example, start 0, end 360 and 4 hits give a step
                // of 90 degrees (1.5708 rad) and hits at 0, 90, 180 and 270. The end angle itself
                // is never hit, so start 0, end 90 and 4 hits gives 0, 22.5, 45 and 67.5.
                var angle = gearData.MeasurementConfig.PlaneStartAngle.Value;
                var angleStep = (gearData.MeasurementConfig.PlaneEndAngle.Value - angle) / planeHitCount * Math.PI / 180.0;
                // Converted after the step is computed, because the step formula above needs the
                // start angle still in degrees.
                angle = angle * Math.PI / 180.0;

                command = commands.Add(PCDLRN.OBTYPE.MEASURED_PLANE, true);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                // PLN_DCC is referenced by ID in the level and translate steps of A4.
                command.PutText("PLN_DCC", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_TYPE);
                // The hit count comes from the same planeHitCount that bounds the loop, so the two
                // always agree. A count of 0 adds a plane with no hits.
                command.PutText(planeHitCount.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS);
                for (var i = 0; i < planeHitCount; i++)
                {
                    command = commands.Add(PCDLRN.OBTYPE.BASIC_HIT, true);
                    // Each hit's nominal X and Y are program expressions, radius times COS or SIN
                    // of the hit angle, so the program evaluates them. Hit i sits at angle +
                    // i*angleStep.
                    if (radius == 0)
                    {
                        // The angle is written with four decimals in invariant culture, so the
                        // expression always uses a dot as the decimal separator, for example
                        // "PR*COS(1.5708)".
                        command.SetExpression("PR*COS(" + (angle + angleStep * i).ToString("f4", CultureInfo.InvariantCulture) + ")", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                        command.SetExpression("PR*SIN(" + (angle + angleStep * i).ToString("f4", CultureInfo.InvariantCulture) + ")", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                    }
                    else
                    {
                        // A fixed radius is written in invariant culture for the same
                        // decimal-separator reason. All hits then lie on a circle of that radius,
                        // whatever the manual hit position was.
                        command.SetExpression(radius.ToString(CultureInfo.InvariantCulture) + "*COS(" + (angle + angleStep * i).ToString("f4", CultureInfo.InvariantCulture) + ")", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                        command.SetExpression(radius.ToString(CultureInfo.InvariantCulture) + "*SIN(" + (angle + angleStep * i).ToString("f4", CultureInfo.InvariantCulture) + ")", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                    }
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.THEO_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.THEO_K);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_X);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Y);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_Z);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_I);
                    command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.MEAS_J);
                    command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.MEAS_K);
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN);
                    command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.USE_THEO);
                    // With SafePlane set, a clearance-plane move is added after every hit, between
                    // the hits of the plane feature.
                    if (gearData.MeasurementConfig.SafePlane.Value)
                    {
                        GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                    }
                }
                command = commands.Add(PCDLRN.OBTYPE.END_MEASURED_FEATURE, true);
                // A4 builds on A3 and redoes the levelling and the origin translation from the DCC
                // plane, keeping the rotation and the circle translations already in the chain.
                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                command.PutText("A4", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("A3", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                command = commands.Add(PCDLRN.OBTYPE.LEVEL_ALIGN, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText("PLN_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText("PLN_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);

                GearHelp.AddClearancePlane(commands);

                //测量大圆
                command = commands.Add(PCDLRN.OBTYPE.CONTACT_CIRCLE_FEATURE, true);
                // The DCC central circle takes its nominal and target position, diameter and Z
                // from CENTERCIR_MAN through expressions below. It is measured with the motion
                // settings set earlier and the configured number of hits.
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_J);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_K);
                // CENTERCIR_DCC is referenced by both translations in A5 and by slot 1 of the GEAR
                // rotation.
                command.PutText("CENTERCIR_DCC", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDX);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDY);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDZ);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.USEPIN_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.BF_MATH_TYPE);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.THICKNESS_TYPE);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_THICKNESS);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.VOID_DETECT);
                // Uses the same in/out digit as the manual central circle, so both measurements
                // probe the same side.
                command.SetToggleString(int.Parse(CircleInOut), PCDLRN.ENUM_FIELD_TYPES.INOUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.GRAPH_ANALYSIS);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.LOCATOR_BMP);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.LOCATOR_WAV);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 0);
                command.PutText("DEFAULT", PCDLRN.ENUM_FIELD_TYPES.MEASUREMENT_STRATEGY, 0);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_PROBE_PARAMETERS);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_ADVANCED_PARAMETERS);
                // The hit count is the configured text, validated as an integer at the top.
                command.PutText(CirclePointsCount, PCDLRN.ENUM_FIELD_TYPES.N_HITS);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_DEPTH);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_PITCH);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.PERM_HITS);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_SPACER);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.MOVE_TYPE);
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.F_AUTOMOVE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.SAMPLE_METHOD);
                command.PutText("DISABLED", PCDLRN.ENUM_FIELD_TYPES.FINDHOLE_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.AUTO_ONERROR_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.READPOS_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.DISPLAY_HITS);
                // These expressions are resolved in the program against CENTERCIR_MAN. The manual
                // circle must therefore exist earlier in the program under that exact ID.
                command.SetExpression("CENTERCIR_MAN.Z", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.SetExpression("CENTERCIR_MAN.Z", PCDLRN.ENUM_FIELD_TYPES.TARG_Z);
                command.SetExpression("CENTERCIR_MAN.D", PCDLRN.ENUM_FIELD_TYPES.THEO_DIAM);
                command.SetExpression("CENTERCIR_MAN.X", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.SetExpression("CENTERCIR_MAN.Y", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.SetExpression("CENTERCIR_MAN.X", PCDLRN.ENUM_FIELD_TYPES.TARG_X);
                command.SetExpression("CENTERCIR_MAN.Y", PCDLRN.ENUM_FIELD_TYPES.TARG_Y);
                // Start and end angles are passed as text straight from the configuration, with no
                // conversion. Unlike the plane hits, they are not turned into radians.
                command.PutText(CircleStartAngle, PCDLRN.ENUM_FIELD_TYPES.START_ANG);
                command.PutText(CircleEndAngle, PCDLRN.ENUM_FIELD_TYPES.END_ANG);

                //创建圆
                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                // A5 builds on A4 and replaces the translations on axis toggles 2 and 3 with the
                // DCC central circle.
                command.PutText("A5", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("A4", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText("CENTERCIR_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.TRANS_ALIGN, true);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.AXIS);
                command.PutText("CENTERCIR_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 0);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);

                // A clearance-plane move is added between the central circle and the second DCC
                // circle.
                GearHelp.AddClearancePlane(commands);

                //测量小圆
                command = commands.Add(PCDLRN.OBTYPE.CONTACT_CIRCLE_FEATURE, true);
                command.PutText("1", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_I);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_J);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.ANGVEC_K);
                // CIR_DCC takes its nominals from CIR_MAN and supplies slot 2 of the GEAR
                // rotation.
                command.PutText("CIR_DCC", PCDLRN.ENUM_FIELD_TYPES.ID);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.COORD_TYPE);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDX);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDY);
                command.PutText("<Current Alignment>", PCDLRN.ENUM_FIELD_TYPES.RMEASFEATIDZ);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.USEPIN_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.BF_MATH_TYPE);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE);
                command.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.THICKNESS_TYPE);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_THICKNESS);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.VOID_DETECT);
                // Uses the Circle2InOut digit, matching CIR_MAN.
                command.SetToggleString(int.Parse(Circle2InOut), PCDLRN.ENUM_FIELD_TYPES.INOUT_TYPE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.GRAPH_ANALYSIS);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.LOCATOR_BMP);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.LOCATOR_WAV);
                command.PutText("", PCDLRN.ENUM_FIELD_TYPES.COMMENT_FIELD, 0);
                command.PutText("DEFAULT", PCDLRN.ENUM_FIELD_TYPES.MEASUREMENT_STRATEGY, 0);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_PROBE_PARAMETERS);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_ADVANCED_PARAMETERS);
                // The hit count is Circle2PointsCount as configured, which can differ from the
                // central circle's count.
                command.PutText(Circle2PointsCount, PCDLRN.ENUM_FIELD_TYPES.N_HITS);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_DEPTH);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_PITCH);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.PERM_HITS);
                command.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_SPACER);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.MOVE_TYPE);
                command.PutText("10", PCDLRN.ENUM_FIELD_TYPES.F_AUTOMOVE);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.SAMPLE_METHOD);
                command.PutText("DISABLED", PCDLRN.ENUM_FIELD_TYPES.FINDHOLE_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.AUTO_ONERROR_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.READPOS_TYPE);
                command.PutText("NO", PCDLRN.ENUM_FIELD_TYPES.DISPLAY_HITS);
                // As with the central circle, these expressions require CIR_MAN to be defined
                // earlier in the program.
                command.SetExpression("CIR_MAN.Z", PCDLRN.ENUM_FIELD_TYPES.THEO_Z);
                command.SetExpression("CIR_MAN.Z", PCDLRN.ENUM_FIELD_TYPES.TARG_Z);
                command.SetExpression("CIR_MAN.D", PCDLRN.ENUM_FIELD_TYPES.THEO_DIAM);
                command.SetExpression("CIR_MAN.X", PCDLRN.ENUM_FIELD_TYPES.THEO_X);
                command.SetExpression("CIR_MAN.Y", PCDLRN.ENUM_FIELD_TYPES.THEO_Y);
                command.SetExpression("CIR_MAN.X", PCDLRN.ENUM_FIELD_TYPES.TARG_X);
                command.SetExpression("CIR_MAN.Y", PCDLRN.ENUM_FIELD_TYPES.TARG_Y);
                // The second circle's angular range comes from its own configured start and end
                // values.
                command.PutText(Circle2StartAngle, PCDLRN.ENUM_FIELD_TYPES.START_ANG);
                command.PutText(Circle2EndAngle, PCDLRN.ENUM_FIELD_TYPES.END_ANG);

                command = commands.Add(PCDLRN.OBTYPE.START_ALIGN, true);
                // GEAR is the last alignment in the chain, built on A5. It repeats the A3 rotation
                // with the DCC circles in the same slot order: CENTERCIR_DCC in slot 1 and CIR_DCC
                // in slot 2.
                command.PutText("GEAR", PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                command.PutText("A5", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.ALIGN_LIST);
                command = commands.Add(PCDLRN.OBTYPE.ROTATE_CIRCLE_ALIGN, true);
                command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.AXIS, 1);
                command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.AXIS, 2);
                command.PutText("CENTERCIR_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 1);
                command.PutText("CIR_DCC", PCDLRN.ENUM_FIELD_TYPES.REF_ID, 2);
                command = commands.Add(PCDLRN.OBTYPE.END_ALIGN, true);
                // The end-alignment label uses the same PCMeasure1 condition as the label after
                // A3.
                if (_pCType != PCType.PCMeasure1)
                {
                    this.InsertLabelCommand(commands, EndAlignLabelId);
                }
                // A clearance-plane move is always added after GEAR, before either branch below.
                GearHelp.AddClearancePlane(commands);

                // Here the two paths differ: mode toggle 2, a marked probe-compensation command
                // and the reference-tooth block, or mode toggle 1 and a part refresh.
                if (!IsGreeve)
                {
                    command = commands.Add(PCDLRN.OBTYPE.MAN_DCC_MODE, true);
                    command.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.MODE_TYPE);
                    command = commands.Add(PCDLRN.OBTYPE.PROBE_COMPENSATION, true);
                    // Marking the command sets its Marked flag before probe compensation is
                    // toggled on.
                    command.Marked = true;
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.PROBE_COMP);
                    // The reference-tooth commands are appended after the probe compensation, so
                    // they follow the GEAR alignment.
                    EmitReferenceToothBlockForEdition(PcdmisApp, gearData);
                }
                else
                {
                    command = commands.Add(PCDLRN.OBTYPE.MAN_DCC_MODE, true);
                    command.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.MODE_TYPE);
                    // The part is refreshed only in this branch. The other branch ends after
                    // emitting the reference-tooth block.
                    PcdmisApp.ActivePartProgram.RefreshPart();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, with the 严重 severity. The method returns
                // normally, so a caller cannot tell that the program was left partly built.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.严重);
            }
        }
    }
}
