/*
 * Names five fixed integer codes from 200010 to 200060, with gaps.
 */
namespace PCDLRN
{
    public enum BSF_ENUM
    {
        BSF_DISTANCE = 200010,
        BSF_BODYAXISDISTANCE = 200015,
        BSF_VARIABLEDISTANCE = 200020,
        BSF_TIME_DELTA = 200030,
        BSF_NULL = 200060,
    }
}
