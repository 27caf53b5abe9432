/*
 * Callback signature for an object-executed event, whose Command argument is marshalled as a COM
 * interface.
 */
namespace PCDLRN
{
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	public delegate void IPartProgramEvents_OnObjectExecutedEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
}
