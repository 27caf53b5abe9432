/*
 * Coordinate-system codes for feature data, with explicit gapped values that must stay fixed.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;

	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.FDATA_COORDSYS")]
	public enum FDATA_COORDSYS
	{
		FDATA_POLAR = 4,
		FDATA_CAD = 5,
		FDATA_PARTMM3 = 10,
		FDATA_MACHINE = 11,
		FDATA_PART = 13,
	}
}
