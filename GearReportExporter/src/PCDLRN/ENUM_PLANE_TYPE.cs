/*
 * Six plane codes, shared with the PCDLRN library through type equivalence.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;

	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.ENUM_PLANE_TYPE")]
	public enum ENUM_PLANE_TYPE
	{
		/// <summary>
		/// Implicit values run in order, from PLANE_TOP as 0 to PLANE_FRONT as 5.
		/// </summary>
		PLANE_TOP,
		PLANE_RIGHT,
		PLANE_BACK,
		PLANE_BOTTOM,
		PLANE_LEFT,
		PLANE_FRONT,
	}
}
