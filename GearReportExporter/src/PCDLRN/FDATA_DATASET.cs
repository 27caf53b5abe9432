/*
 * Dataset codes whose explicit values, such as 27 and 100, must stay unchanged for interop.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;

	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.FDATA_DATASET")]
	public enum FDATA_DATASET
	{
		FDATA_THEO = 2,
		FDATA_MEAS = 3,
		FDATA_TARG = 27,
		FDATA_ALL = 100,
	}
}
