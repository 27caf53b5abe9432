/*
 * Builds the part of a measurement routine that aligns a gear to its top face and central hole, by
 * appending commands in order to the active part program. First it adds a manually measured
 * four-hit plane and circle, with alignments A1 and A2 built from them. Then it switches to
 * automatic motion and remeasures the plane on a ring of computed points and the circle as a
 * contact feature. These feed alignments A3 and GEAR. Each later feature and alignment refers back
 * by ID to an earlier one, so the IDs and the order of the Add calls must stay in step. Any
 * exception is logged and ends the build.
 */
using CommonUtils;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using MeasureApp.PcDmis.Properties;
using PCDLRN;
using System;
using System.Globalization;

namespace MeasureApp.PcDmis
{
	public partial class CreateRoutineModule
	{
		/// <summary>
		/// Reads the measurement settings from gearData and writes them into the command fields as
		/// text, in the order the routine runs, then refreshes the part program.
		/// InsertAlignmentOptionControl, InsertLabelCommand, EmitReferenceToothBlockForEdition and
		/// GearHelp.AddClearancePlane are each called at a fixed point in this sequence.
		/// </summary>
		private void CreateAlignmentPlaneCircle(Application PcdmisApp, GearDataModel gearData)
		{
			// Any failure, including a null setting value or a PC-DMIS call error, stops the build
			// at that point. Commands already added stay in the part program.
			try
			{
				// Numeric settings are turned to strings here because most of them go into PutText
				// fields unchanged.
				string planePointsCount = gearData.MeasurementConfig.PlanePointsCount.Value.ToString();
				string circlePointsCount = gearData.MeasurementConfig.CirclePointsCount.Value.ToString();
				string circle2PointsCount = gearData.MeasurementConfig.Circle2PointsCount.Value.ToString();
				string probeDistance = gearData.MeasurementConfig.CoordProbeDistance.Value.ToString();
				string moveSpeed = gearData.MeasurementConfig.CoordMoveSpeed.Value.ToString();
				string retractDistance = gearData.MeasurementConfig.CoordRetractDistance.Value.ToString();
				string touchSpeed = gearData.MeasurementConfig.CoordTouchSpeed.Value.ToString();
				string approachDistance = gearData.MeasurementConfig.CoordApproachDistance.Value.ToString();
				string safeHeight = gearData.MeasurementConfig.CoordSafeHeight.ToString();
				string circleInOut = gearData.MeasurementConfig.CircleInOut;
				string circle2InOut = gearData.MeasurementConfig.Circle2InOut;
				int.Parse(planePointsCount);
				int.Parse(circlePointsCount);
				int.Parse(circle2PointsCount);
				string circleStartAngle = gearData.MeasurementConfig.CircleStartAngle.Value.ToString();
				string circle2StartAngle = gearData.MeasurementConfig.Circle2StartAngle.Value.ToString();
				string circleEndAngle = gearData.MeasurementConfig.CircleEndAngle.Value.ToString();
				string circle2EndAngle = gearData.MeasurementConfig.Circle2EndAngle.Value.ToString();
				string planeRadiusText = gearData.MeasurementConfig.PlaneRadius.ToString();
				double planeRadius = 0.0;
				// An empty or unparsable radius text gives 0. Zero selects the branch that takes
				// the ring radius from the first manual plane hit. TryParse here uses the current
				// culture.
				if (string.IsNullOrEmpty(planeRadiusText) || !double.TryParse(planeRadiusText, out planeRadius))
				{
					planeRadius = 0.0;
				}
				// Either spelling of an inner circle maps to INOUT toggle 2, and any other value,
				// null included, maps to 1. The string is later read back with int.Parse for both
				// circle commands.
				bool isInnerCircle = circleInOut == "内圆" || circleInOut == "In";
				if (isInnerCircle)
				{
					circleInOut = "2";
				}
				else
				{
					circleInOut = "1";
				}
				bool isInnerCircle2 = circle2InOut == "内圆" || circle2InOut == "In";
				if (isInnerCircle2)
				{
					circle2InOut = "2";
				}
				else
				{
					circle2InOut = "1";
				}
				// Each commands.Add appends the next command, so the order of these calls is the
				// order of the generated routine.
				Commands commands = PcdmisApp.ActivePartProgram.Commands;
				Command command = null;
				// Sets the manual retract distance before the operator takes the manual hits,
				// using the same retractDistance later given to RETRACT_DISTANCE.
				command = commands.Add(OBTYPE.MANRETRACT, true);
				command.PutText(retractDistance, ENUM_FIELD_TYPES.MAN_RETRACT, 0);
				this.InsertAlignmentOptionControl(commands);
				// Operator comment shown before the manual plane. Its text comes from resources,
				// so it follows the app's language.
				command = commands.Add(OBTYPE.SET_COMMENT, true);
				command.PutText("", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
				command.PutText(Resources.Routine_MeasureTopPlane, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
				command.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
				command.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 0);

				// Manual plane PLN_MAN. Its nominal and measured values are zero with normal
				// (0,0,1), and N_HITS is 4, matching the four BASIC_HIT commands added below. Each
				// hit is filled in when the operator probes it.
				command = commands.Add(OBTYPE.MEASURED_PLANE, true);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
				command.PutText("PLN_MAN", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
				command.SetToggleString(2, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
				command.PutText((4).ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
				for (int i = 0; i < 4; i++)
				{
					command = commands.Add(OBTYPE.BASIC_HIT, true);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
					command.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
					command.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
				}
				// Closes PLN_MAN. The alignments below can refer to it by ID only after this
				// point.
				command = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);

				// Alignment A1 starts from STARTUP. It levels to PLN_MAN and translates on axis
				// toggle 1 from the same plane.
				command = commands.Add(OBTYPE.START_ALIGN, true);
				command.PutText("A1", ENUM_FIELD_TYPES.ID, 0);
				command.PutText("STARTUP", ENUM_FIELD_TYPES.REF_ID, 1);
				command.SetToggleString(2, ENUM_FIELD_TYPES.ALIGN_LIST, 0);
				command = commands.Add(OBTYPE.LEVEL_ALIGN, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("PLN_MAN", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("PLN_MAN", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.END_ALIGN, true);
				// Operator comment shown before the manual probing of the central hole.
				command = commands.Add(OBTYPE.SET_COMMENT, true);
				command.PutText("", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
				command.PutText(Resources.Routine_MeasureCentralHole, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
				command.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
				command.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 0);
				// Manual circle CENTERCIR_MAN, nominal diameter 10 with four hits. Its INOUT
				// toggle comes from the circleInOut mapping above. Later its measured X, Y, Z and
				// D are used as expressions by the automatic circle.
				command = commands.Add(OBTYPE.MEASURED_CIRCLE, true);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
				command.PutText("10", ENUM_FIELD_TYPES.THEO_DIAM, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
				command.PutText("10", ENUM_FIELD_TYPES.MEAS_DIAM, 0);
				command.PutText("CENTERCIR_MAN", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
				command.SetToggleString(int.Parse(circleInOut), ENUM_FIELD_TYPES.INOUT_TYPE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.BF_MATH_TYPE, 0);
				command.SetToggleString(4, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
				command.PutText((4).ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
				for (int j = 0; j < 4; j++)
				{
					command = commands.Add(OBTYPE.BASIC_HIT, true);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
					command.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
					command.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
				}
				command = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
				// Alignment A2 builds on A1 and translates on axis toggles 2 and 3 to the manual
				// circle centre. Together with A1 this gives a rough frame before automatic
				// motion.
				command = commands.Add(OBTYPE.START_ALIGN, true);
				command.PutText("A2", ENUM_FIELD_TYPES.ID, 0);
				command.PutText("A1", ENUM_FIELD_TYPES.REF_ID, 1);
				command.SetToggleString(2, ENUM_FIELD_TYPES.ALIGN_LIST, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(2, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("CENTERCIR_MAN", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(3, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("CENTERCIR_MAN", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.END_ALIGN, true);
				// When _pCType is not 1, a label is placed after the rough alignment, using
				// AutoMeasureLabelId.
				if ((int)this._pCType != 1)
				{
					this.InsertLabelCommand(commands, AutoMeasureLabelId);
				}
				command = commands.Add(OBTYPE.SET_COMMENT, true);
				command.PutText("", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
				command.PutText(Resources.Routine_MoveToSafePlace, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
				command.SetToggleString(1, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
				command.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 0);
				// From here on the motion settings are written. CHECK_DISTANCE, MOVE_SPEED,
				// TOUCH_SPEED, PREHIT_DISTANCE and RETRACT_DISTANCE each take their value
				// unchanged from the config strings.
				command = commands.Add(OBTYPE.MAN_DCC_MODE, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.MODE_TYPE, 0);
				command = commands.Add(OBTYPE.CHECK_DISTANCE, true);
				command.PutText(probeDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
				command.PutText("1", ENUM_FIELD_TYPES.FIND_HOLE_PERCENT, 0);
				command = commands.Add(OBTYPE.MOVE_SPEED, true);
				command.PutText(moveSpeed, ENUM_FIELD_TYPES.F_MOVESPEED, 0);
				command = commands.Add(OBTYPE.TOUCH_SPEED, true);
				command.PutText(touchSpeed, ENUM_FIELD_TYPES.F_TOUCHSPEED, 0);
				command = commands.Add(OBTYPE.PREHIT_DISTANCE, true);
				command.PutText(approachDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
				command = commands.Add(OBTYPE.RETRACT_DISTANCE, true);
				command.PutText(retractDistance, ENUM_FIELD_TYPES.DISTANCE, 0);
				// The clearance plane distance is set to safeHeight at both indexes 1 and 2. The
				// same WORK_PLANE toggle is written at both indexes.
				command = commands.Add(OBTYPE.CLEARANCE_PLANE, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.WORK_PLANE, 1);
				command.SetToggleString(1, ENUM_FIELD_TYPES.WORK_PLANE, 2);
				command.PutText(safeHeight, ENUM_FIELD_TYPES.DISTANCE, 1);
				command.PutText(safeHeight, ENUM_FIELD_TYPES.DISTANCE, 2);
				command.SetToggleString(2, ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE, 0);
				// With no configured radius, PR is computed at run time from the first hit of
				// PLN_MAN. For example, a hit at X=30, Y=40 gives PR=50. The automatic plane hits
				// then lie on a ring through that hit.
				if (planeRadius == 0.0)
				{
					command = commands.Add(OBTYPE.ASSIGNMENT, true);
					command.PutText("PX", ENUM_FIELD_TYPES.DEST_EXPR, 0);
					command.PutText("PLN_MAN.HIT[1].X", ENUM_FIELD_TYPES.SRC_EXPR, 0);
					command = commands.Add(OBTYPE.ASSIGNMENT, true);
					command.PutText("PY", ENUM_FIELD_TYPES.DEST_EXPR, 0);
					command.PutText("PLN_MAN.HIT[1].Y", ENUM_FIELD_TYPES.SRC_EXPR, 0);
					command = commands.Add(OBTYPE.ASSIGNMENT, true);
					command.PutText("PR", ENUM_FIELD_TYPES.DEST_EXPR, 0);
					command.PutText("SQRT(PX*PX+PY*PY)", ENUM_FIELD_TYPES.SRC_EXPR, 0);
				}
				GearHelp.AddClearancePlane(commands);
				// Unlike the manual plane, the automatic plane's hit count comes from the config.
				int planeHitCount = int.Parse(planePointsCount);
				double startAngle = gearData.MeasurementConfig.PlaneStartAngle.Value;
				// The angle span is split evenly by the hit count and converted to radians. For
				// example, start 0, end 360 and 8 hits give a step of 45°, or about 0.7854 rad.
				// The last hit falls at 315°, so a full turn does not repeat the first point. The
				// division is floating point, and with 0 hits the loop below adds no hits.
				double angleStep = (gearData.MeasurementConfig.PlaneEndAngle.Value - startAngle) / planeHitCount * Math.PI / 180.0;
				startAngle = startAngle * Math.PI / 180.0;
				// Automatic plane PLA_DCC, measured in the A2 frame, with planeHitCount hits.
				command = commands.Add(OBTYPE.MEASURED_PLANE, true);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
				command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
				command.PutText("PLA_DCC", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
				command.SetToggleString(2, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
				command.PutText(planeHitCount.ToString(), ENUM_FIELD_TYPES.N_HITS, 0);
				for (int k = 0; k < planeHitCount; k++)
				{
					command = commands.Add(OBTYPE.BASIC_HIT, true);
					if (planeRadius == 0.0)
					{
						// The angle is written with four decimals and a dot separator in any
						// locale, so the PC-DMIS expression parses. For example, hit k=2 of the
						// 8-hit case writes COS(1.5708).
						command.SetExpression("PR*COS(" + (startAngle + angleStep * k).ToString("f4", CultureInfo.InvariantCulture) + ")", ENUM_FIELD_TYPES.THEO_X, 0);
						command.SetExpression("PR*SIN(" + (startAngle + angleStep * k).ToString("f4", CultureInfo.InvariantCulture) + ")", ENUM_FIELD_TYPES.THEO_Y, 0);
					}
					else
					{
						// A configured radius goes into the expression as a literal number, also
						// in invariant culture. Its X and Y follow the same angles as the PR
						// branch.
						command.SetExpression(planeRadius.ToString(CultureInfo.InvariantCulture) + "*COS(" + (startAngle + angleStep * k).ToString("f4", CultureInfo.InvariantCulture) + ")", ENUM_FIELD_TYPES.THEO_X, 0);
						command.SetExpression(planeRadius.ToString(CultureInfo.InvariantCulture) + "*SIN(" + (startAngle + angleStep * k).ToString("f4", CultureInfo.InvariantCulture) + ")", ENUM_FIELD_TYPES.THEO_Y, 0);
					}
					command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
					command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
					command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
					command.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
					command.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
					// When SafePlane is set, a clearance plane move is inserted after each hit,
					// not only before the feature.
					if (gearData.MeasurementConfig.SafePlane.Value)
					{
						GearHelp.AddClearancePlane(commands);
					}
				}
				// Alignment A3 builds on A2 and levels and translates to the automatic plane,
				// replacing the manual plane's role in the frame.
				command = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
				command = commands.Add(OBTYPE.START_ALIGN, true);
				command.PutText("A3", ENUM_FIELD_TYPES.ID, 0);
				command.PutText("A2", ENUM_FIELD_TYPES.REF_ID, 1);
				command.SetToggleString(2, ENUM_FIELD_TYPES.ALIGN_LIST, 0);
				command = commands.Add(OBTYPE.LEVEL_ALIGN, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("PLA_DCC", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(1, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("PLA_DCC", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.END_ALIGN, true);
				GearHelp.AddClearancePlane(commands);
				// Automatic contact circle CENTERCIR_DCC, measured in the A3 frame. It uses the
				// same INOUT toggle as the manual circle, the configured hit count, and the start
				// and end angles, written as text.
				command = commands.Add(OBTYPE.CONTACT_CIRCLE_FEATURE, true);
				command.PutText("1", ENUM_FIELD_TYPES.ANGVEC_I, 0);
				command.PutText("0", ENUM_FIELD_TYPES.ANGVEC_J, 0);
				command.PutText("0", ENUM_FIELD_TYPES.ANGVEC_K, 0);
				command.SetToggleString(int.Parse(circleInOut), ENUM_FIELD_TYPES.INOUT_TYPE, 0);
				command.PutText("CENTERCIR_DCC", ENUM_FIELD_TYPES.ID, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
				command.PutText("<Current Alignment>", ENUM_FIELD_TYPES.RMEASFEATIDX, 0);
				command.PutText("<Current Alignment>", ENUM_FIELD_TYPES.RMEASFEATIDY, 0);
				command.PutText("<Current Alignment>", ENUM_FIELD_TYPES.RMEASFEATIDZ, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.USEPIN_TYPE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.BF_MATH_TYPE, 0);
				command.SetToggleString(3, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 0);
				command.SetToggleString(3, ENUM_FIELD_TYPES.THICKNESS_TYPE, 0);
				command.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 0);
				command.SetToggleString(2, ENUM_FIELD_TYPES.AUTO_CLEAR_PLANE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.VOID_DETECT, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.GRAPH_ANALYSIS, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.LOCATOR_BMP, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.LOCATOR_WAV, 0);
				command.PutText("", ENUM_FIELD_TYPES.COMMENT_FIELD, 0);
				command.PutText("DEFAULT", ENUM_FIELD_TYPES.MEASUREMENT_STRATEGY, 0);
				command.SetToggleString(2, ENUM_FIELD_TYPES.DISPLAY_PROBE_PARAMETERS, 0);
				command.SetToggleString(2, ENUM_FIELD_TYPES.DISPLAY_ADVANCED_PARAMETERS, 0);
				command.PutText(circlePointsCount, ENUM_FIELD_TYPES.N_HITS, 0);
				command.PutText("0", ENUM_FIELD_TYPES.F_DEPTH, 0);
				command.PutText("0", ENUM_FIELD_TYPES.F_PITCH, 0);
				command.PutText("0", ENUM_FIELD_TYPES.PERM_HITS, 0);
				command.PutText("0", ENUM_FIELD_TYPES.F_SPACER, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.MOVE_TYPE, 0);
				command.PutText("10", ENUM_FIELD_TYPES.F_AUTOMOVE, 0);
				command.SetToggleString(1, ENUM_FIELD_TYPES.SAMPLE_METHOD, 0);
				command.PutText("DISABLED", ENUM_FIELD_TYPES.FINDHOLE_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.AUTO_ONERROR_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.READPOS_TYPE, 0);
				command.PutText("NO", ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
				// Nominal and target centre and diameter are expressions on CENTERCIR_MAN. The
				// automatic circle therefore starts from where the operator found the hole, so the
				// manual circle must keep its ID and come earlier.
				command.SetExpression("CENTERCIR_MAN.Z", ENUM_FIELD_TYPES.THEO_Z, 0);
				command.SetExpression("CENTERCIR_MAN.Z", ENUM_FIELD_TYPES.TARG_Z, 0);
				command.SetExpression("CENTERCIR_MAN.D", ENUM_FIELD_TYPES.THEO_DIAM, 0);
				command.SetExpression("CENTERCIR_MAN.X", ENUM_FIELD_TYPES.THEO_X, 0);
				command.SetExpression("CENTERCIR_MAN.Y", ENUM_FIELD_TYPES.THEO_Y, 0);
				command.SetExpression("CENTERCIR_MAN.X", ENUM_FIELD_TYPES.TARG_X, 0);
				command.SetExpression("CENTERCIR_MAN.Y", ENUM_FIELD_TYPES.TARG_Y, 0);
				command.PutText(circleStartAngle, ENUM_FIELD_TYPES.START_ANG, 0);
				command.PutText(circleEndAngle, ENUM_FIELD_TYPES.END_ANG, 0);
				// Final alignment GEAR builds on A3 and translates on axis toggles 2 and 3 to the
				// automatic circle centre. It keeps A3's levelling from the automatic plane.
				command = commands.Add(OBTYPE.START_ALIGN, true);
				command.PutText("GEAR", ENUM_FIELD_TYPES.ID, 0);
				command.PutText("A3", ENUM_FIELD_TYPES.REF_ID, 1);
				command.SetToggleString(2, ENUM_FIELD_TYPES.ALIGN_LIST, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(2, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("CENTERCIR_DCC", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.TRANS_ALIGN, true);
				command.SetToggleString(3, ENUM_FIELD_TYPES.AXIS, 0);
				command.PutText("CENTERCIR_DCC", ENUM_FIELD_TYPES.REF_ID, 0);
				command = commands.Add(OBTYPE.END_ALIGN, true);
				// As with the first label, it is added only when _pCType is not 1, here with
				// EndAlignLabelId, after the final alignment.
				if ((int)this._pCType != 1)
				{
					this.InsertLabelCommand(commands, EndAlignLabelId);
				}
				GearHelp.AddClearancePlane(commands);
				// When IsGreeve is false, MODE_TYPE is set to toggle 2 and a marked probe
				// compensation command is added before the reference tooth block is emitted. The
				// part program is refreshed only after all commands have been added.
				if (!this.IsGreeve)
				{
					command = commands.Add(OBTYPE.MAN_DCC_MODE, true);
					command.SetToggleString(2, ENUM_FIELD_TYPES.MODE_TYPE, 0);
					command = commands.Add(OBTYPE.PROBE_COMPENSATION, true);
					command.Marked = true;
					command.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 0);
					this.EmitReferenceToothBlockForEdition(PcdmisApp, gearData);
					PcdmisApp.ActivePartProgram.RefreshPart();
				}
				else
				{
					// When IsGreeve is true, MODE_TYPE goes back to toggle 1, the same value set
					// before the motion settings. The tooth block is skipped and the program is
					// refreshed.
					command = commands.Add(OBTYPE.MAN_DCC_MODE, true);
					command.SetToggleString(1, ENUM_FIELD_TYPES.MODE_TYPE, 0);
					PcdmisApp.ActivePartProgram.RefreshPart();
				}
			}
			catch (Exception ex)
			{
				// Only the message is logged. Callers get no sign of the failure, and the partial
				// routine remains.
				LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error, null);
			}
		}
	}
}
