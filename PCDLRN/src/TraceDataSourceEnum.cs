/*
 * Two-member enum whose members take the implicit values 0 and 1.
 */
namespace PCDLRN
{
    public enum TraceDataSourceEnum
    {
        SourceNone,
        SourceQdas
    }
}
