/*
 * Gives each of the four Neptune event providers the same cleanup routine. Under the provider's
 * own lock, it unadvises every sink helper's cookie from the connection point, clears the
 * connection point and sink list, then releases the connection point's COM object. The four copies
 * differ only in the sink helper type they iterate.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    // Dispose calls Finalize() by name; it is a plain method here, since a destructor cannot be called directly.
#pragma warning disable CS0465

    internal sealed partial class _IKNeptuneDriverEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: unadvises every sink still listed and releases the connection point.
        /// Failures are swallowed, as a finalizer's must be, and the fields end null as after the last remove.
        /// </summary>
        private void Finalize()
        {
            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block exits
            // only a lock that was actually taken.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // With no connection point held there is nothing to unadvise or release, and a
                // second call does nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (_IKNeptuneDriverEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // The cookie stored in each sink helper identifies that sink's connection;
                        // if any Unadvise throws, the catch ends the cleanup with the remaining
                        // sinks, both fields and the connection point left as they were.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The connection point is kept in a local so the fields can be cleared before
                    // the COM object is released.
                    IConnectionPoint connectionPoint = m_ConnectionPoint;
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    // Releasing comes last, after the fields are null, so a failure in
                    // ReleaseComObject still leaves the provider looking empty.
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IKNeptunePublicEvents_EventProvider
    {
        /// <summary>
        /// Same steps as the driver provider, over the public events' sink helpers.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    foreach (_IKNeptunePublicEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    IConnectionPoint connectionPoint = m_ConnectionPoint;
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IKNeptuneRotaryEvents_EventProvider
    {
        /// <summary>
        /// Same steps, over the rotary events' sink helpers.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    foreach (_IKNeptuneRotaryEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    IConnectionPoint connectionPoint = m_ConnectionPoint;
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IKNeptuneServerEvents_EventProvider
    {
        /// <summary>
        /// Same steps, over the server events' sink helpers.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    foreach (_IKNeptuneServerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    IConnectionPoint connectionPoint = m_ConnectionPoint;
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    }
}
