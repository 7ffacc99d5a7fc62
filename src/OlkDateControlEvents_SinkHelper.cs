/*
 * Receives the date control's event notifications through the OlkDateControlEvents interface and
 * forwards each one to a matching public delegate field. Only code in this assembly can create the
 * sink, because the constructor is internal, and that code assigns or combines handlers into the
 * fields. Each interface method checks its field and, if it is set, invokes it with the same
 * arguments, so an event with no handler is ignored. The delegates and m_dwCookie are the only
 * state, and they start as null or zero.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being exposed to COM, so COM callers
    /// reach the object only through the interfaces it implements, here OlkDateControlEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkDateControlEvents_SinkHelper : OlkDateControlEvents
    {
        /// <summary>
        /// There is one field per event, and a null field means nothing is subscribed. Because the
        /// fields are public, subscribing code sets them directly, and += combines several handlers
        /// into one multicast delegate.
        /// </summary>
        public OlkDateControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public OlkDateControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public OlkDateControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        public OlkDateControlEvents_ChangeEventHandler m_ChangeDelegate;
        public OlkDateControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OlkDateControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OlkDateControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OlkDateControlEvents_ExitEventHandler m_ExitDelegate;
        public OlkDateControlEvents_EnterEventHandler m_EnterDelegate;
        public OlkDateControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        public OlkDateControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkDateControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkDateControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkDateControlEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Starts at 0, and within this class it is only assigned in the constructor, so any other
        /// value comes from code outside it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The flag is passed by reference, so whatever the handler writes into it is what the
        /// caller reads after this returns. With no handler it comes back unchanged.
        /// </summary>
        public void BeforeUpdate(ref bool param0)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(ref param0);
            }
        }

        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }

        public void DropButtonClick()
        {
            if (this.m_DropButtonClickDelegate != null)
            {
                this.m_DropButtonClickDelegate();
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        /// <summary>
        /// The key code is passed by reference, so a handler may replace it: if the handler sets it
        /// to 0, the caller sees 0. The shift state is passed by value.
        /// </summary>
        public void KeyUp(ref int param0, OlShiftState param1)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref param0, param1);
            }
        }

        public void KeyPress(ref int param0)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref param0);
            }
        }

        public void KeyDown(ref int param0, OlShiftState param1)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref param0, param1);
            }
        }

        /// <summary>
        /// As in BeforeUpdate, the handler's write to the flag is what the caller gets back.
        /// </summary>
        public void Exit(ref bool param0)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(ref param0);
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
        /// Mouse events pass all four arguments by value, so handlers cannot change what the caller
        /// sees.
        /// </summary>
        public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }

        public void DoubleClick()
        {
            if (this.m_DoubleClickDelegate != null)
            {
                this.m_DoubleClickDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// The explicit null and zero assignments only repeat the defaults the fields already have,
        /// so a new sink forwards no events until handlers are assigned.
        /// </summary>
        internal OlkDateControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_DropButtonClickDelegate = null;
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
    }
}
