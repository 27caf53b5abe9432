// Stand-in of the measuring host (see HostApplication.cs): the interface members that no caller
// reaches. Each throws NotSupportedException.
using System;
using PCDLRN;
using static PcdmisHost.Unsupported;

namespace PcdmisHost
{
    /// <summary>
    /// Every member routed here throws, while PC-DMIS carries it out. A caller that reaches one of
    /// them fails at once instead of getting a quiet default.
    /// </summary>
    internal static class Unsupported
    {
        internal static NotSupportedException NotServed() => new NotSupportedException("The PcdmisHost stand-in does not serve this member.");
    }

    public partial class HostBasicScan
    {
        bool IBasicScan.AddControlPoint(ControlPoint a) => throw NotServed();
        bool IBasicScan.CopyHitDataToPath() => throw NotServed();
        bool IBasicScan.CreateBasicScan() => throw NotServed();
        bool IBasicScan.GenerateScan() => throw NotServed();
        bool IBasicScan.GetBoundaryConditionParams(ref int a, ref double b, ref double c) => throw NotServed();
        bool IBasicScan.GetBoundaryPoint(int a, ref double b, ref double c, ref double d) => throw NotServed();
        ControlPoint IBasicScan.GetControlPoint(int a) => throw NotServed();
        bool IBasicScan.GetFilterParams(ref double a, ref int b, ref double c, ref double d, ref double e, ref double f) => throw NotServed();
        bool IBasicScan.GetHitParams(ref int a, ref int b, ref double c, ref double d, ref double e) => throw NotServed();
        bool IBasicScan.GetHitTValue(int a, ref double b) => throw NotServed();
        bool IBasicScan.GetMethodParams(ref ENUM_SCAN_INOUT_TYPES a, ref bool b, ref int c, ref double d, ref double e, ref double f, ref double g) => throw NotServed();
        bool IBasicScan.GetMethodPointData(PointData a, PointData b, PointData c, PointData d, PointData e, PointData f, PointData g) => throw NotServed();
        bool IBasicScan.GetNomsParams(ref double a, ref double b, ref double c) => throw NotServed();
        bool IBasicScan.GetParams(ref int a, ref int b, ref int c, ref int d, ref int e, ref int f) => throw NotServed();
        bool IBasicScan.RemoveControlPoint(int a) => throw NotServed();
        bool IBasicScan.SetBoundaryConditionParams(int a, double b, double c) => throw NotServed();
        bool IBasicScan.SetBoundaryPoint(int a, double b, double c, double d) => throw NotServed();
        bool IBasicScan.SetControlPoint(int a, ControlPoint b) => throw NotServed();
        bool IBasicScan.SetFilterParams(double a, int b, double c, double d, double e, double f) => throw NotServed();
        bool IBasicScan.SetHitParams(int a, int b, double c, double d, double e) => throw NotServed();
        void IBasicScan.SetLearnModeStatus(int a) => throw NotServed();
        bool IBasicScan.SetMethodParams(ENUM_SCAN_INOUT_TYPES a, bool b, int c, double d, double e, double f, double g) => throw NotServed();
        bool IBasicScan.SetMethodPointData(PointData a, PointData b, PointData c, PointData d, PointData e, PointData f, PointData g) => throw NotServed();
        bool IBasicScan.SetNomsParams(double a, double b, double c) => throw NotServed();
        bool IBasicScan.SetParams(int a, int b, int c, int d, int e, int f) => throw NotServed();
    }

    public partial class HostCommand
    {
        bool ICommand.AddBundleInstance(int a) => throw NotServed();
        void ICommand.CadPointerAdd(string a) => throw NotServed();
        string ICommand.CadPointerRemove(int a) => throw NotServed();
        bool ICommand.Compute() => throw NotServed();
        bool ICommand.CreateBundleFeatures() => throw NotServed();
        bool ICommand.Dialog() => throw NotServed();
        bool ICommand.Dialog2(ref DmisDialog a) => throw NotServed();
        bool ICommand.EXECUTE() => throw NotServed();
        Command ICommand.GetBundleInstance(int a) => throw NotServed();
        DigitalThreadID ICommand.GetDigitalThreadIDForCharacteristic() => throw NotServed();
        DigitalThreadID ICommand.GetDigitalThreadIDForCharacteristicFeatureSegment(int a, int b) => throw NotServed();
        DigitalThreadID ICommand.GetDigitalThreadIDForFeatureByCharacteristic(DigitalThreadID a) => throw NotServed();
        DigitalThreadIDArray ICommand.GetDigitalThreadIDForMultiSegmentCharacteristic() => throw NotServed();
        DigitalThreadIDPairArray ICommand.GetDigitalThreadIDsForFeature() => throw NotServed();
        string ICommand.GetExpression(ENUM_FIELD_TYPES a, int b) => throw NotServed();
        string ICommand.GetExpressionEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        Command ICommand.GetNext() => throw NotServed();
        Command ICommand.GetPrev() => throw NotServed();
        string ICommand.GetTextEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        string ICommand.GetToggleStringEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        void ICommand.GetUniqueID(ref int a, ref int b) => throw NotServed();
        bool ICommand.IsBundledCommand() => throw NotServed();
        bool ICommand.IsExpressionValid(string a) => throw NotServed();
        void ICommand.Mark() => throw NotServed();
        bool ICommand.OptimizedSetExpression(string a, ENUM_FIELD_TYPES b, int c) => throw NotServed();
        bool ICommand.OptimizedSetExpressionEx(string a, ENUM_FIELD_TYPES b, int c, string d) => throw NotServed();
        Variable ICommand.OptimizedSolveExpression(string a) => throw NotServed();
        /// <summary>
        /// Throws here, unlike PC-DMIS, where Prev moves the cursor back one command. Only Next is
        /// served.
        /// </summary>
        bool ICommand.Prev() => throw NotServed();
        bool ICommand.PutTextEx(string a, ENUM_FIELD_TYPES b, int c, string d) => throw NotServed();
        bool ICommand.RemoveBundleInstance(int a) => throw NotServed();
        void ICommand.RemoveExpression(ENUM_FIELD_TYPES a, int b) => throw NotServed();
        void ICommand.RemoveExpressionEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        bool ICommand.SetBothArms() => throw NotServed();
        bool ICommand.SetDigitalThreadIDForCharacteristic(DigitalThreadID a) => throw NotServed();
        bool ICommand.SetDigitalThreadIDForCharacteristicFeatureSegment(int a, int b, DigitalThreadID c) => throw NotServed();
        bool ICommand.SetDigitalThreadIDForFeatureByCharacteristic(DigitalThreadID a, DigitalThreadID b) => throw NotServed();
        bool ICommand.SetExpressionEx(string a, ENUM_FIELD_TYPES b, int c, string d) => throw NotServed();
        bool ICommand.SetMasterArm() => throw NotServed();
        bool ICommand.SetSlaveArm() => throw NotServed();
        bool ICommand.SetToggleStringEx(int a, ENUM_FIELD_TYPES b, int c, string d) => throw NotServed();
        /// <summary>
        /// Throws here, while PC-DMIS solves the expression. HostRun.Eval covers only the subset
        /// listed there.
        /// </summary>
        Variable ICommand.SolveExpression(string a) => throw NotServed();
        Command ICommand.ToggleCommandType(object a) => throw NotServed();
        void ICommand.UpdateDimensionNominals(bool a) => throw NotServed();
        int ICommand.get_GetDataTypeCount(ENUM_FIELD_TYPES a) => throw NotServed();
        int ICommand.get_GetDataTypeCountEx(ENUM_FIELD_TYPES a, string b) => throw NotServed();
        int ICommand.get_GetDataTypeCountUniqueIndex(ENUM_FIELD_TYPES a, int b) => throw NotServed();
        int ICommand.get_GetDataTypeCountUniqueIndexEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        object ICommand.get_GetFieldValueEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        int ICommand.get_GetToggleValue(ENUM_FIELD_TYPES a, int b) => throw NotServed();
        int ICommand.get_GetToggleValueEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
        bool ICommand.get_HasField(ENUM_FIELD_TYPES a, int b) => throw NotServed();
        bool ICommand.get_HasFieldEx(ENUM_FIELD_TYPES a, int b, string c) => throw NotServed();
    }

    public partial class HostCommands
    {
        Command ICommands.AddCmdOfName(OBTYPE a, bool b, string c) => throw NotServed();
        string ICommands.AddConstPointWithValues(OBTYPE a, string b, string c, string d, bool e) => throw NotServed();
        Command ICommands.AddDimensionWithValues(OBTYPE a, string b, string c, string d, bool e) => throw NotServed();
        object ICommands.AddMultiConstPoints(OBTYPE a, object b, bool c) => throw NotServed();
        bool ICommands.ClearAllBreakpoints() => throw NotServed();
        bool ICommands.ClearMarked() => throw NotServed();
        Command ICommands.FindByUniqueID(int a, int b) => throw NotServed();
        int ICommands.IndexOf(Command a) => throw NotServed();
        /// <summary>
        /// Throws here, unlike PC-DMIS, where MarkAll marks every command.
        /// </summary>
        bool ICommands.MarkAll(bool a) => throw NotServed();
        bool ICommands.SetCurrentCommand(Command a) => throw NotServed();
    }

    public partial class HostComment
    {
        string IComment.GetLine(int a) => throw NotServed();
        bool IComment.RemoveLine(int a) => throw NotServed();
        bool IComment.SetLine(int a, string b) => throw NotServed();
    }

    public partial class HostDimension
    {
        void IDimensionCmd.AddAxes() => throw NotServed();
        void IDimensionCmd.Evaluate() => throw NotServed();
        DigitalThreadID IDimensionCmd.GetDigitalThreadIDForCharacteristic() => throw NotServed();
        object IDimensionCmd.GetProfilePointInfos(ENUM_POINT_INFO_TYPES a, FDATA_COORDSYS b, string c) => throw NotServed();
        Command IDimensionCmd.GetReferencedFeature(int a) => throw NotServed();
        bool IDimensionCmd.SetDigitalThreadIDForCharacteristic(DigitalThreadID a) => throw NotServed();
    }

    public partial class HostProbes
    {
        bool IProbes.Add(string a) => throw NotServed();
        void IProbes.CancelChanges() => throw NotServed();
        void IProbes.SaveChanges() => throw NotServed();
        void IProbes.SaveChangesAndCloseDialog() => throw NotServed();
        probe IProbes._Item(object a) => throw NotServed();
    }

    public partial class HostTip
    {
        double ITip.GetGeneralParameters(int a) => throw NotServed();
        int ITip.GetGeneralParametersCount() => throw NotServed();
        void ITip.ResetMeasToTheo() => throw NotServed();
        void ITip.SetGeneralParameters(int a, double b) => throw NotServed();
    }

    public partial class HostTips
    {
        int ITips.Add(double a, double b) => throw NotServed();
        void ITips.Remove(int a) => throw NotServed();
    }

    public partial class HostVariable
    {
        Variable IVariable.GetArrayIndexValue(int a) => throw NotServed();
        int IVariable.GetArrayLowerBound() => throw NotServed();
        int IVariable.GetArrayUpperBound() => throw NotServed();
        bool IVariable.SetArrayIndexValue(int a, Variable b) => throw NotServed();
    }
}
