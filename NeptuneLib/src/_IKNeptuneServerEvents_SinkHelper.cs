/*
 * Receives calls on the server event interface and forwards each to the delegate in its matching
 * field, skipping the call when that field is null. The event provider in this document creates
 * one instance per subscription and fills in only one delegate plus the cookie from Advise. On
 * such an instance, every other event method does nothing.
 */
using System.Runtime.InteropServices;

namespace NeptuneLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IKNeptuneServerEvents_SinkHelper : _IKNeptuneServerEvents
    {
        public _IKNeptuneServerEvents_TerminationEventHandler m_TerminationDelegate;

        public _IKNeptuneServerEvents_ChangeDualArmStatusEventHandler m_ChangeDualArmStatusDelegate;

        public _IKNeptuneServerEvents_SendNeptuneDataEventHandler m_SendNeptuneDataDelegate;

        public _IKNeptuneServerEvents_RequestNeptuneDataEventHandler m_RequestNeptuneDataDelegate;

        public _IKNeptuneServerEvents_SendCrdDataEventHandler m_SendCrdDataDelegate;

        public _IKNeptuneServerEvents_SendMeasPtDataEventHandler m_SendMeasPtDataDelegate;

        public _IKNeptuneServerEvents_SendOneFeatDataEventHandler m_SendOneFeatDataDelegate;

        public _IKNeptuneServerEvents_CopyOneFeatDataEventHandler m_CopyOneFeatDataDelegate;

        public _IKNeptuneServerEvents_SendDmisCmdDataEventHandler m_SendDmisCmdDataDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this instance; the remove methods pass it
        /// to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public void Termination()
        {
            // Each method copies its field to a local before testing it. If another thread clears
            // the field between the check and the call, the call still cannot go to null.
            _IKNeptuneServerEvents_TerminationEventHandler handler = m_TerminationDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void ChangeDualArmStatus(int a, int b)
        {
            _IKNeptuneServerEvents_ChangeDualArmStatusEventHandler handler = m_ChangeDualArmStatusDelegate;
            if (handler != null)
            {
                handler(a, b);
            }
        }

        /// <summary>
        /// The object travels by ref, so whatever the handler stores in b is what the COM caller
        /// sees afterwards. With no handler, b is left unchanged.
        /// </summary>
        public void SendNeptuneData(int a, ref object b)
        {
            _IKNeptuneServerEvents_SendNeptuneDataEventHandler handler = m_SendNeptuneDataDelegate;
            if (handler != null)
            {
                handler(a, ref b);
            }
        }

        public void RequestNeptuneData(int a)
        {
            _IKNeptuneServerEvents_RequestNeptuneDataEventHandler handler = m_RequestNeptuneDataDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        public void SendCrdData(int a, ref object b)
        {
            _IKNeptuneServerEvents_SendCrdDataEventHandler handler = m_SendCrdDataDelegate;
            if (handler != null)
            {
                handler(a, ref b);
            }
        }

        public void SendMeasPtData(bool a, double b, double c, double d, double e, double f, double g)
        {
            _IKNeptuneServerEvents_SendMeasPtDataEventHandler handler = m_SendMeasPtDataDelegate;
            if (handler != null)
            {
                handler(a, b, c, d, e, f, g);
            }
        }

        /// <summary>
        /// Only c is passed by ref; a and b go to the handler by value.
        /// </summary>
        public void SendOneFeatData(int a, bool b, ref object c)
        {
            _IKNeptuneServerEvents_SendOneFeatDataEventHandler handler = m_SendOneFeatDataDelegate;
            if (handler != null)
            {
                handler(a, b, ref c);
            }
        }

        public void CopyOneFeatData(int a, ref object b)
        {
            _IKNeptuneServerEvents_CopyOneFeatDataEventHandler handler = m_CopyOneFeatDataDelegate;
            if (handler != null)
            {
                handler(a, ref b);
            }
        }

        public void SendDmisCmdData(int a, ref object b)
        {
            _IKNeptuneServerEvents_SendDmisCmdDataEventHandler handler = m_SendDmisCmdDataDelegate;
            if (handler != null)
            {
                handler(a, ref b);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the event provider,
        /// creates helpers. All delegates start null and the cookie starts at zero until Advise
        /// supplies one.
        /// </summary>
        internal _IKNeptuneServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_TerminationDelegate = null;
            m_ChangeDualArmStatusDelegate = null;
            m_SendNeptuneDataDelegate = null;
            m_RequestNeptuneDataDelegate = null;
            m_SendCrdDataDelegate = null;
            m_SendMeasPtDataDelegate = null;
            m_SendOneFeatDataDelegate = null;
            m_CopyOneFeatDataDelegate = null;
            m_SendDmisCmdDataDelegate = null;
        }
    }
}
