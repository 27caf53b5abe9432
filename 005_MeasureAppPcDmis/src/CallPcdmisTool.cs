namespace MeasureApp.PcDmis
{
    /// <summary>
    /// Imported by CreateRoutineModule.2 with `using static`; none of its members are in use, so
    /// it stays empty.
    /// </summary>
    internal static class CallPcdmisTool
    {
    }
}
