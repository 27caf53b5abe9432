/*
 * Unit choice: INCH is implicitly 0 and MM is 1.
 */
namespace PCDLRN
{
    public enum UNITTYPE
    {
        INCH,
        MM
    }
}
