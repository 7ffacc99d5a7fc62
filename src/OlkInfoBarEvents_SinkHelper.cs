/*
 * Receives the info bar's COM events through the OlkInfoBarEvents interface and hands each call to
 * the matching delegate field, dropping the call when that field is null. Its public fields are
 * written by whoever advises it on a connection point: m_dwCookie records that subscription, and
 * the delegates that are set decide which calls get through.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkInfoBarEvents_SinkHelper : OlkInfoBarEvents
    {
        public OlkInfoBarEvents_ClickEventHandler m_ClickDelegate;
        public OlkInfoBarEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkInfoBarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkInfoBarEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkInfoBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Cookie returned when this sink was advised; it is what Unadvise needs to end that one
        /// subscription.
        /// </summary>
        public int m_dwCookie;

        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public void DoubleClick()
        {
            if (m_DoubleClickDelegate != null)
                m_DoubleClickDelegate();
        }

        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, X, Y);
        }

        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, X, Y);
        }

        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, X, Y);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; each starts with cookie 0 and
        /// every delegate null, so every event is ignored until a delegate is assigned.
        /// </summary>
        internal OlkInfoBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DoubleClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }
}
