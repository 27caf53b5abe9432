namespace MeasureApp.PcDmis
{
    /// <summary>
    /// Imported by CreateRoutineModule.AlignmentAndMovePoints with `using static`; none of its members are in use, so
    /// it stays empty.
    /// </summary>
    internal static class CallPcdmisTool
    {
    }
}
