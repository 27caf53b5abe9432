namespace CommonUtils.Enums
{
    // Output form of the generated program. CreateRoutineModule sets Premium or Standard from
    // MeasurementConfig.PremiumEdition. Value 1 is the earlier ("legacy") output: no auto-measure
    // label, no alignment prompt, no reference-tooth option; the Standard edition keeps it.
    // The premium output is the newer form (PCDMIS2023/TZJ).
    public enum PCType
    {
        Standard = 1,
        PCMeasure1 = Standard,
        PCDMIS_RPT = Standard,
        LEGACY = Standard,
        CMM = Standard,
        Premium = 2,
        PCDMIS2023 = Premium,
        TZJ = Premium
    }
}
