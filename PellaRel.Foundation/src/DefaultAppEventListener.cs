/*
 * Empty listener whose overrides ignore every debug and event message it receives.
 */
namespace PellaRel.Foundation
{
	public class DefaultAppEventListener : AppEventListener
	{
		public DefaultAppEventListener() { }
		public override void OnDebugMessage(string msg)
		{
		}
		public override void OnMessage(EnumAppEventType evt, string msg, AppEventArgs content)
		{
		}
	}
}
