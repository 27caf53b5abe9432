/*
 * Receives calls on the public event interface and passes each one on to the delegate held in the
 * matching public field, doing nothing when that field is null. The fields are public, so an
 * owning object can set a delegate and the connection cookie directly.
 */
using System.Runtime.InteropServices;

namespace NeptuneLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IKNeptunePublicEvents_SinkHelper : _IKNeptunePublicEvents
    {
        public _IKNeptunePublicEvents_ClientWindowToolbarClickEventHandler m_ClientWindowToolbarClickDelegate;

        public _IKNeptunePublicEvents_FinishPublicEventHandler m_FinishPublicDelegate;

        public _IKNeptunePublicEvents_DMISProgramStatusEventHandler m_DMISProgramStatusDelegate;

        public _IKNeptunePublicEvents_ErrorNotifyEventHandler m_ErrorNotifyDelegate;

        public _IKNeptunePublicEvents_StringCmdEventHandler m_StringCmdDelegate;

        public int m_dwCookie;

        public void ClientWindowToolbarClick(int a)
        {
            // Reading the field once into a local means that if another thread clears the field
            // between the null test and the call, the call still cannot go to null.
            _IKNeptunePublicEvents_ClientWindowToolbarClickEventHandler handler =
                m_ClientWindowToolbarClickDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        public void FinishPublic(int a)
        {
            _IKNeptunePublicEvents_FinishPublicEventHandler handler = m_FinishPublicDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        public void DMISProgramStatus(int a)
        {
            _IKNeptunePublicEvents_DMISProgramStatusEventHandler handler = m_DMISProgramStatusDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        public void ErrorNotify(int a)
        {
            _IKNeptunePublicEvents_ErrorNotifyEventHandler handler = m_ErrorNotifyDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        /// <summary>
        /// The handler receives c as an out argument, so when a handler is set it must assign c,
        /// and that value goes back to the COM caller. With no handler, c keeps the value the
        /// caller passed in.
        /// </summary>
        public void StringCmd(int a, string b, ref string c)
        {
            _IKNeptunePublicEvents_StringCmdEventHandler handler = m_StringCmdDelegate;
            if (handler != null)
            {
                handler(a, b, out c);
            }
        }

        internal _IKNeptunePublicEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClientWindowToolbarClickDelegate = null;
            m_FinishPublicDelegate = null;
            m_DMISProgramStatusDelegate = null;
            m_ErrorNotifyDelegate = null;
            m_StringCmdDelegate = null;
        }
    }
}
