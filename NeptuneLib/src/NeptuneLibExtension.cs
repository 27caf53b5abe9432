/*
 * Connects .NET event handlers to two COM event sources through the standard connection-point
 * mechanism. Each event provider holds its source object weakly. On the first handler added, it
 * looks up the source's connection point for one event interface. For each handler added, it
 * creates a new sink helper, registers it with Advise and keeps the sink with its cookie in a
 * list. Removing a handler finds the first sink holding an equal delegate and unadvises it; when
 * the last sink goes, the connection point is released and lookup starts over on the next add.
 * Each sink helper forwards incoming COM calls to whichever delegate it carries.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace NeptuneLib
{
	internal sealed partial class _IKNeptunePublicEvents_EventProvider : _IKNeptunePublicEvents_Event, System.IDisposable
	{
		/// <summary>
		/// The event source is held only weakly, so this provider does not keep it alive; Init
		/// reads Target and needs the source still reachable at that moment.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, in order of adding; null until Init runs and set back
		/// to null once the last handler is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly while at least one handler is registered; the add methods use null as
		/// the signal to call Init first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Asks the source for the connection point of the public-events interface and starts a
		/// fresh, empty sink list; called only under the provider's lock from the add methods.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID passed to FindConnectionPoint; it must match the event interface the
			// sink helpers implement, or the lookup fails.
			Guid g = new Guid(new byte[]{205, 175, 36, 85, 185, 45, 252, 70, 144, 88, 67, 54, 159, 233, 158, 84});
			((IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint = (IConnectionPoint) connectionPoint;
			// A new list is made on every Init, which only runs after the previous list was
			// dropped, so no stale sinks carry over.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a separate sink, so adding the same delegate twice makes two COM
		/// registrations and the handler runs twice per event.
		/// </summary>
		public void add_ClientWindowToolbarClick(_IKNeptunePublicEvents_ClientWindowToolbarClickEventHandler value)
		{
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				// The ref flag records whether the lock was really taken, so the finally block
				// calls Exit only for a lock this call holds.
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptunePublicEvents_SinkHelper();
				dwCookie = 0;
				// Advise hands the sink to the source and returns the cookie needed later by
				// Unadvise; if Advise throws, the sink is never stored and the list is unchanged.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// The delegate is set only after Advise, so a callback arriving in between finds a
				// null delegate and does nothing.
				sinkHelper.m_ClientWindowToolbarClickDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Undoes one earlier add of an equal handler; removing a handler that was never added, or
		/// removing it when nothing is registered, does nothing.
		/// </summary>
		public void remove_ClientWindowToolbarClick(_IKNeptunePublicEvents_ClientWindowToolbarClickEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				// Null here means no handler of any event is registered, so there is nothing to
				// search.
				if (!(m_aEventSinkHelpers == null))
				{
					// The count is taken once before the loop; this is safe because the loop
					// breaks immediately after RemoveAt and never reads a shifted index.
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptunePublicEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						// Sinks made for other events have this delegate null and are skipped;
						// delegate Equals matches the same target and method, so an equivalent new
						// delegate still matches.
						if (((!(sinkHelper.m_ClientWindowToolbarClickDelegate == null)) && ((sinkHelper.m_ClientWindowToolbarClickDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							// The stored cookie tells the source which registration to drop.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// totalItemCount is the count before removal: with one sink, 1 <= 1,
							// so the list is now empty, the connection point is released and both
							// fields reset to null, so the next add runs Init again.
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first matching sink is removed; a handler added twice needs
							// two removes.
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps as the toolbar-click add, but the new sink carries the finish
		/// handler.
		/// </summary>
		public void add_FinishPublic(_IKNeptunePublicEvents_FinishPublicEventHandler value)
		{
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptunePublicEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_FinishPublicDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same search-and-unadvise steps as the toolbar-click remove, matching on the finish
		/// delegate.
		/// </summary>
		public void remove_FinishPublic(_IKNeptunePublicEvents_FinishPublicEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptunePublicEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_FinishPublicDelegate == null)) && ((sinkHelper.m_FinishPublicDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps as the other adds, storing the program-status handler in the new
		/// sink.
		/// </summary>
		public void add_DMISProgramStatus(_IKNeptunePublicEvents_DMISProgramStatusEventHandler value)
		{
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptunePublicEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DMISProgramStatusDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the program-status delegate.
		/// </summary>
		public void remove_DMISProgramStatus(_IKNeptunePublicEvents_DMISProgramStatusEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptunePublicEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_DMISProgramStatusDelegate == null)) && ((sinkHelper.m_DMISProgramStatusDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the error handler in the new sink.
		/// </summary>
		public void add_ErrorNotify(_IKNeptunePublicEvents_ErrorNotifyEventHandler value)
		{
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptunePublicEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ErrorNotifyDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the error delegate.
		/// </summary>
		public void remove_ErrorNotify(_IKNeptunePublicEvents_ErrorNotifyEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptunePublicEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_ErrorNotifyDelegate == null)) && ((sinkHelper.m_ErrorNotifyDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the string-command handler in the new sink.
		/// </summary>
		public void add_StringCmd(_IKNeptunePublicEvents_StringCmdEventHandler value)
		{
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptunePublicEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_StringCmdDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the string-command delegate; it shares the list, so
		/// releasing after the last sink covers all five events together.
		/// </summary>
		public void remove_StringCmd(_IKNeptunePublicEvents_StringCmdEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptunePublicEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptunePublicEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_StringCmdDelegate == null)) && ((sinkHelper.m_StringCmdDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException at construction if the object is not a
		/// connection-point container; passing false makes a short weak reference, which does not
		/// follow the object through finalization.
		/// </summary>
		public _IKNeptunePublicEvents_EventProvider(Object container)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) container, false);
		}
		/// <summary>
		/// Runs the Finalize cleanup directly; SuppressFinalize then keeps the garbage collector
		/// from running it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}		// internal sealed class _IKNeptunePublicEvents_EventProvider : _IKNeptunePublicEvents_Event

	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM callers, and
	/// FHidden marks the type as hidden in type-library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IKNeptuneRotaryEvents_SinkHelper : _IKNeptuneRotaryEvents
	{
		/// <summary>
		/// The rotary provider sets exactly one of these delegates per sink, so on each COM call
		/// most sinks find their delegate null and do nothing.
		/// </summary>
		public _IKNeptuneRotaryEvents_HomeEventHandler m_HomeDelegate;
		public _IKNeptuneRotaryEvents_MoveToEventHandler m_MoveToDelegate;
		public _IKNeptuneRotaryEvents_GetCurPositionEventHandler m_GetCurPositionDelegate;
		public _IKNeptuneRotaryEvents_FinishDirverEventHandler m_FinishDirverDelegate;
		public _IKNeptuneRotaryEvents_IsTableIdleEventHandler m_IsTableIdleDelegate;
		/// <summary>
		/// Cookie returned by Advise for this sink; it stays 0 until the provider stores the real
		/// value.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The COM ref parameter is passed as out to the handler, so the handler must assign it;
		/// with no handler, pnReturn keeps whatever value the caller sent.
		/// </summary>
		public void Home(ref int pnReturn)
		{
			if (m_HomeDelegate != null)
			{
				m_HomeDelegate(out pnReturn);
			}
		}
		/// <summary>
		/// Forwards the move request's two coordinates and wait flag unchanged, and returns the
		/// handler's result through pnReturn.
		/// </summary>
		public void MoveTo(double X, double A, int nWaitFor, ref int pnReturn)
		{
			if (m_MoveToDelegate != null)
			{
				m_MoveToDelegate(X, A, nWaitFor, out pnReturn);
			}
		}
		/// <summary>
		/// Both results come back through out parameters set by the handler; with no handler, pX
		/// and pnReturn stay as the caller passed them.
		/// </summary>
		public void GetCurPosition(ref double pX, ref int pnReturn)
		{
			if (m_GetCurPositionDelegate != null)
			{
				m_GetCurPositionDelegate(out pX, out pnReturn);
			}
		}
		/// <summary>
		/// A one-way notification with no result to return.
		/// </summary>
		public void FinishDirver(int nResult)
		{
			if (m_FinishDirverDelegate != null)
			{
				m_FinishDirverDelegate(nResult);
			}
		}
		/// <summary>
		/// Unlike the other result-returning methods, this one passes pnReturn as ref, so the
		/// handler can read the caller's incoming value and may leave it unchanged.
		/// </summary>
		public void IsTableIdle(ref int pnReturn)
		{
			if (m_IsTableIdleDelegate != null)
			{
				m_IsTableIdleDelegate(ref pnReturn);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the rotary provider, creates sinks; all
		/// delegates start null until the provider sets one.
		/// </summary>
		internal _IKNeptuneRotaryEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_HomeDelegate = null;
			m_MoveToDelegate = null;
			m_GetCurPositionDelegate = null;
			m_FinishDirverDelegate = null;
			m_IsTableIdleDelegate = null;
		}
	}		// public sealed class _IKNeptuneRotaryEvents_SinkHelper : _IKNeptuneRotaryEvents


	internal sealed partial class _IKNeptuneRotaryEvents_EventProvider : _IKNeptuneRotaryEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same roles as in the public-events provider: weakly held source, one sink per handler,
		/// and a connection point that exists only while sinks are registered.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the rotary-events connection point and starts an empty sink list; it is run
		/// only from the add methods, under the lock, when no connection point is held.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID of the rotary event interface; it must match the interface the rotary
			// sink helpers implement.
			Guid g = new Guid(new byte[]{186, 140, 158, 23, 153, 105, 8, 65, 135, 211, 149, 238, 73, 59, 45, 177});
			((IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint = (IConnectionPoint) connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Lazily connects, then advises a new sink that carries only the home handler and stores
		/// it with its cookie.
		/// </summary>
		public void add_Home(_IKNeptuneRotaryEvents_HomeEventHandler value)
		{
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptuneRotaryEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_HomeDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes the first sink whose home delegate equals value; when it was the last sink of
		/// any rotary event, the connection point is released.
		/// </summary>
		public void remove_Home(_IKNeptuneRotaryEvents_HomeEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				// Null means no rotary handler of any kind is currently registered.
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptuneRotaryEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_HomeDelegate == null)) && ((sinkHelper.m_HomeDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Compares against the count before removal: a value of 1 means this
							// removal emptied the list.
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the move handler in the new sink.
		/// </summary>
		public void add_MoveTo(_IKNeptuneRotaryEvents_MoveToEventHandler value)
		{
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptuneRotaryEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MoveToDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the move delegate.
		/// </summary>
		public void remove_MoveTo(_IKNeptuneRotaryEvents_MoveToEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptuneRotaryEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_MoveToDelegate == null)) && ((sinkHelper.m_MoveToDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the position handler in the new sink.
		/// </summary>
		public void add_GetCurPosition(_IKNeptuneRotaryEvents_GetCurPositionEventHandler value)
		{
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptuneRotaryEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetCurPositionDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the position delegate.
		/// </summary>
		public void remove_GetCurPosition(_IKNeptuneRotaryEvents_GetCurPositionEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptuneRotaryEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_GetCurPositionDelegate == null)) && ((sinkHelper.m_GetCurPositionDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the finish handler in the new sink.
		/// </summary>
		public void add_FinishDirver(_IKNeptuneRotaryEvents_FinishDirverEventHandler value)
		{
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptuneRotaryEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_FinishDirverDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the finish delegate.
		/// </summary>
		public void remove_FinishDirver(_IKNeptuneRotaryEvents_FinishDirverEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptuneRotaryEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_FinishDirverDelegate == null)) && ((sinkHelper.m_FinishDirverDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same registration steps, storing the idle-check handler in the new sink.
		/// </summary>
		public void add_IsTableIdle(_IKNeptuneRotaryEvents_IsTableIdleEventHandler value)
		{
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if ((m_ConnectionPoint) == null)
				{
					Init();
				}		// initialize the connection point
				sinkHelper = new _IKNeptuneRotaryEvents_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_IsTableIdleDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Same removal steps, matching on the idle-check delegate.
		/// </summary>
		public void remove_IsTableIdle(_IKNeptuneRotaryEvents_IsTableIdleEventHandler value)
		{
			int globalArrayCounter;
			int totalItemCount;
			_IKNeptuneRotaryEvents_SinkHelper sinkHelper;
			bool _ObjectLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref _ObjectLock);
				if (!(m_aEventSinkHelpers == null))
				{
					totalItemCount = (m_aEventSinkHelpers).Count;
					for (globalArrayCounter = 0; globalArrayCounter < totalItemCount; globalArrayCounter++)
					{
						sinkHelper = (_IKNeptuneRotaryEvents_SinkHelper) (m_aEventSinkHelpers[globalArrayCounter]);
						if (((!(sinkHelper.m_IsTableIdleDelegate == null)) && ((sinkHelper.m_IsTableIdleDelegate).Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(globalArrayCounter);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (totalItemCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (_ObjectLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Construction does not contact the source; the connection point is looked up only when
		/// the first handler is added.
		/// </summary>
		public _IKNeptuneRotaryEvents_EventProvider(Object container)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) container, false);
		}
		/// <summary>
		/// As in the other provider, the cleanup runs once here and is not repeated by the garbage
		/// collector.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}
}
