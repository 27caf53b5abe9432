/*
 * Seven members numbered implicitly from 0 (ValueTypeNone) to 6.
 */
namespace PCDLRN
{
    using System;
    public enum TraceValueTypeEnum
    {
        ValueTypeNone,
        TypeInteger,
        TypeFloat,
        DateTime,
        AlphaNumerical,
        FileName,
        SpecialCoding
    }
}
