namespace CommonUtils.Enums
{
    // Output form of the generated program. CreateRoutineModule sets only Premium or Standard
    // (from MeasurementConfig.PremiumEdition). Value 1 (PCMeasure1, PCDMIS_RPT, LEGACY, CMM) is the
    // earlier output that the code still tests for ((int)_pCType != 1): no auto-measure label, no
    // alignment prompt, no reference-tooth option, the rotated legacy pitch path (which CRM.3
    // calls with a null gearData, so it cannot run live). Neither edition is that value, so both
    // get the current output; the premium names PCDMIS2023 and TZJ add the premium steps.
    public enum PCType
    {
        Standard = 0,
        PCMeasure1 = 1,
        PCDMIS_RPT = PCMeasure1,
        LEGACY = PCMeasure1,
        CMM = PCMeasure1,
        Premium = 2,
        PCDMIS2023 = Premium,
        TZJ = Premium
    }
}
