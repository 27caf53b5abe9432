namespace CommonUtils.Enums
{
    // Output form of the generated program. CreateRoutineModule sets only Premium or Standard
    // (from MeasurementConfig.PremiumEdition). The standard edition "keeps its earlier program
    // output unchanged" (CreateRoutineModule.ProgramCommands): it is value 1 under its older names (PCMeasure1,
    // PCDMIS_RPT, LEGACY, CMM), with no auto-measure label, no alignment prompt and the two fixed
    // reference points. The premium names PCDMIS2023 and TZJ add the newer steps.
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
