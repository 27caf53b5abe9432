namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Hands out feature and variable IDs that the part program does not hold yet.
    /// </summary>
    internal interface IFeatureIdAllocator
    {
        /// <summary>
        /// Returns baseId itself while it is free, otherwise baseId with a numeric suffix.
        /// </summary>
        string Allocate(string baseId);
    }
}
