/*
 * Receives option button events from COM and forwards each one to the delegate stored for it,
 * doing nothing when that delegate is null. Code that creates a helper fills the delegate fields
 * it needs and keeps the connection cookie in m_dwCookie. Events that pass arguments by ref hand
 * the handler's changes back to the COM caller.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkOptionButtonEvents_SinkHelper : OlkOptionButtonEvents
    {
        public OlkOptionButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public OlkOptionButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public OlkOptionButtonEvents_ChangeEventHandler m_ChangeDelegate;
        public OlkOptionButtonEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Stays 0 until the cookie from advising is assigned.
        /// </summary>
        public int m_dwCookie = 0;
        public OlkOptionButtonEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkOptionButtonEvents_EnterEventHandler m_EnterDelegate;
        public OlkOptionButtonEvents_ExitEventHandler m_ExitDelegate;
        public OlkOptionButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OlkOptionButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OlkOptionButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OlkOptionButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkOptionButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkOptionButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Internal, so only code in the same assembly can create helpers. Every delegate starts
        /// null, so each event is ignored until its field is set.
        /// </summary>
        internal OlkOptionButtonEvents_SinkHelper()
        {
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_ChangeDelegate = null;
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

        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }

        /// <summary>
        /// Cancel is passed by ref, so a value the handler sets goes back to the caller. With no
        /// handler, Cancel returns unchanged.
        /// </summary>
        public void BeforeUpdate(ref bool Cancel)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(ref Cancel);
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DoubleClick()
        {
            if (this.m_DoubleClickDelegate != null)
            {
                this.m_DoubleClickDelegate();
            }
        }

        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// As with BeforeUpdate, a handler can set Cancel, and the caller sees the new value.
        /// </summary>
        public void Exit(ref bool Cancel)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(ref Cancel);
            }
        }

        /// <summary>
        /// KeyCode is by ref, so the handler can replace the key code the caller sees. Shift is
        /// passed by value.
        /// </summary>
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// A handler can change KeyAscii, and the new value is returned to the caller.
        /// </summary>
        public void KeyPress(ref int KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// Button, Shift and both coordinates go to the handler unchanged, and nothing is returned
        /// to the caller.
        /// </summary>
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

    }
}
