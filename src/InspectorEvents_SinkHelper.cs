/*
 * Forwards the activate, deactivate and close calls of an inspector to three optional delegates,
 * and ignores each call whose delegate is null. The cookie field starts at 0 and is not used
 * inside this class. The owner sets the fields after the internal constructor runs.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class InspectorEvents_SinkHelper : InspectorEvents
    {
        public InspectorEvents_ActivateEventHandler m_ActivateDelegate;
        public InspectorEvents_DeactivateEventHandler m_DeactivateDelegate;
        public InspectorEvents_CloseEventHandler m_CloseDelegate;
        public int m_dwCookie;

        public void Activate()
        {
            if (m_ActivateDelegate != null)
                m_ActivateDelegate();
        }

        public void Deactivate()
        {
            if (m_DeactivateDelegate != null)
                m_DeactivateDelegate();
        }

        public void Close()
        {
            if (m_CloseDelegate != null)
                m_CloseDelegate();
        }

        internal InspectorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActivateDelegate = null;
            m_DeactivateDelegate = null;
            m_CloseDelegate = null;
        }
    }
}
