namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// The argument is marshalled as a COM interface, so Command is a live runtime-callable wrapper
	/// into the inspection software rather than a copied value.
	/// </summary>
	[TypeIdentifier("21DE0B07-6C8D-48F0-948A-ADF94DA5C24B", "PCDLRN.IPartProgramEvents_OnObjectExecutedEventHandler")]
	public delegate void IPartProgramEvents_OnObjectExecutedEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
}
