namespace GearMeasurement.Evaluation.Common
{
    /// <summary>State of the Q-DAS export.</summary>
    public static class QDAS_Data
    {
        /// <summary>Set when a routine run loaded the gear's basic data.</summary>
        public static bool Gear_basic_info_flag;
    }
}
