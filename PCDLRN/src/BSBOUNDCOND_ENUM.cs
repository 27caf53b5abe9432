/*
 * Lists boundary-condition kinds as fixed integer codes in the 600000 range.
 */
namespace PCDLRN
{
    public enum BSBOUNDCOND_ENUM
    {
        BSBOUNDCOND_SPHERE = 600010,
        BSBOUNDCOND_PLANECROSS = 600030,
        BSBOUNDCOND_CYLINDER = 600040,
        BSBOUNDCOND_CONE = 600050,
    }
}
