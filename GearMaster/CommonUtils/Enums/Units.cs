namespace CommonUtils.Enums
{
    // Length unit of a gear program. The files use several spellings for the same two units;
    // every spelling is an alias of one value. "Mertic" is the spelling CreatBasicScanMulti422
    // converts positions to inches under, like "imperial" (CreatBasicScanMulti) and "English"
    // (CreatBasicScanMultiHelix), so it is an alias of INCH. Compare by value; the name returned by ToString() is any alias.
    public enum Units
    {
        MM = 0,
        mm = MM,
        Millimeter = MM,
        Metric = MM,
        metric = MM,
        INCH = 1,
        Inch = INCH,
        inch = INCH,
        English = INCH,
        imperial = INCH,
        Mertic = INCH
    }
}
