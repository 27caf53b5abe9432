/*
 * Members count 0 to 5 implicitly; FUNCTION is pinned to 7, leaving 6 unnamed.
 */
namespace PCDLRN
{
    public enum VARIABLE_TYPE_TYPES
    {
        VARIABLE_TYPE_LONG,
        VARIABLE_TYPE_DOUBLE,
        VARIABLE_TYPE_POINT,
        VARIABLE_TYPE_STRING,
        VARIABLE_TYPE_COMMAND,
        VARIABLE_TYPE_ARRAY,
        VARIABLE_TYPE_FUNCTION = 7
    }
}
