namespace PCDLRN
{
    /// <summary>
    /// Fit-option codes passed to the machine software; the numbers must not be changed.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("F2C7BF0E-12C4-42B8-9C8F-7AC91AACA7E5", "PCDLRN.BSF_ENUM")]
    public enum BSF_ENUM
    {
        BSF_DISTANCE = 200010,
        BSF_BODYAXISDISTANCE = 200015,
        BSF_VARIABLEDISTANCE = 200020,
        BSF_TIME_DELTA = 200030,
        BSF_NULL = 200060,
    }
}
