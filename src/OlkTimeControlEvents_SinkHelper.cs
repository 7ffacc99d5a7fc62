/*
 * Receives event calls for a time control from a COM event source and forwards each one to the
 * delegate field for that event. The delegate is called only when its field is non-null, so
 * unassigned events are ignored. m_dwCookie is a plain field for the cookie an Advise call
 * returns. Nothing in this class reads it.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;


    // Sink helper class for the source interface OlkTimeControlEvents.


    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkTimeControlEvents_SinkHelper : OlkTimeControlEvents {

        /// <summary>
        /// Delegate fields are public so the code that creates the sink can assign the handlers it
        /// registers; the constructor leaves each one null.
        /// </summary>
        public OlkTimeControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        
        public OlkTimeControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        
        public OlkTimeControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        
        public OlkTimeControlEvents_ChangeEventHandler m_ChangeDelegate;
        
        public OlkTimeControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public OlkTimeControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public OlkTimeControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public OlkTimeControlEvents_ExitEventHandler m_ExitDelegate;
        
        public OlkTimeControlEvents_EnterEventHandler m_EnterDelegate;
        
        public OlkTimeControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public OlkTimeControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public OlkTimeControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public OlkTimeControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        
        public OlkTimeControlEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Holds the connection cookie once the code that advises this sink stores it; the
        /// constructor sets it to 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Cancel is passed by ref, so a handler that sets it to true hands that value back through
        /// this method to the event source.
        /// </summary>
        public void BeforeUpdate(ref bool Cancel) {
            if ((this.m_BeforeUpdateDelegate != null)) {
                this.m_BeforeUpdateDelegate(ref Cancel);
            }
        }
        
        public void AfterUpdate() {
            if ((this.m_AfterUpdateDelegate != null)) {
                this.m_AfterUpdateDelegate();
            }
        }
        
        public void DropButtonClick() {
            if ((this.m_DropButtonClickDelegate != null)) {
                this.m_DropButtonClickDelegate();
            }
        }
        
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// KeyCode is ref, so a handler may replace the key code and the new value flows back to
        /// the caller; Shift is passed by value.
        /// </summary>
        public void KeyUp(ref int KeyCode, OlShiftState Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        public void KeyPress(ref int KeyCode) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyCode);
            }
        }
        
        public void KeyDown(ref int KeyCode, OlShiftState Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// As with BeforeUpdate, a handler setting Cancel changes the value the event source sees
        /// when this returns.
        /// </summary>
        public void Exit(ref bool Cancel) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(ref Cancel);
            }
        }
        
        public void Enter() {
            if ((this.m_EnterDelegate != null)) {
                this.m_EnterDelegate();
            }
        }
        
        /// <summary>
        /// Button, shift state and coordinates are passed through unchanged; the same holds for
        /// MouseMove and MouseDown.
        /// </summary>
        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float x, float y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float x, float y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }
        
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float x, float y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }
        
        public void DoubleClick() {
            if ((this.m_DoubleClickDelegate != null)) {
                this.m_DoubleClickDelegate();
            }
        }
        
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly creates sinks. The explicit nulls and
        /// 0 equal the field defaults, leaving every event unhandled until a delegate is assigned.
        /// </summary>
        internal OlkTimeControlEvents_SinkHelper() {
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
