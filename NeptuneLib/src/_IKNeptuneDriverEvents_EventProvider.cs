/*
 * Connects .NET event handlers to a COM source's connection point. Each add_ method subscribes one
 * delegate: it creates a sink helper, advises it on the connection point and keeps it in a list.
 * Each remove_ method finds the helper that holds an equal delegate, unadvises it by its cookie
 * and drops it. Init looks up the connection point lazily on the first add, or the first add after
 * a full teardown, through a weak reference to the container given to the constructor. Helpers for
 * every event share one list and one connection point, and every add and remove runs under a
 * monitor lock on this instance. When the last helper of any event is removed, the connection
 * point is released and both fields are cleared, so the next add starts over.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IKNeptuneDriverEvents_EventProvider : _IKNeptuneDriverEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the source container weakly, so this provider does not keep it alive. Init reads
        /// its Target only when the connection point has to be looked up again, not on every add.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// A single list of sink helpers for all events together, not one list per event. It is
        /// null before the first add and again after the last remove, and its Count decides when
        /// the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point that every helper is advised on. It is null until Init runs and is
        /// reset to null after the last subscription is removed, which is what makes the next add
        /// call Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Fetches the connection point and starts an empty helper list. The add_ methods call it
        /// under the lock and only while m_ConnectionPoint is null, so the two fields are set
        /// within one locked region.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // The identifier built from these sixteen bytes selects which outgoing interface's
            // connection point the container is asked for. It has to match an interface for which
            // the container exposes a connection point.
            Guid riid = new Guid(new byte[] { 
                0x25, 0xe0, 0x7d, 0x25, 0xb6, 8, 0x49, 0x4f, 0x8a, 0x11, 0x12, 0xe5, 0x49, 0xbd, 100, 0xef
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out point);
            // If the weak target had been collected, Target would be null and the call above would
            // throw a NullReferenceException before this assignment. Both fields would then keep
            // their previous null values.
            this.m_ConnectionPoint = (IConnectionPoint) point;
            // A fresh list replaces any earlier one. Init runs only while m_ConnectionPoint is
            // null, and in this class that coincides with the list being null or holding no
            // advised helper, so no live subscription is lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler for AtMeasControl by advising a new sink helper on the shared
        /// connection point. The helper is added to the list only after Advise succeeds, so a
        /// failed Advise leaves no entry behind to clean up.
        /// </summary>
        public void add_AtMeasControl(_IKNeptuneDriverEvents_AtMeasControlEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            // lockTaken tells the finally block whether Monitor.Enter actually acquired the lock,
            // so Exit is never called for a monitor this thread does not hold.
            bool lockTaken = false;
            try
            {
                // Locks on the provider itself, which serialises all add_ and remove_ calls for
                // every event. Any other code that locks this instance competes for the same
                // monitor.
                Monitor.Enter(this, ref lockTaken);
                // Connects lazily. On the first subscription, or the first one after the last
                // subscription was removed, Init fetches the connection point and creates a new
                // empty list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own helper and its own Advise, so one handler added
                // twice becomes two helpers with two cookies.
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the source as a sink and hands back the cookie
                // that identifies this one connection.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is stored on the helper because remove_AtMeasControl needs it for
                // Unadvise. Without it this single connection could not be ended on its own.
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is assigned here. remove_AtMeasControl later
                // finds the helper by comparing this field.
                helper.m_AtMeasControlDelegate = handler;
                // The list grows by one for each successful add. Its Count is what the remove_
                // methods use to decide whether to release the connection point.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exits only when the lock was taken, so an exception from Init, Advise or Add
                // still releases the monitor.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose AtMeasControl delegate equals handler. It drops that
        /// helper from the list and unadvises its cookie, and it tears the connection down when
        /// that helper was the last one of any event.
        /// </summary>
        public void remove_AtMeasControl(_IKNeptuneDriverEvents_AtMeasControlEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed, either never added or fully torn down.
                // The call then does nothing, and the same holds for an unknown handler.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. That is enough because the loop stops
                    // right after its single RemoveAt, so no index past the shortened list is ever
                    // read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast relies on the list holding only sink helpers, which holds
                        // because only the add_ methods append to it.
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null check passes over helpers without an AtMeasControl delegate.
                        // Equals on delegates is true for the same method on the same target, even
                        // when the delegate instance is a different one from the one added.
                        if (helper.m_AtMeasControlDelegate != null && helper.m_AtMeasControlDelegate.Equals(handler))
                        {
                            // The entry is removed before Unadvise. If Unadvise throws, the helper
                            // is already out of the list and the teardown below is skipped.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by add_AtMeasControl identifies exactly this
                            // helper's connection to the source.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty. Example: one AtMeasControl handler and one Home handler give
                            // count 2, so removing either one keeps the connection point for the
                            // other.
                            if (count <= 1)
                            {
                                // Releases this side's reference to the connection point's runtime
                                // callable wrapper. The field is cleared right after because a
                                // released wrapper is not to be used again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list together with the connection point makes the
                                // next add_ call run Init and look the connection point up again.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added twice has to be
                            // removed twice.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    // Reached only when Enter succeeded, mirroring the add_ methods, so an
                    // exception from Unadvise or ReleaseComObject still frees the lock.
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_AtMeasControl but stores the handler in the BoundStepScan
        /// delegate field. The helper still joins the one shared list, so it counts in the teardown
        /// check of every remove_ method.
        /// </summary>
        public void add_BoundStepScan(_IKNeptuneDriverEvents_BoundStepScanEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // This is null before the first add of any event, or after the last remove of any
                // event emptied the shared list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                // The zero is never read, because Advise assigns cookie through its out parameter.
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Kept on the helper so that remove_BoundStepScan can Unadvise this exact
                // connection and no other.
                helper.m_dwCookie = cookie;
                helper.m_BoundStepScanDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the first helper with a BoundStepScan delegate equal to handler and unadvises it.
        /// The connection point is released only if that helper was the last one of all events.
        /// </summary>
        public void remove_BoundStepScan(_IKNeptuneDriverEvents_BoundStepScanEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_BoundStepScanDelegate != null && helper.m_BoundStepScanDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three helpers of any events give count 3. After this
                            // removal two remain, so the branch is skipped and the connection
                            // point stays open.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ChangeSensorAngles handler under the instance lock. A null handler is not
        /// rejected: it still gets a helper and a cookie, and remove_ChangeSensorAngles never
        /// matches it because its null check skips that helper.
        /// </summary>
        public void add_ChangeSensorAngles(_IKNeptuneDriverEvents_ChangeSensorAnglesEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the new helper is discarded before it reaches the list. A
                // connection point that Init fetched just before stays set for later calls.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeSensorAnglesDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one ChangeSensorAngles subscription. When the list is null it returns at once
        /// without touching m_ConnectionPoint.
        /// </summary>
        public void remove_ChangeSensorAngles(_IKNeptuneDriverEvents_ChangeSensorAnglesEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ChangeSensorAnglesDelegate != null && helper.m_ChangeSensorAnglesDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later entries down by one, which does no harm
                            // because the loop breaks right after.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a ControllerCheck handler in these steps: connect lazily, advise a fresh helper,
        /// record its cookie and delegate, then append it to the shared list, all while holding the
        /// monitor on this.
        /// </summary>
        public void add_ControllerCheck(_IKNeptuneDriverEvents_ControllerCheckEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // The source receives the helper object itself as the sink. The returned cookie is
                // the only handle this class keeps for undoing that registration.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ControllerCheckDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one add_ControllerCheck. The matching helper leaves the list, its cookie is
        /// unadvised, and a list that becomes empty triggers the release of the connection point.
        /// </summary>
        public void remove_ControllerCheck(_IKNeptuneDriverEvents_ControllerCheckEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ControllerCheckDelegate != null && helper.m_ControllerCheckDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down only when this was the final helper in the shared list,
                            // not merely the final ControllerCheck handler.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a ControllerStop handler. Everything from the Init check to the list append
        /// happens in one locked region, so a concurrent remove_ never sees a helper that is
        /// advised but not yet listed.
        /// </summary>
        public void add_ControllerStop(_IKNeptuneDriverEvents_ControllerStopEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // Advise runs while the lock is held. A monitor is re-entrant, so a call back into
                // this provider on the same thread during Advise enters again, while other threads
                // wait.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ControllerStopDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first ControllerStop subscription whose delegate equals handler. With no match,
        /// the list and the connection point are left as they were.
        /// </summary>
        public void remove_ControllerStop(_IKNeptuneDriverEvents_ControllerStopEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ControllerStopDelegate != null && helper.m_ControllerStopDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The release happens inside the lock, so no add_ can use the
                                // connection point between its release and the field being set to
                                // null.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a DataConvert handler through a new helper. Repeated calls with the same
        /// handler are not merged, and each one is a separate advised connection.
        /// </summary>
        public void add_DataConvert(_IKNeptuneDriverEvents_DataConvertEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Saving the cookie on the helper ties the Advise result to this entry, and
                // remove_DataConvert reads it back from the same helper.
                helper.m_dwCookie = cookie;
                helper.m_DataConvertDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one DataConvert handler by delegate equality. The loop bound is the count taken
        /// before any change, which stays valid because at most one element is removed.
        /// </summary>
        public void remove_DataConvert(_IKNeptuneDriverEvents_DataConvertEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_DataConvertDelegate != null && helper.m_DataConvertDelegate.Equals(handler))
                        {
                            // Taking the entry out of the list first keeps the list free of a
                            // helper whose connection is about to end.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a DataConvertAB handler. The cookie and the handler both live on the helper,
        /// and the helper stays in the shared list until a matching remove.
        /// </summary>
        public void add_DataConvertAB(_IKNeptuneDriverEvents_DataConvertABEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init can throw, for example when the weakly held container is gone. The
                    // helper is then never created, and the finally block still releases the lock.
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DataConvertABDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one DataConvertAB handler. Nothing happens if the shared list was never
        /// created or has already been torn down.
        /// </summary>
        public void remove_DataConvertAB(_IKNeptuneDriverEvents_DataConvertABEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_DataConvertABDelegate != null && helper.m_DataConvertABDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single DataConvertAB subscription and nothing else gives
                            // count 1. After this removal the connection point is released and
                            // both fields become null.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Hooks an EnableJoystick handler to the source. The helper acts as the COM sink, and this
        /// method fills in only its EnableJoystick delegate.
        /// </summary>
        public void add_EnableJoystick(_IKNeptuneDriverEvents_EnableJoystickEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnableJoystickDelegate = handler;
                // Appending last means the list holds only helpers whose Advise succeeded.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unhooks the first EnableJoystick helper that has an equal delegate. Later duplicates
        /// stay advised until further calls remove them.
        /// </summary>
        public void remove_EnableJoystick(_IKNeptuneDriverEvents_EnableJoystickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_EnableJoystickDelegate != null && helper.m_EnableJoystickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie from add_EnableJoystick. The list entry is
                            // already gone, so if this throws, the helper stays unlisted while the
                            // connection point stays set.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an EnableOemErrorComp subscription. Because the list is shared, this helper keeps
        /// the connection point alive even after every other event's handlers are removed.
        /// </summary>
        public void add_EnableOemErrorComp(_IKNeptuneDriverEvents_EnableOemErrorCompEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // A cookie is stored only after this call returns, so the list never holds a
                // helper with a cookie from a failed Advise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnableOemErrorCompDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one EnableOemErrorComp subscription by calling Equals on the stored delegate.
        /// That is true for any delegate that wraps the same method and target as the one added.
        /// </summary>
        public void remove_EnableOemErrorComp(_IKNeptuneDriverEvents_EnableOemErrorCompEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_EnableOemErrorCompDelegate != null && helper.m_EnableOemErrorCompDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Right after ReleaseComObject the field is set to null, so
                                // neither remove_ nor add_ touches the released wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FinishDirver handler. The lock taken here is the same monitor that every
        /// other add_ and remove_ in this class uses.
        /// </summary>
        public void add_FinishDirver(_IKNeptuneDriverEvents_FinishDirverEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned after Advise returns, while the lock is still held and before the
                // helper is listed.
                helper.m_FinishDirverDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one FinishDirver subscription. If the shared list becomes empty, it releases the
        /// connection point so that the next add_ reconnects through Init.
        /// </summary>
        public void remove_FinishDirver(_IKNeptuneDriverEvents_FinishDirverEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_FinishDirverDelegate != null && helper.m_FinishDirverDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count 0 the loop body never runs, so only count 1 actually
                            // reaches this branch.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a GeneralControlCmd handler. The finally block makes sure the monitor is
        /// released whether Init, Advise or the list append throws.
        /// </summary>
        public void add_GeneralControlCmd(_IKNeptuneDriverEvents_GeneralControlCmdEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field marks the helper as a GeneralControlCmd subscription for
                // remove_GeneralControlCmd.
                helper.m_GeneralControlCmdDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one GeneralControlCmd handler. The scan runs linearly over the helpers of every
        /// event and stops at the first match.
        /// </summary>
        public void remove_GeneralControlCmd(_IKNeptuneDriverEvents_GeneralControlCmdEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GeneralControlCmdDelegate != null && helper.m_GeneralControlCmdDelegate.Equals(handler))
                        {
                            // Removing by index i is correct because i is the index that was just
                            // read under the same lock.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GetControllerErrorMessage handler. If m_ConnectionPoint is already set,
        /// Init is skipped and the existing list is reused.
        /// </summary>
        public void add_GetControllerErrorMessage(_IKNeptuneDriverEvents_GetControllerErrorMessageEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // Each call adds one more connection on the source side, so the source has as many
                // advised sinks as there are listed helpers.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetControllerErrorMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one GetControllerErrorMessage handler. While other helpers remain, the
        /// connection point and the list are kept as they are.
        /// </summary>
        public void remove_GetControllerErrorMessage(_IKNeptuneDriverEvents_GetControllerErrorMessageEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetControllerErrorMessageDelegate != null && helper.m_GetControllerErrorMessageDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: with one helper left from any event, count is 1 and
                                // this branch runs. A later add_ of any event then calls Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a GetGeneralInfo handler as its own advised helper. Two different handlers for this
        /// event make two helpers, not one helper with a combined delegate.
        /// </summary>
        public void add_GetGeneralInfo(_IKNeptuneDriverEvents_GetGeneralInfoEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie stays with the helper for as long as the helper is in the list.
                helper.m_dwCookie = cookie;
                helper.m_GetGeneralInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first GetGeneralInfo helper with an equal delegate. The break leaves any
        /// further matching helpers in place.
        /// </summary>
        public void remove_GetGeneralInfo(_IKNeptuneDriverEvents_GetGeneralInfoEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetGeneralInfoDelegate != null && helper.m_GetGeneralInfoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper is already out of the list at this point, so even if
                            // Unadvise fails, a later remove cannot find it again.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a GetImageAtPosition handler under the lock, and connects lazily if the shared
        /// list has been emptied before.
        /// </summary>
        public void add_GetImageAtPosition(_IKNeptuneDriverEvents_GetImageAtPositionEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the delegate that remove_GetImageAtPosition compares against, so the
                // handler passed here must be equal to the later one for removal to work.
                helper.m_GetImageAtPositionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops one GetImageAtPosition subscription. If the list is null, the lock is taken and
        /// released with no other effect.
        /// </summary>
        public void remove_GetImageAtPosition(_IKNeptuneDriverEvents_GetImageAtPositionEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetImageAtPositionDelegate != null && helper.m_GetImageAtPositionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so a value of 1 here means no
                            // helper for any event is left.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GetRotaryTableFixCsy handler. The weak reference is read only on the Init
        /// path, not on later adds while the connection point is set.
        /// </summary>
        public void add_GetRotaryTableFixCsy(_IKNeptuneDriverEvents_GetRotaryTableFixCsyEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetRotaryTableFixCsyDelegate = handler;
                // Only after this Add can remove_GetRotaryTableFixCsy find the subscription and
                // unadvise it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a GetRotaryTableFixCsy handler found by delegate equality. An unmatched
        /// handler leaves all state unchanged.
        /// </summary>
        public void remove_GetRotaryTableFixCsy(_IKNeptuneDriverEvents_GetRotaryTableFixCsyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetRotaryTableFixCsyDelegate != null && helper.m_GetRotaryTableFixCsyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Release and clearing happen together under the lock, so callers
                                // that take the lock never see one field cleared and the other
                                // not.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a GetScanPrbData handler. The helper it creates carries this handler and the
        /// cookie for its own connection only.
        /// </summary>
        public void add_GetScanPrbData(_IKNeptuneDriverEvents_GetScanPrbDataEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // If the source rejects the sink, Advise throws and the method leaves through the
                // finally block with the list unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetScanPrbDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first GetScanPrbData helper whose delegate equals handler, then ends its
        /// connection with the stored cookie.
        /// </summary>
        public void remove_GetScanPrbData(_IKNeptuneDriverEvents_GetScanPrbDataEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetScanPrbDataDelegate != null && helper.m_GetScanPrbDataDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With the list set to null, later remove_ calls return at once
                                // until an add_ recreates the list through Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a GetScanPrbDataCount subscription. It uses a field separate from the one for
        /// GetScanPrbData, so helpers of these two events are matched separately on removal.
        /// </summary>
        public void add_GetScanPrbDataCount(_IKNeptuneDriverEvents_GetScanPrbDataCountEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper now answers only to remove_GetScanPrbDataCount, which checks this
                // field alone.
                helper.m_GetScanPrbDataCountDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one GetScanPrbDataCount subscription. A GetScanPrbData helper is not matched
        /// here because this method checks only its own delegate field.
        /// </summary>
        public void remove_GetScanPrbDataCount(_IKNeptuneDriverEvents_GetScanPrbDataCountEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_GetScanPrbDataCountDelegate != null && helper.m_GetScanPrbDataCountDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when the shared list had a single helper, so the
                                // released connection point served no other subscription.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a Home handler through the same lazy connect and advise steps as the other
        /// add_ methods.
        /// </summary>
        public void add_Home(_IKNeptuneDriverEvents_HomeEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The cookie and the delegate are both on the helper before it becomes visible in
                // the list.
                helper.m_HomeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one Home handler. The shared list may hold helpers of many events, and only
        /// those with a Home delegate are compared.
        /// </summary>
        public void remove_Home(_IKNeptuneDriverEvents_HomeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_HomeDelegate != null && helper.m_HomeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: Home added once and AtMeasControl added twice give count 3
                            // here. Removing Home leaves two helpers, and the connection point
                            // stays open.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Hooks up an IPPRWScanOnSurface handler. The locked region covers both the null check and
        /// Init, so two threads cannot both run Init for the same empty state.
        /// </summary>
        public void add_IPPRWScanOnSurface(_IKNeptuneDriverEvents_IPPRWScanOnSurfaceEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned to the helper only, never to a field of this provider, so the provider
                // itself keeps no direct reference to the handler.
                helper.m_IPPRWScanOnSurfaceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unhooks one IPPRWScanOnSurface handler and closes the connection if it was the last
        /// helper of all.
        /// </summary>
        public void remove_IPPRWScanOnSurface(_IKNeptuneDriverEvents_IPPRWScanOnSurfaceEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPRWScanOnSurfaceDelegate != null && helper.m_IPPRWScanOnSurfaceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Ends this side's use of the connection point. Because of the
                                // null assignment below, the next add_ calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an IPPScanOnCircle handler. Advise uses the connection point shared by every
        /// current subscription.
        /// </summary>
        public void add_IPPScanOnCircle(_IKNeptuneDriverEvents_IPPScanOnCircleEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // Advise is the step that registers the helper with the source. Before this call,
                // the helper is not known to the source.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_IPPScanOnCircleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first IPPScanOnCircle subscription whose delegate equals handler, and
        /// reconnects nothing. Only a later add_ can reconnect.
        /// </summary>
        public void remove_IPPScanOnCircle(_IKNeptuneDriverEvents_IPPScanOnCircleEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnCircleDelegate != null && helper.m_IPPScanOnCircleDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise needs the cookie from the matching add_IPPScanOnCircle
                            // call, which is why it was stored on the helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an IPPScanOnCurve handler. Even on a thread that already holds the lock,
        /// Monitor.Enter succeeds again and lockTaken becomes true, so every entry is paired with
        /// an exit.
        /// </summary>
        public void add_IPPScanOnCurve(_IKNeptuneDriverEvents_IPPScanOnCurveEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This field is kept apart from the IPPScanOnCurve2, IPPScanOnCurve4Axis and
                // IPPScanOnCurveDensity fields, so those subscriptions never match one another.
                helper.m_IPPScanOnCurveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one IPPScanOnCurve subscription by delegate equality and releases the connection
        /// point when the shared list runs empty.
        /// </summary>
        public void remove_IPPScanOnCurve(_IKNeptuneDriverEvents_IPPScanOnCurveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnCurveDelegate != null && helper.m_IPPScanOnCurveDelegate.Equals(handler))
                        {
                            // After this RemoveAt the list is one shorter. The teardown check
                            // below still uses the earlier count, which is why it compares with 1.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an IPPScanOnCurve2 handler with its own helper and cookie. The shared list
        /// then holds one more entry.
        /// </summary>
        public void add_IPPScanOnCurve2(_IKNeptuneDriverEvents_IPPScanOnCurve2EventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                // On success the cookie is kept at once on the helper, so it cannot be lost if a
                // later step throws.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_IPPScanOnCurve2Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes an IPPScanOnCurve2 handler. A handler that was never added, or that was
        /// already removed, is simply not found.
        /// </summary>
        public void remove_IPPScanOnCurve2(_IKNeptuneDriverEvents_IPPScanOnCurve2EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnCurve2Delegate != null && helper.m_IPPScanOnCurve2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: after two adds and one earlier remove, one helper is
                                // left, count is 1, and this release runs.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches an IPPScanOnCurve4Axis handler. When this is the first subscription overall,
        /// Init also runs and creates the list.
        /// </summary>
        public void add_IPPScanOnCurve4Axis(_IKNeptuneDriverEvents_IPPScanOnCurve4AxisEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper keeps the handler for as long as it stays in the list, which also
                // keeps the handler's target object reachable.
                helper.m_IPPScanOnCurve4AxisDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one IPPScanOnCurve4Axis handler. Exactly one helper is removed per matching
        /// call.
        /// </summary>
        public void remove_IPPScanOnCurve4Axis(_IKNeptuneDriverEvents_IPPScanOnCurve4AxisEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnCurve4AxisDelegate != null && helper.m_IPPScanOnCurve4AxisDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs only for the last helper, so subscribers to other events
                                // never lose their connection because of this remove.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an IPPScanOnCurveDensity handler. Any exception from Init or Advise reaches
        /// the caller after the lock is released.
        /// </summary>
        public void add_IPPScanOnCurveDensity(_IKNeptuneDriverEvents_IPPScanOnCurveDensityEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This is the field that remove_IPPScanOnCurveDensity compares, so only that
                // method can match this helper.
                helper.m_IPPScanOnCurveDensityDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unregisters one IPPScanOnCurveDensity handler. The null list check keeps a remove before
        /// any add from failing.
        /// </summary>
        public void remove_IPPScanOnCurveDensity(_IKNeptuneDriverEvents_IPPScanOnCurveDensityEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnCurveDensityDelegate != null && helper.m_IPPScanOnCurveDensityDelegate.Equals(handler))
                        {
                            // The list is changed before the source is told, so it never lists a
                            // helper whose cookie has already been unadvised.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an IPPScanOnLine handler. Repeated subscriptions grow the shared list by one
        /// each and are not deduplicated.
        /// </summary>
        public void add_IPPScanOnLine(_IKNeptuneDriverEvents_IPPScanOnLineEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper's other delegate fields are not assigned by this method.
                helper.m_IPPScanOnLineDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first IPPScanOnLine helper whose delegate equals handler.
        /// </summary>
        public void remove_IPPScanOnLine(_IKNeptuneDriverEvents_IPPScanOnLineEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPScanOnLineDelegate != null && helper.m_IPPScanOnLineDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing the wrapper while another add_ waits on the lock is
                                // fine, because that add_ will see the null field and call Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an IPPVariableScanOnCurve subscription through the lazy connect, advise and append
        /// steps.
        /// </summary>
        public void add_IPPVariableScanOnCurve(_IKNeptuneDriverEvents_IPPVariableScanOnCurveEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned while the lock is still held, so no remove_ can inspect this helper
                // before it is complete.
                helper.m_IPPVariableScanOnCurveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one IPPVariableScanOnCurve subscription and releases the shared connection when
        /// none of any event remain.
        /// </summary>
        public void remove_IPPVariableScanOnCurve(_IKNeptuneDriverEvents_IPPVariableScanOnCurveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IPPVariableScanOnCurveDelegate != null && helper.m_IPPVariableScanOnCurveDelegate.Equals(handler))
                        {
                            // i always indexes an existing element because the loop never runs
                            // past the count taken before the only removal.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches an IppAlignmentTool handler. Because the helper joins the shared list, it
        /// delays the connection point's release until it is removed.
        /// </summary>
        public void add_IppAlignmentTool(_IKNeptuneDriverEvents_IppAlignmentToolEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the IppAlignmentTool slot of the helper is filled.
                helper.m_IppAlignmentToolDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one IppAlignmentTool handler. Matching uses Equals, so passing a new delegate
        /// built from the same method and target works.
        /// </summary>
        public void remove_IppAlignmentTool(_IKNeptuneDriverEvents_IppAlignmentToolEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_IppAlignmentToolDelegate != null && helper.m_IppAlignmentToolDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs once the last helper is gone. The runtime callable wrapper
                                // is released here, and no other member of this class releases it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyInputEvent handler. Every add takes the instance lock even when the
        /// connection point already exists.
        /// </summary>
        public void add_KeyInputEvent(_IKNeptuneDriverEvents_KeyInputEventEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The stored delegate is what remove_KeyInputEvent tests with its null check and
                // Equals.
                helper.m_KeyInputEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one KeyInputEvent handler and leaves the other helpers, whatever their
        /// events, untouched.
        /// </summary>
        public void remove_KeyInputEvent(_IKNeptuneDriverEvents_KeyInputEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_KeyInputEventDelegate != null && helper.m_KeyInputEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: count 1 means this KeyInputEvent helper was the only
                                // subscription of any kind, so the connection is torn down.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a MachineGoto handler. Its helper field is kept apart from those of MachineGoto2,
        /// MachineGoto6 and MachineGotoAlignment.
        /// </summary>
        public void add_MachineGoto(_IKNeptuneDriverEvents_MachineGotoEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after Advise, so a helper stored here always carries both a cookie and a
                // handler.
                helper.m_MachineGotoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MachineGoto subscription. Helpers for MachineGoto2 or MachineGoto6 are not
        /// touched because only this field is checked.
        /// </summary>
        public void remove_MachineGoto(_IKNeptuneDriverEvents_MachineGotoEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_MachineGotoDelegate != null && helper.m_MachineGotoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Only the emptied shared list leads here, so the helpers of the
                                // other MachineGoto events were already gone.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MachineGoto2 handler with a helper and cookie of its own.
        /// </summary>
        public void add_MachineGoto2(_IKNeptuneDriverEvents_MachineGoto2EventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper as a MachineGoto2 subscription for removal lookup.
                helper.m_MachineGoto2Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first MachineGoto2 helper with an equal delegate.
        /// </summary>
        public void remove_MachineGoto2(_IKNeptuneDriverEvents_MachineGoto2EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_MachineGoto2Delegate != null && helper.m_MachineGoto2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release, m_ConnectionPoint is null and the next add_
                                // of any event runs Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a MachineGoto6 handler. If the container behind the weak reference is gone when
        /// Init has to run, this call throws and nothing is added.
        /// </summary>
        public void add_MachineGoto6(_IKNeptuneDriverEvents_MachineGoto6EventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Filled after Advise, under the same lock as the Init check.
                helper.m_MachineGoto6Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one MachineGoto6 handler. A null list makes the call a no-op.
        /// </summary>
        public void remove_MachineGoto6(_IKNeptuneDriverEvents_MachineGoto6EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_MachineGoto6Delegate != null && helper.m_MachineGoto6Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // count is the pre-removal size, so this teardown runs exactly
                                // when the list has just become empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a MachineGotoAlignment handler on the shared connection point.
        /// </summary>
        public void add_MachineGotoAlignment(_IKNeptuneDriverEvents_MachineGotoAlignmentEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is used later to recognise the helper as a MachineGotoAlignment
                // subscription.
                helper.m_MachineGotoAlignmentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MachineGotoAlignment subscription matched by delegate equality.
        /// </summary>
        public void remove_MachineGotoAlignment(_IKNeptuneDriverEvents_MachineGotoAlignmentEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_MachineGotoAlignmentDelegate != null && helper.m_MachineGotoAlignmentDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Release and clearing keep the two fields consistent for the next
                                // caller that takes the lock.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PointMeas handler. Two subscriptions of the same handler need two
        /// remove_PointMeas calls to be ended.
        /// </summary>
        public void add_PointMeas(_IKNeptuneDriverEvents_PointMeasEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on the helper that was just advised, so the helper and this handler stay
                // paired.
                helper.m_PointMeasDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first PointMeas helper whose delegate equals handler.
        /// </summary>
        public void remove_PointMeas(_IKNeptuneDriverEvents_PointMeasEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_PointMeasDelegate != null && helper.m_PointMeasDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: PointMeas added twice gives count 2 on the first
                                // remove, which skips this branch. The second remove sees count 1
                                // and releases.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a PtMeasSelfCenter handler through the shared lazy connect and advise steps.
        /// </summary>
        public void add_PtMeasSelfCenter(_IKNeptuneDriverEvents_PtMeasSelfCenterEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Recorded for remove_PtMeasSelfCenter, which compares only this field.
                helper.m_PtMeasSelfCenterDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one PtMeasSelfCenter subscription and leaves everything unchanged when no helper
        /// matches.
        /// </summary>
        public void remove_PtMeasSelfCenter(_IKNeptuneDriverEvents_PtMeasSelfCenterEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_PtMeasSelfCenterDelegate != null && helper.m_PtMeasSelfCenterDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // This is the only place the connection point's wrapper is
                                // released, and only when the final helper goes.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a QueryDriverSensor handler. Any number of subscriptions may share the one
        /// connection point.
        /// </summary>
        public void add_QueryDriverSensor(_IKNeptuneDriverEvents_QueryDriverSensorEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate goes onto the helper last, just before the helper is listed.
                helper.m_QueryDriverSensorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one QueryDriverSensor handler by delegate equality.
        /// </summary>
        public void remove_QueryDriverSensor(_IKNeptuneDriverEvents_QueryDriverSensorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_QueryDriverSensorDelegate != null && helper.m_QueryDriverSensorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reaching this branch means the shared list held only the helper
                                // just removed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestSensorStatus handler. Init runs first when no connection point is
        /// held.
        /// </summary>
        public void add_RequestSensorStatus(_IKNeptuneDriverEvents_RequestSensorStatusEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the handler for later matching in remove_RequestSensorStatus.
                helper.m_RequestSensorStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one RequestSensorStatus subscription and unadvises its cookie.
        /// </summary>
        public void remove_RequestSensorStatus(_IKNeptuneDriverEvents_RequestSensorStatusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_RequestSensorStatusDelegate != null && helper.m_RequestSensorStatusDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: a list of one RequestSensorStatus helper gives count 1,
                                // so after RemoveAt the connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a ResetController handler. The helper is advised before it is listed, and both
        /// steps happen inside one locked region.
        /// </summary>
        public void add_ResetController(_IKNeptuneDriverEvents_ResetControllerEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this slot of the helper receives the handler.
                helper.m_ResetControllerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one ResetController handler, and does nothing when the list is null.
        /// </summary>
        public void remove_ResetController(_IKNeptuneDriverEvents_ResetControllerEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ResetControllerDelegate != null && helper.m_ResetControllerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the shared wrapper once no helper of any event is left.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ResetPHCError handler with its own advised helper.
        /// </summary>
        public void add_ResetPHCError(_IKNeptuneDriverEvents_ResetPHCErrorEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored so that remove_ResetPHCError can find the helper again.
                helper.m_ResetPHCErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first ResetPHCError subscription whose delegate equals handler.
        /// </summary>
        public void remove_ResetPHCError(_IKNeptuneDriverEvents_ResetPHCErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ResetPHCErrorDelegate != null && helper.m_ResetPHCErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs only when count was 1 before removal, which means this was
                                // the last helper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a ResetScan handler. A call made after a full teardown reconnects through Init
        /// before advising.
        /// </summary>
        public void add_ResetScan(_IKNeptuneDriverEvents_ResetScanEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper as a ResetScan subscription.
                helper.m_ResetScanDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one ResetScan subscription. Other events' helpers are passed over by the null
        /// check.
        /// </summary>
        public void remove_ResetScan(_IKNeptuneDriverEvents_ResetScanEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_ResetScanDelegate != null && helper.m_ResetScanDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The teardown covers the whole provider, not just ResetScan,
                                // because it depends on the shared count.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an RWHeadTouch handler on the shared connection point under the instance lock.
        /// </summary>
        public void add_RWHeadTouch(_IKNeptuneDriverEvents_RWHeadTouchEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The value assigned here is what remove_RWHeadTouch compares with Equals.
                helper.m_RWHeadTouchDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unregisters one RWHeadTouch handler, removing one helper per call.
        /// </summary>
        public void remove_RWHeadTouch(_IKNeptuneDriverEvents_RWHeadTouchEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_RWHeadTouchDelegate != null && helper.m_RWHeadTouchDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: with RWHeadTouch as the sole remaining subscription,
                                // count is 1 and this releases the connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a Scan3x20Matrix handler. Its field is kept apart from the Scan3x3Matrix
        /// field, so the two events are matched separately.
        /// </summary>
        public void add_Scan3x20Matrix(_IKNeptuneDriverEvents_Scan3x20MatrixEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_Scan3x20Matrix looks at this field.
                helper.m_Scan3x20MatrixDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Scan3x20Matrix subscription. Scan3x3Matrix helpers are skipped because only
        /// this field is checked.
        /// </summary>
        public void remove_Scan3x20Matrix(_IKNeptuneDriverEvents_Scan3x20MatrixEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_Scan3x20MatrixDelegate != null && helper.m_Scan3x20MatrixDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only after the last helper of any event has left the
                                // list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a Scan3x3Matrix handler as a separate helper and connection.
        /// </summary>
        public void add_Scan3x3Matrix(_IKNeptuneDriverEvents_Scan3x3MatrixEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is attached to the helper after its cookie.
                helper.m_Scan3x3MatrixDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one Scan3x3Matrix subscription found by delegate equality.
        /// </summary>
        public void remove_Scan3x3Matrix(_IKNeptuneDriverEvents_Scan3x3MatrixEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_Scan3x3MatrixDelegate != null && helper.m_Scan3x3MatrixDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the shared connection point because the list has just
                                // become empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetApproachDistanceEvent handler through the lazy connect and advise steps.
        /// </summary>
        public void add_SetApproachDistanceEvent(_IKNeptuneDriverEvents_SetApproachDistanceEventEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This is the field that remove_SetApproachDistanceEvent matches on.
                helper.m_SetApproachDistanceEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one SetApproachDistanceEvent handler and unadvises its stored cookie.
        /// </summary>
        public void remove_SetApproachDistanceEvent(_IKNeptuneDriverEvents_SetApproachDistanceEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetApproachDistanceEventDelegate != null && helper.m_SetApproachDistanceEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: one helper of this event plus none of any other gives
                                // count 1, so the connection is torn down here.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a SetCrossPlaneScan handler. An exception from Advise leaves the list as it
        /// was.
        /// </summary>
        public void add_SetCrossPlaneScan(_IKNeptuneDriverEvents_SetCrossPlaneScanEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on the new helper only.
                helper.m_SetCrossPlaneScanDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first SetCrossPlaneScan helper with an equal delegate.
        /// </summary>
        public void remove_SetCrossPlaneScan(_IKNeptuneDriverEvents_SetCrossPlaneScanEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetCrossPlaneScanDelegate != null && helper.m_SetCrossPlaneScanDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs once the shared list has no helpers left, after which both
                                // fields are set to null.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a SetCurSensorName handler with a helper and cookie of its own.
        /// </summary>
        public void add_SetCurSensorName(_IKNeptuneDriverEvents_SetCurSensorNameEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Lets remove_SetCurSensorName identify this helper later.
                helper.m_SetCurSensorNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SetCurSensorName subscription. An unknown handler changes nothing.
        /// </summary>
        public void remove_SetCurSensorName(_IKNeptuneDriverEvents_SetCurSensorNameEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetCurSensorNameDelegate != null && helper.m_SetCurSensorNameDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The connection point is released only when no subscription of
                                // any kind remains.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetDistScan handler. Each call appends exactly one helper on success.
        /// </summary>
        public void add_SetDistScan(_IKNeptuneDriverEvents_SetDistScanEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper is complete once this field is set, and it is listed on the next
                // line.
                helper.m_SetDistScanDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one SetDistScan handler by delegate equality.
        /// </summary>
        public void remove_SetDistScan(_IKNeptuneDriverEvents_SetDistScanEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetDistScanDelegate != null && helper.m_SetDistScanDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: count 2 before this remove would skip this branch.
                                // Count 1 releases the wrapper and clears both fields.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a SetFlyExecution handler. Its field is kept apart from the SetFlyMode field, so
        /// each event has its own helpers.
        /// </summary>
        public void add_SetFlyExecution(_IKNeptuneDriverEvents_SetFlyExecutionEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_SetFlyExecution tests this field.
                helper.m_SetFlyExecutionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one SetFlyExecution subscription and leaves SetFlyMode helpers in place.
        /// </summary>
        public void remove_SetFlyExecution(_IKNeptuneDriverEvents_SetFlyExecutionEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetFlyExecutionDelegate != null && helper.m_SetFlyExecutionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Teardown happens here only when this helper was the last one of
                                // all events.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetFlyMode handler on the shared connection point.
        /// </summary>
        public void add_SetFlyMode(_IKNeptuneDriverEvents_SetFlyModeEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the handler for matching in remove_SetFlyMode.
                helper.m_SetFlyModeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first SetFlyMode helper whose delegate equals handler.
        /// </summary>
        public void remove_SetFlyMode(_IKNeptuneDriverEvents_SetFlyModeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetFlyModeDelegate != null && helper.m_SetFlyModeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the shared connection point once the list is empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a SetJoystickBackOffDistance handler. When this is the first subscription
        /// overall, Init also runs.
        /// </summary>
        public void add_SetJoystickBackOffDistance(_IKNeptuneDriverEvents_SetJoystickBackOffDistanceEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the helper slot for this event only.
                helper.m_SetJoystickBackOffDistanceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one SetJoystickBackOffDistance handler. It returns without effect when the list
        /// is null.
        /// </summary>
        public void remove_SetJoystickBackOffDistance(_IKNeptuneDriverEvents_SetJoystickBackOffDistanceEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetJoystickBackOffDistanceDelegate != null && helper.m_SetJoystickBackOffDistanceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: count 1 here means this was the last listed helper, so
                                // the wrapper is released and the fields are reset.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a SetJoystickDirection handler with its own advised helper.
        /// </summary>
        public void add_SetJoystickDirection(_IKNeptuneDriverEvents_SetJoystickDirectionEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Lets remove_SetJoystickDirection find this helper by comparing this field.
                helper.m_SetJoystickDirectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SetJoystickDirection subscription and unadvises its cookie.
        /// </summary>
        public void remove_SetJoystickDirection(_IKNeptuneDriverEvents_SetJoystickDirectionEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetJoystickDirectionDelegate != null && helper.m_SetJoystickDirectionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs only when the removed helper was the sole entry in the
                                // shared list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetMeasurementParameters handler. Its helper field is kept apart from the
        /// SetScanParameters field.
        /// </summary>
        public void add_SetMeasurementParameters(_IKNeptuneDriverEvents_SetMeasurementParametersEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper as a SetMeasurementParameters subscription.
                helper.m_SetMeasurementParametersDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one SetMeasurementParameters handler by delegate equality.
        /// </summary>
        public void remove_SetMeasurementParameters(_IKNeptuneDriverEvents_SetMeasurementParametersEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetMeasurementParametersDelegate != null && helper.m_SetMeasurementParametersDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The shared connection point is released because no helper of any
                                // event remains.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a SetPCSJoystick handler through the shared lazy connect and advise steps.
        /// </summary>
        public void add_SetPCSJoystick(_IKNeptuneDriverEvents_SetPCSJoystickEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored for later lookup by remove_SetPCSJoystick.
                helper.m_SetPCSJoystickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels the first SetPCSJoystick subscription whose delegate equals handler.
        /// </summary>
        public void remove_SetPCSJoystick(_IKNeptuneDriverEvents_SetPCSJoystickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetPCSJoystickDelegate != null && helper.m_SetPCSJoystickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: a single SetPCSJoystick helper left means count 1, so
                                // the release runs and the next add reconnects.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetScanParameters handler with a helper and cookie of its own.
        /// </summary>
        public void add_SetScanParameters(_IKNeptuneDriverEvents_SetScanParametersEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is compared when remove_SetScanParameters searches the list.
                helper.m_SetScanParametersDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SetScanParameters subscription. SetMeasurementParameters helpers are not
        /// matched.
        /// </summary>
        public void remove_SetScanParameters(_IKNeptuneDriverEvents_SetScanParametersEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetScanParametersDelegate != null && helper.m_SetScanParametersDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Teardown of the shared connection runs only after the last
                                // helper is gone.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a SetScanPointRemoval handler. The helper joins the shared list after a
        /// successful Advise.
        /// </summary>
        public void add_SetScanPointRemoval(_IKNeptuneDriverEvents_SetScanPointRemovalEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in this event's slot of the new helper.
                helper.m_SetScanPointRemovalDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one SetScanPointRemoval handler found by delegate equality.
        /// </summary>
        public void remove_SetScanPointRemoval(_IKNeptuneDriverEvents_SetScanPointRemovalEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetScanPointRemovalDelegate != null && helper.m_SetScanPointRemovalDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the wrapper because the list has just become empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a SetScanProbeCalibMeasBlock handler. Its field is kept apart from the
        /// SetScanProbeCalibSphereEvent field.
        /// </summary>
        public void add_SetScanProbeCalibMeasBlock(_IKNeptuneDriverEvents_SetScanProbeCalibMeasBlockEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_SetScanProbeCalibMeasBlock checks this field.
                helper.m_SetScanProbeCalibMeasBlockDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unregisters one SetScanProbeCalibMeasBlock handler, removing at most one helper.
        /// </summary>
        public void remove_SetScanProbeCalibMeasBlock(_IKNeptuneDriverEvents_SetScanProbeCalibMeasBlockEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetScanProbeCalibMeasBlockDelegate != null && helper.m_SetScanProbeCalibMeasBlockDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: with count 1 before removal, nothing remains
                                // afterwards, so the connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetScanProbeCalibSphereEvent handler on the shared connection point.
        /// </summary>
        public void add_SetScanProbeCalibSphereEvent(_IKNeptuneDriverEvents_SetScanProbeCalibSphereEventEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper for matching by remove_SetScanProbeCalibSphereEvent.
                helper.m_SetScanProbeCalibSphereEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first SetScanProbeCalibSphereEvent helper with an equal delegate.
        /// </summary>
        public void remove_SetScanProbeCalibSphereEvent(_IKNeptuneDriverEvents_SetScanProbeCalibSphereEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetScanProbeCalibSphereEventDelegate != null && helper.m_SetScanProbeCalibSphereEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The release applies to every event, since it runs only when the
                                // shared list is empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a SetSensorOffset handler with its own advised helper.
        /// </summary>
        public void add_SetSensorOffset(_IKNeptuneDriverEvents_SetSensorOffsetEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on the helper so that the matching remove can compare it.
                helper.m_SetSensorOffsetDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one SetSensorOffset subscription and unadvises its cookie.
        /// </summary>
        public void remove_SetSensorOffset(_IKNeptuneDriverEvents_SetSensorOffsetEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetSensorOffsetDelegate != null && helper.m_SetSensorOffsetDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when this helper was the last one listed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SetServerStatus handler. Init runs first if the connection point is not
        /// held.
        /// </summary>
        public void add_SetServerStatus(_IKNeptuneDriverEvents_SetServerStatusEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper as a SetServerStatus subscription.
                helper.m_SetServerStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SetServerStatus subscription by delegate equality. A null list makes it a
        /// no-op.
        /// </summary>
        public void remove_SetServerStatus(_IKNeptuneDriverEvents_SetServerStatusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SetServerStatusDelegate != null && helper.m_SetServerStatusDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: one listed helper gives count 1, so this releases the
                                // connection point and clears both fields.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches a SpinRotaryTable handler through the lazy connect and advise steps.
        /// </summary>
        public void add_SpinRotaryTable(_IKNeptuneDriverEvents_SpinRotaryTableEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_SpinRotaryTable reads this slot.
                helper.m_SpinRotaryTableDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first SpinRotaryTable helper whose delegate equals handler.
        /// </summary>
        public void remove_SpinRotaryTable(_IKNeptuneDriverEvents_SpinRotaryTableEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_SpinRotaryTableDelegate != null && helper.m_SpinRotaryTableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs when the shared list has just lost its last helper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a StringCmd handler. Each call creates one more advised helper.
        /// </summary>
        public void add_StringCmd(_IKNeptuneDriverEvents_StringCmdEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the StringCmd slot so that the helper can be found on removal.
                helper.m_StringCmdDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unregisters one StringCmd handler and leaves unmatched handlers with no effect.
        /// </summary>
        public void remove_StringCmd(_IKNeptuneDriverEvents_StringCmdEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_StringCmdDelegate != null && helper.m_StringCmdDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the shared connection point only after the final helper
                                // of any event is removed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a WPCScanMotionParams handler. Its field is kept apart from the two
        /// WPCStepScan fields.
        /// </summary>
        public void add_WPCScanMotionParams(_IKNeptuneDriverEvents_WPCScanMotionParamsEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_WPCScanMotionParams compares this field.
                helper.m_WPCScanMotionParamsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one WPCScanMotionParams handler by delegate equality.
        /// </summary>
        public void remove_WPCScanMotionParams(_IKNeptuneDriverEvents_WPCScanMotionParamsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_WPCScanMotionParamsDelegate != null && helper.m_WPCScanMotionParamsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: if this was the only helper left, count was 1 and the
                                // wrapper is released here.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a WPCStepScan handler. WPCStepScanControls uses a different field, so its helpers
        /// are matched separately.
        /// </summary>
        public void add_WPCStepScan(_IKNeptuneDriverEvents_WPCStepScanEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks the helper for remove_WPCStepScan.
                helper.m_WPCStepScanDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels one WPCStepScan subscription. Helpers for WPCStepScanControls are skipped.
        /// </summary>
        public void remove_WPCStepScan(_IKNeptuneDriverEvents_WPCStepScanEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_WPCStepScanDelegate != null && helper.m_WPCStepScanDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Teardown runs only once the shared list is empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a WPCStepScanControls handler with its own helper and cookie.
        /// </summary>
        public void add_WPCStepScanControls(_IKNeptuneDriverEvents_WPCStepScanControlsEventHandler handler)
        {
            _IKNeptuneDriverEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IKNeptuneDriverEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the WPCStepScanControls slot for removal lookup.
                helper.m_WPCStepScanControlsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first WPCStepScanControls helper whose delegate equals handler, and
        /// unadvises it.
        /// </summary>
        public void remove_WPCStepScanControls(_IKNeptuneDriverEvents_WPCStepScanControlsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IKNeptuneDriverEvents_SinkHelper helper = (_IKNeptuneDriverEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_WPCStepScanControlsDelegate != null && helper.m_WPCStepScanControlsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: count 1 before removal means no helper remains
                                // afterwards, so the connection point is released and the next add
                                // reconnects.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the source as a weak reference without contacting it, so the connection point is
        /// first looked up when a handler is added. objIn has to implement
        /// IConnectionPointContainer or the cast throws InvalidCastException. A null objIn passes
        /// the cast and is kept as a null target, and Init then throws when it runs.
        /// </summary>
        public _IKNeptuneDriverEvents_EventProvider(object objIn)
        {
            // false makes this a short weak reference, so Target returns null once the container
            // has been collected.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objIn, false);
        }

        /// <summary>
        /// Calls this class's Finalize method and then asks the runtime not to run the finalizer
        /// for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Without this call the runtime could still finalize the instance later, after
            // Finalize has already run through Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
