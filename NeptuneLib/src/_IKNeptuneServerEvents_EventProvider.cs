/*
 * Turns .NET event subscriptions for the server event interface into COM connection-point
 * advisories. Each add_ method takes the lock on this instance and connects on first use through
 * Init. It then creates a new _IKNeptuneServerEvents_SinkHelper holding only that one delegate,
 * advises it to the connection point and records it in a shared list. Each remove_ method finds
 * the first helper whose matching delegate equals the argument and unadvises its cookie. When that
 * helper was the last of any kind, it also releases the connection point, so a later add
 * reconnects.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace NeptuneLib
{
    internal sealed partial class _IKNeptuneServerEvents_EventProvider : _IKNeptuneServerEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not keep the connection-point container alive. Init reads
        /// Target each time it reconnects; if the container has already been collected, the cast
        /// yields null and the FindConnectionPoint call throws.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer = null;

        /// <summary>
        /// Shared by all event kinds, with one entry per successful add call, each a helper with a
        /// single delegate set. Null before the first add and again after the last entry is
        /// removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;

        /// <summary>
        /// Null means not connected: add methods test it to decide whether to call Init, and remove
        /// methods set it back to null after releasing it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Connects on demand by asking the container for the connection point of the event
        /// interface, then starts a fresh, empty helper list. Called only under the lock and only
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The IID selects which outgoing interface's connection point the container returns.
            Guid eventsIid = new Guid("503680bc-f680-42c4-8dd0-8438bf8c2b97");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(
                ref eventsIid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a Termination handler by giving it its own sink helper and COM advisory,
        /// independent of any other subscription.
        /// </summary>
        public void add_Termination(_IKNeptuneServerEvents_TerminationEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                // The ref overload sets lockTaken only once the lock is held, so the finally block
                // releases the lock only if it was actually acquired.
                Monitor.Enter(this, ref lockTaken);
                // The first subscription, or the first one after every handler was removed,
                // reconnects here.
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that the remove
                // method later passes to Unadvise. If Advise throws, nothing is added to the list,
                // the lock is still released, and the connection made by Init stays in place.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored after Advise, so an event raised in that gap reaches the
                // helper while its field is still null and is skipped.
                sinkHelper.m_TerminationDelegate = value;

                // Only helpers that were advised without an exception reach the list, so every
                // entry carries a cookie from Advise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Termination handler by searching the shared list, in order, for the
        /// first helper whose Termination delegate equals value.
        /// </summary>
        public void remove_Termination(_IKNeptuneServerEvents_TerminationEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null when nothing has been subscribed yet or all subscriptions were removed; the
                // call then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // cnt is the count before any removal and covers helpers of every event kind,
                    // not just Termination.
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers made for other events have this field null, so the null test
                        // skips them. Delegate.Equals also matches a different delegate instance
                        // built on the same target object and method.
                        if (sinkHelper.m_TerminationDelegate != null &&
                            sinkHelper.m_TerminationDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise, and Unadvise uses the
                            // cookie saved when the helper was advised.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Since cnt was read before RemoveAt, cnt <= 1 means the list is now
                            // empty. Example: with one Termination and one SendCrdData helper,
                            // removing Termination sees cnt 2 and keeps the connection. Removing
                            // SendCrdData afterwards sees cnt 1, so it releases the COM connection
                            // point and clears both fields, and the next add calls Init.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after one match: RemoveAt has shifted later entries down and
                            // cnt is stale. A handler added twice therefore needs two remove
                            // calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ChangeDualArmStatus handler. Adding the same handler twice creates two
        /// helpers with two cookies, so it runs twice per event until it is removed twice.
        /// </summary>
        public void add_ChangeDualArmStatus(_IKNeptuneServerEvents_ChangeDualArmStatusEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeDualArmStatusDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ChangeDualArmStatus handler. A value that matches no helper, including
        /// null, leaves the list and the connection untouched.
        /// </summary>
        public void remove_ChangeDualArmStatus(_IKNeptuneServerEvents_ChangeDualArmStatusEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ChangeDualArmStatusDelegate != null &&
                            sinkHelper.m_ChangeDualArmStatusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SendNeptuneData handler. The event's object argument is passed by ref
        /// through the helper, so the handler can replace it for the COM caller.
        /// </summary>
        public void add_SendNeptuneData(_IKNeptuneServerEvents_SendNeptuneDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SendNeptuneDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SendNeptuneData handler. The connection point is released here only when
        /// this helper was the last list entry of any kind.
        /// </summary>
        public void remove_SendNeptuneData(_IKNeptuneServerEvents_SendNeptuneDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SendNeptuneDataDelegate != null &&
                            sinkHelper.m_SendNeptuneDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a RequestNeptuneData handler. Every add and remove method here locks this
        /// same instance, so changes they make to the list and the connection never interleave.
        /// </summary>
        public void add_RequestNeptuneData(_IKNeptuneServerEvents_RequestNeptuneDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestNeptuneDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a RequestNeptuneData handler; calling it before any add does nothing
        /// because the list is still null.
        /// </summary>
        public void remove_RequestNeptuneData(_IKNeptuneServerEvents_RequestNeptuneDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_RequestNeptuneDataDelegate != null &&
                            sinkHelper.m_RequestNeptuneDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SendCrdData handler with its own helper and cookie.
        /// </summary>
        public void add_SendCrdData(_IKNeptuneServerEvents_SendCrdDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SendCrdDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SendCrdData handler by removing its helper and unadvising that helper's
        /// cookie.
        /// </summary>
        public void remove_SendCrdData(_IKNeptuneServerEvents_SendCrdDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SendCrdDataDelegate != null &&
                            sinkHelper.m_SendCrdDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SendMeasPtData handler, whose event carries a flag and six doubles that the
        /// helper forwards unchanged.
        /// </summary>
        public void add_SendMeasPtData(_IKNeptuneServerEvents_SendMeasPtDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SendMeasPtDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SendMeasPtData handler; only the first matching helper in list order is
        /// removed.
        /// </summary>
        public void remove_SendMeasPtData(_IKNeptuneServerEvents_SendMeasPtDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SendMeasPtDataDelegate != null &&
                            sinkHelper.m_SendMeasPtDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SendOneFeatData handler. The last event argument is passed by ref, so the
        /// handler's assignment reaches the COM caller.
        /// </summary>
        public void add_SendOneFeatData(_IKNeptuneServerEvents_SendOneFeatDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SendOneFeatDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SendOneFeatData handler. When the list then empties, the next add for any
        /// event reconnects through Init.
        /// </summary>
        public void remove_SendOneFeatData(_IKNeptuneServerEvents_SendOneFeatDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SendOneFeatDataDelegate != null &&
                            sinkHelper.m_SendOneFeatDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a CopyOneFeatData handler; the first add after construction is what creates
        /// the connection.
        /// </summary>
        public void add_CopyOneFeatData(_IKNeptuneServerEvents_CopyOneFeatDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CopyOneFeatDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a CopyOneFeatData handler under the shared lock.
        /// </summary>
        public void remove_CopyOneFeatData(_IKNeptuneServerEvents_CopyOneFeatDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_CopyOneFeatDataDelegate != null &&
                            sinkHelper.m_CopyOneFeatDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SendDmisCmdData handler in a new helper advised to the shared connection
        /// point.
        /// </summary>
        public void add_SendDmisCmdData(_IKNeptuneServerEvents_SendDmisCmdDataEventHandler value)
        {
            int cookie;
            bool lockTaken = false;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _IKNeptuneServerEvents_SinkHelper();

                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SendDmisCmdDataDelegate = value;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SendDmisCmdData handler. As in the other remove methods, cnt counts
        /// helpers for all events.
        /// </summary>
        public void remove_SendDmisCmdData(_IKNeptuneServerEvents_SendDmisCmdDataEventHandler value)
        {
            int i, cnt;
            _IKNeptuneServerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    cnt = m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        sinkHelper = (_IKNeptuneServerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SendDmisCmdDataDelegate != null &&
                            sinkHelper.m_SendDmisCmdDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt <= 1)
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores a weak reference, so no COM call is made until the first add. The cast
        /// throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IKNeptuneServerEvents_EventProvider(object connectionPointContainerObject)
        {
            m_wkConnectionPointContainer = new WeakReference(
                (IConnectionPointContainer)connectionPointContainerObject);
        }

        /// <summary>
        /// Runs Finalize immediately, then GC.SuppressFinalize tells the runtime not to run this
        /// object's finalizer later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
