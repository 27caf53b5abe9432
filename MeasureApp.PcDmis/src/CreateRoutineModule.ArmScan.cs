/*
 * Appends measurement commands to the active part program through the PCDLRN automation API, and
 * holds two probe-matching predicates and a forced-stop helper. Each builder adds one block of
 * commands in order: an opening command (a measured point or a manual scan), its hit or basic scan
 * body, and an END_MEASURED_FEATURE that closes the block. Both point builders bind theoretical
 * coordinates to caller-supplied expression strings, and the second one shapes them by the shared
 * _pCType field. Every builder catches all exceptions and only logs the message, so callers get no
 * failure signal. ForceEndExecution sets IsNormalEnd and then signals _executionCompleted, in that
 * order.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.ScanProfile;
using CommonUtils.Tools;
using CommunicateTest;
using MeasureApp.DictionaryData;
using MeasureApp.Interfaces.Core.Constants;
using MeasureApp.MeasureTask;
using PCDLRN;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        #region Commbox方法
        /// <summary>
        /// 普通点
        /// </summary>
        private void AddPoint(PCDLRN.Application PcdmisApp, string EleName, string[] Expression, double x = 0, double y = 0, double z = 0, double i = 0, double j = 0, double k = 1)
        {
            // Builds one measured-point block whose first command holds the literal vector 0,0,0 /
            // 0,0,1, while the numeric x..k parameters go only into the hit. Both commands then
            // get the same six theoretical expressions.
            try
            {
                // Commands go into whichever part program is active when this runs, so the right
                // program must be open before the call.
                var doc = PcdmisApp.ActivePartProgram;
                var commands = doc.Commands;
                // The order point, hit, end is fixed: the hit and the END_MEASURED_FEATURE follow
                // the MEASURED_POINT they belong to.
                Command command = commands.Add(OBTYPE.MEASURED_POINT, true);
                command.Marked = true;
                // These literal theoretical and measured values are placeholders. The real
                // theoretical values come from the expressions set further down.
                command.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0); //理论值
                command.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
                command.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
                command.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
                command.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
                command.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
                command.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 0); //测量值
                command.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 0);
                command.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 0);
                command.PutText("0", ENUM_FIELD_TYPES.MEAS_I, 0);
                command.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 0);
                command.PutText("1", ENUM_FIELD_TYPES.MEAS_K, 0);
                command.PutText(EleName, ENUM_FIELD_TYPES.ID, 0);
                command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
                command.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
                command.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);
                // Expression needs at least six entries, in the order X, Y, Z, I, J, K. A shorter
                // array throws IndexOutOfRangeException here, after the MEASURED_POINT has been
                // added. The catch only logs it, and nothing removes that command.
                command.SetExpression(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                command.SetExpression(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                command.SetExpression(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                command.SetExpression(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                command.SetExpression(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                command.SetExpression(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);

                // The hit takes the numeric parameters as text through ToString, which uses the
                // current culture. With the defaults the hit sits at 0,0,0 with vector 0,0,1. For
                // example, x = 12.5 is written as "12.5" under an invariant-style culture.
                Command command2 = commands.Add(OBTYPE.BASIC_HIT, true);
                command2.Marked = true;
                command2.PutText(x.ToString(), ENUM_FIELD_TYPES.THEO_X, 0); //理论值
                command2.PutText(y.ToString(), ENUM_FIELD_TYPES.THEO_Y, 0);
                command2.PutText(z.ToString(), ENUM_FIELD_TYPES.THEO_Z, 0);
                command2.PutText(i.ToString(), ENUM_FIELD_TYPES.THEO_I, 0);
                command2.PutText(j.ToString(), ENUM_FIELD_TYPES.THEO_J, 0);
                command2.PutText(k.ToString(), ENUM_FIELD_TYPES.THEO_K, 0);
                command2.PutText(x.ToString(), ENUM_FIELD_TYPES.MEAS_X, 0); //测量值
                command2.PutText(y.ToString(), ENUM_FIELD_TYPES.MEAS_Y, 0);
                command2.PutText(z.ToString(), ENUM_FIELD_TYPES.MEAS_Z, 0);
                command2.PutText(i.ToString(), ENUM_FIELD_TYPES.MEAS_I, 0);
                command2.PutText(j.ToString(), ENUM_FIELD_TYPES.MEAS_J, 0);
                command2.PutText(k.ToString(), ENUM_FIELD_TYPES.MEAS_K, 0);
                command2.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                command2.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
                // The hit gets the same expressions as the point, so both theoretical positions
                // follow the same variables.
                command2.SetExpression(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                command2.SetExpression(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                command2.SetExpression(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                command2.SetExpression(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                command2.SetExpression(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                command2.SetExpression(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);

                // Closes the block opened by the MEASURED_POINT. Adding further features before
                // this command would leave them inside the open block.
                Command command3 = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
                command3.Marked = true;
            }
            catch (Exception ex)
            {
                // Only the message is logged. The stack trace is dropped and the caller continues
                // as if the point had been added.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// 三坐标的测量点
        /// </summary>
        private void AddPoint(PCDLRN.Application PcdmisApp, string EleName, params string[] Expression)
        {
            // Each of the six strings is used three ways: as theoretical text, as measured text
            // and as an expression. params lets callers write AddPoint(app, "P1", "10", "20", "0",
            // "0", "0", "1"). Fewer than six strings throws IndexOutOfRangeException, which is
            // logged, and any commands already added stay in the program.
            try
            {
                var doc = PcdmisApp.ActivePartProgram;
                var commands = doc.Commands;
                Command command = commands.Add(OBTYPE.MEASURED_POINT, true);
                command.Marked = true;
                command.PutText(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0); //理论值
                command.PutText(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                command.PutText(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                command.PutText(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                command.PutText(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                command.PutText(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);
                command.PutText(Expression[0], ENUM_FIELD_TYPES.MEAS_X, 0); //测量值
                command.PutText(Expression[1], ENUM_FIELD_TYPES.MEAS_Y, 0);
                command.PutText(Expression[2], ENUM_FIELD_TYPES.MEAS_Z, 0);
                command.PutText(Expression[3], ENUM_FIELD_TYPES.MEAS_I, 0);
                command.PutText(Expression[4], ENUM_FIELD_TYPES.MEAS_J, 0);
                command.PutText(Expression[5], ENUM_FIELD_TYPES.MEAS_K, 0);
                command.PutText(EleName, ENUM_FIELD_TYPES.ID, 0);
                command.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
                command.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
                command.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);

                // _pCType picks the expression form. For TZJ the string is bound as given. Any
                // other type wraps it, so "X1+2" becomes "(X1+2)*1". The hit below repeats the
                // same branch, so both commands always use the same form.
                if (_pCType == PCType.TZJ)
                {
                    command.SetExpression(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                    command.SetExpression(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                    command.SetExpression(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                    command.SetExpression(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                    command.SetExpression(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                    command.SetExpression(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);
                }
                else
                {
                    command.SetExpression("(" + Expression[0] + ")*1", ENUM_FIELD_TYPES.THEO_X, 0);
                    command.SetExpression("(" + Expression[1] + ")*1", ENUM_FIELD_TYPES.THEO_Y, 0);
                    command.SetExpression("(" + Expression[2] + ")*1", ENUM_FIELD_TYPES.THEO_Z, 0);
                    command.SetExpression("(" + Expression[3] + ")*1", ENUM_FIELD_TYPES.THEO_I, 0);
                    command.SetExpression("(" + Expression[4] + ")*1", ENUM_FIELD_TYPES.THEO_J, 0);
                    command.SetExpression("(" + Expression[5] + ")*1", ENUM_FIELD_TYPES.THEO_K, 0);
                }

                // The same variable is reused for the hit because the point command needs no
                // further changes after this.
                command = commands.Add(OBTYPE.BASIC_HIT, true);
                command.Marked = true;
                command.PutText(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0); //理论值
                command.PutText(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                command.PutText(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                command.PutText(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                command.PutText(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                command.PutText(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);
                command.PutText(Expression[0], ENUM_FIELD_TYPES.MEAS_X, 0); //测量值
                command.PutText(Expression[1], ENUM_FIELD_TYPES.MEAS_Y, 0);
                command.PutText(Expression[2], ENUM_FIELD_TYPES.MEAS_Z, 0);
                command.PutText(Expression[3], ENUM_FIELD_TYPES.MEAS_I, 0);
                command.PutText(Expression[4], ENUM_FIELD_TYPES.MEAS_J, 0);
                command.PutText(Expression[5], ENUM_FIELD_TYPES.MEAS_K, 0);
                command.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                command.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
                // Must stay identical to the branch used for the point, or the point and its hit
                // would get differently formed expressions.
                if (_pCType == PCType.TZJ)
                {
                    command.SetExpression(Expression[0], ENUM_FIELD_TYPES.THEO_X, 0);
                    command.SetExpression(Expression[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                    command.SetExpression(Expression[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                    command.SetExpression(Expression[3], ENUM_FIELD_TYPES.THEO_I, 0);
                    command.SetExpression(Expression[4], ENUM_FIELD_TYPES.THEO_J, 0);
                    command.SetExpression(Expression[5], ENUM_FIELD_TYPES.THEO_K, 0);
                }
                else
                {
                    command.SetExpression("(" + Expression[0] + ")*1", ENUM_FIELD_TYPES.THEO_X, 0);
                    command.SetExpression("(" + Expression[1] + ")*1", ENUM_FIELD_TYPES.THEO_Y, 0);
                    command.SetExpression("(" + Expression[2] + ")*1", ENUM_FIELD_TYPES.THEO_Z, 0);
                    command.SetExpression("(" + Expression[3] + ")*1", ENUM_FIELD_TYPES.THEO_I, 0);
                    command.SetExpression("(" + Expression[4] + ")*1", ENUM_FIELD_TYPES.THEO_J, 0);
                    command.SetExpression("(" + Expression[5] + ")*1", ENUM_FIELD_TYPES.THEO_K, 0);
                }

                // Ends the block so that the next added feature starts outside this point.
                command = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
                command.Marked = true;
            }
            catch (Exception ex)
            {
                // Logged and swallowed, like the other builders. A partly built block can remain
                // in the program.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// 创建扫描单
        /// </summary>
        private void CreatArmScan(PCDLRN.Application PcdmisApp, string featureName)
        {
            // Adds a three-command scan block: a MANSCAN_OBJECT named featureName, a
            // BASIC_SCAN_OBJECT with all start, end and vector fields at zero, and an
            // END_MEASURED_FEATURE. Only the first command receives the feature name.
            try
            {
                var commands = PcdmisApp.ActivePartProgram.Commands;
                Command manScanObject = commands.Add(OBTYPE.MANSCAN_OBJECT, true);
                manScanObject.Marked = true;
                manScanObject.PutText(featureName, ENUM_FIELD_TYPES.ID, 0);
                // Settings are written as text or as toggle indices. The F_INCREMENT value 0.1 is
                // written with a third argument of 1, while the other fields here use 0.
                manScanObject.PutText("固定间隔", ENUM_FIELD_TYPES.METHOD_TYPE, 0);
                manScanObject.SetToggleString(2, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                manScanObject.SetToggleString(1, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 0);
                manScanObject.SetToggleString(1, ENUM_FIELD_TYPES.SINGLE_POINT, 0);
                manScanObject.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
                manScanObject.SetToggleString(1, ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 0);
                manScanObject.SetToggleString(2, ENUM_FIELD_TYPES.USE_3DFILTER, 0);
                // Tolerance 2.54 and thickness 0 are fixed values. No parameter lets a caller
                // change them.
                manScanObject.PutText("2.54", ENUM_FIELD_TYPES.F_TOLERANCE, 0);
                manScanObject.PutText("0.1", ENUM_FIELD_TYPES.F_INCREMENT, 1);
                manScanObject.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 0);
                manScanObject.PutText("否", ENUM_FIELD_TYPES.FINDNOMS_ONLYSELECTED, 0);
                manScanObject.PutText("否", ENUM_FIELD_TYPES.FINDNOMS_BESTFIT, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_I, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_J, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_K, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_I, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_J, 0);
                manScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_K, 0);

                // The basic scan fields are written with differing third arguments that come in
                // groups. Each field must keep the argument it has here, because moving a field to
                // another value addresses a different slot.
                Command BasicScanObject = commands.Add(OBTYPE.BASIC_SCAN_OBJECT, true);
                BasicScanObject.Marked = true;
                BasicScanObject.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                BasicScanObject.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                BasicScanObject.SetToggleString(2, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_SX, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_SY, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_EX, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_EY, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_EZ, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 1000001);
                // Hit display, detail display, hit count 1 and control-point count 0 are written
                // with a third argument of 0, unlike the scan geometry around them.
                BasicScanObject.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
                BasicScanObject.SetToggleString(1, ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                BasicScanObject.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.N_CONTROLPOINTS, 0);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                BasicScanObject.SetToggleString(1, ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                BasicScanObject.PutText("程序", ENUM_FIELD_TYPES.FILTER_TYPE, 1000002);
                BasicScanObject.PutText("0.1", ENUM_FIELD_TYPES.F_INCREMENT, 1000002);
                // The fields written with a third argument of 1 describe the single hit, and all
                // its coordinates and vectors are given as zero text.
                BasicScanObject.SetToggleString(0, ENUM_FIELD_TYPES.HIT_TYPE, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_X, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 1);
                BasicScanObject.PutText("00", ENUM_FIELD_TYPES.THEO_I, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_J, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.THEO_K, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.MEAS_X, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.MEAS_Y, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.MEAS_Z, 1);
                BasicScanObject.PutText("00", ENUM_FIELD_TYPES.MEAS_I, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.MEAS_J, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.MEAS_K, 1);
                BasicScanObject.PutText("0", ENUM_FIELD_TYPES.T_VALUE, 1);
                BasicScanObject.SetToggleString(0, ENUM_FIELD_TYPES.HIT_TYPE, 1);

                // Closes the scan block so that later commands are not taken as part of this scan.
                Command endMeasuredFeature = commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
                endMeasuredFeature.Marked = true;

            }
            catch (Exception ex)
            {
                // Any failure is only logged. Commands added before it stay in the program.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
        #endregion

        #region X轴方法-齿形


        /// <summary>
        /// 比较理论点是不是在数组里
        /// </summary>
        private bool MatchesProfileProbe(CommonUtils.Tools.Gear_prb x)
        {
            // Returns true when the candidate's prbidi equals the prbidi of the shared cq_PrbMove
            // field. The result depends on what that field holds at the moment of the call, which
            // makes the method usable as a predicate over Gear_prb collections.
            return x.prbidi == this.cq_PrbMove.prbidi;
        }
        #endregion
        #region 齿向曲线--上面的齿轮顺序需要倒置一下


        /// <summary>
        /// 比较理论点是不是在数组里
        /// </summary>
        private bool MatchesHelixProbe(CommonUtils.Tools.Gear_prb x)
        {
            // Same comparison as MatchesProfileProbe, against the same cq_PrbMove field, so both
            // predicates always agree for the same input.
            return x.prbidi == this.cq_PrbMove.prbidi;
        }
        #endregion




        /// <summary>
        /// 标记为非正常结束并通知执行完成
        /// </summary>
        private void ForceEndExecution()
        {
            // The empty catch discards any exception from either step, so this method never throws
            // to its caller.
            try
            {
                // The flag is cleared before the signal, so code woken by _executionCompleted
                // already sees IsNormalEnd as false.
                IsNormalEnd = false;
                _executionCompleted.Set();
            }
            catch
            {
            }
        }
    }
}
