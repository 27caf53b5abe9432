using System.ComponentModel;

namespace CommonUtils.Enums
{
    // Scan mode of a profile/helix scan (MeasurementMode in the gear data). The touch ("Defined")
    // mode has several names across the files; they are aliases of one value.
    // The callers compare with the host's option texts and with MeasurementMode by
    // GetDescription() first and by ToString() second. ToString() of an aliased value returns any
    // one of its names, so every alias carries the same [Description]; NONE and NORMAL have a
    // single name each, so "none".ToUpper() == NONE.ToString() holds.
    public enum GearScanType
    {
        [Description("None")]
        NONE = 0,
        [Description("Normal")]
        NORMAL = 1,
        [Description("Defined")]
        Defined = 2,
        [Description("Defined")]
        触测 = Defined,
        [Description("Defined")]
        Touch = Defined,
        [Description("Defined")]
        AverageLineOnFlank = Defined,
        [Description("Defined")]
        RdgAvg = Defined
    }
}
