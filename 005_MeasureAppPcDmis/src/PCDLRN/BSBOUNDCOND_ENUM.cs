namespace PCDLRN
{
    /// <summary>
    /// Values must match the machine software's boundary-condition codes exactly.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("F2C7BF0E-12C4-42B8-9C8F-7AC91AACA7E5", "PCDLRN.BSBOUNDCOND_ENUM")]
    public enum BSBOUNDCOND_ENUM
    {
        BSBOUNDCOND_SPHERE = 600010,
        BSBOUNDCOND_PLANECROSS = 600030,
        BSBOUNDCOND_CYLINDER = 600040,
        BSBOUNDCOND_CONE = 600050,
    }
}
