/*
 * Holds five header strings, each null until a caller sets it; the class itself does no checking
 * or formatting.
 */
namespace GearMeasurement.Evaluation.Common
{
    /// <summary>Report header of a measurement.</summary>
    public class Titles
    {
        public string PartName { get; set; }
        public string PartDescription { get; set; }
        public string PartNum { get; set; }
        public string Operator { get; set; }
        public string Version { get; set; }
    }
}
