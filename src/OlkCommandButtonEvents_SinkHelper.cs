/*
 * Receives the twelve OlkCommandButtonEvents callbacks and forwards each one to a matching public
 * delegate field, so handlers are attached by assigning or combining delegates on those fields.
 * Every callback checks its field first, and a null field makes that callback do nothing. The ref
 * parameters pass straight through, so a handler that writes to them changes the value seen by
 * whoever raised the event. m_dwCookie is only set to 0 here and is never read by this class.
 */
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM clients reach
    /// this object only through the interfaces it implements, here OlkCommandButtonEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class OlkCommandButtonEvents_SinkHelper : OlkCommandButtonEvents
    {

        public OlkCommandButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

        public OlkCommandButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

        public OlkCommandButtonEvents_KeyUpEventHandler m_KeyUpDelegate;

        public OlkCommandButtonEvents_KeyPressEventHandler m_KeyPressDelegate;

        public OlkCommandButtonEvents_KeyDownEventHandler m_KeyDownDelegate;

        public OlkCommandButtonEvents_ExitEventHandler m_ExitDelegate;

        public OlkCommandButtonEvents_EnterEventHandler m_EnterDelegate;

        public OlkCommandButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

        public OlkCommandButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public OlkCommandButtonEvents_MouseDownEventHandler m_MouseDownDelegate;

        public OlkCommandButtonEvents_DoubleClickEventHandler m_DoubleClickDelegate;

        public OlkCommandButtonEvents_ClickEventHandler m_ClickDelegate;

        public int m_dwCookie;

        /// <summary>
        /// param0 is passed by ref, so if the delegate sets it the caller sees the new value; with
        /// no delegate it comes back unchanged.
        /// </summary>
        public void BeforeUpdate(ref bool param0)
        {
            if ((this.m_BeforeUpdateDelegate != null))
            {
                this.m_BeforeUpdateDelegate(ref param0);
            }
        }

        public void AfterUpdate()
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate();
            }
        }

        /// <summary>
        /// param0 is by ref and may be rewritten by the handler before control returns, while
        /// param1 is passed by value and any change to it stays local.
        /// </summary>
        public void KeyUp(ref int param0, OlShiftState param1)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref param0, param1);
            }
        }

        /// <summary>
        /// Same ref pass-through as KeyUp: a handler can replace param0, and the caller reads the
        /// replaced value afterwards.
        /// </summary>
        public void KeyPress(ref int param0)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref param0);
            }
        }

        public void KeyDown(ref int param0, OlShiftState param1)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref param0, param1);
            }
        }

        /// <summary>
        /// Like BeforeUpdate, the bool travels by ref in both directions, so the handler's
        /// assignment is what the caller receives.
        /// </summary>
        public void Exit(ref bool param0)
        {
            if ((this.m_ExitDelegate != null))
            {
                this.m_ExitDelegate(ref param0);
            }
        }

        public void Enter()
        {
            if ((this.m_EnterDelegate != null))
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// All four arguments are passed by value, so nothing the handler does to them flows back
        /// to the caller; MouseMove and MouseDown follow the same pattern.
        /// </summary>
        public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }

        public void DoubleClick()
        {
            if ((this.m_DoubleClickDelegate != null))
            {
                this.m_DoubleClickDelegate();
            }
        }

        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Being internal, the sink can only be created by code in this assembly; every delegate
        /// starts null so each event is ignored until a handler is assigned, and the cookie starts
        /// at 0.
        /// </summary>
        internal OlkCommandButtonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_ExitDelegate = null;
            this.m_EnterDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_DoubleClickDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
}
