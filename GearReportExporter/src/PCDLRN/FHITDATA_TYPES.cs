/*
 * Hit-data type codes with explicit values 0, 1 and 12, kept exactly as the library defines them.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;

	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.FHITDATA_TYPES")]
	public enum FHITDATA_TYPES
	{
		FHITDATA_CENTROID = 0,
		FHITDATA_VECTOR = 1,
		FHITDATA_BALLCENTER = 12,
	}
}
