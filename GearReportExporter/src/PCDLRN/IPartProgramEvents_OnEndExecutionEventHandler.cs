/*
 * Handler signature for the part program's end-of-execution event, which receives a single integer
 * termination code.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.IPartProgramEvents_OnEndExecutionEventHandler")]
	public delegate void IPartProgramEvents_OnEndExecutionEventHandler(int TerminationType);
}
