/*
 * Receives text box events from COM and forwards each one to its matching delegate field, skipping
 * the call when that field is null. The thirteen event methods and the thirteen delegate fields
 * pair up one to one. m_dwCookie is kept alongside for whoever advises the sink.
 */
namespace Microsoft.Office.Interop.Outlook
{
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
    using UCOMIConnectionPointContainer = System.Runtime.InteropServices.UCOMIConnectionPointContainer;
    using UCOMIConnectionPoint = System.Runtime.InteropServices.UCOMIConnectionPoint;

/// <summary>
/// No class interface is generated, so COM reaches this object only through the text box event
/// interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class OlkTextBoxEvents_SinkHelper : OlkTextBoxEvents
{
    public OlkTextBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
    public OlkTextBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
    public OlkTextBoxEvents_ChangeEventHandler m_ChangeDelegate;
    public OlkTextBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    public OlkTextBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
    public OlkTextBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
    public OlkTextBoxEvents_ExitEventHandler m_ExitDelegate;
    public OlkTextBoxEvents_EnterEventHandler m_EnterDelegate;
    public OlkTextBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
    public OlkTextBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public OlkTextBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
    public OlkTextBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
    public OlkTextBoxEvents_ClickEventHandler m_ClickDelegate;
    /// <summary>
    /// Stays 0 from the constructor until the code that advises this sink stores the connection
    /// cookie.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Cancel is passed by reference, so a handler that sets it hands the new value back to the
    /// caller.
    /// </summary>
    public void BeforeUpdate(ref bool Cancel)
    {
        if (m_BeforeUpdateDelegate != null)
            m_BeforeUpdateDelegate(ref Cancel);
    }
    public void AfterUpdate()
    {
        if (m_AfterUpdateDelegate != null)
            m_AfterUpdateDelegate();
    }
    public void Change()
    {
        if (m_ChangeDelegate != null)
            m_ChangeDelegate();
    }
    /// <summary>
    /// KeyCode is passed by reference, so a handler can replace the key code the caller gets back.
    /// </summary>
    public void KeyUp(ref int KeyCode, OlShiftState Shift)
    {
        if (m_KeyUpDelegate != null)
            m_KeyUpDelegate(ref KeyCode, Shift);
    }
    /// <summary>
    /// KeyAscii is passed by reference in the same way, letting a handler change the character
    /// reported back.
    /// </summary>
    public void KeyPress(ref int KeyAscii)
    {
        if (m_KeyPressDelegate != null)
            m_KeyPressDelegate(ref KeyAscii);
    }
    public void KeyDown(ref int KeyCode, OlShiftState Shift)
    {
        if (m_KeyDownDelegate != null)
            m_KeyDownDelegate(ref KeyCode, Shift);
    }
    /// <summary>
    /// Like BeforeUpdate, returns any Cancel value a handler sets.
    /// </summary>
    public void Exit(ref bool Cancel)
    {
        if (m_ExitDelegate != null)
            m_ExitDelegate(ref Cancel);
    }
    public void Enter()
    {
        if (m_EnterDelegate != null)
            m_EnterDelegate();
    }
    /// <summary>
    /// The mouse methods pass button, shift state and coordinates through unchanged.
    /// </summary>
    public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
    {
        if (m_MouseUpDelegate != null)
            m_MouseUpDelegate(Button, Shift, X, Y);
    }
    public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
    {
        if (m_MouseMoveDelegate != null)
            m_MouseMoveDelegate(Button, Shift, X, Y);
    }
    public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
    {
        if (m_MouseDownDelegate != null)
            m_MouseDownDelegate(Button, Shift, X, Y);
    }
    public void DoubleClick()
    {
        if (m_DoubleClickDelegate != null)
            m_DoubleClickDelegate();
    }
    public void Click()
    {
        if (m_ClickDelegate != null)
            m_ClickDelegate();
    }
    /// <summary>
    /// All thirteen delegates start null, so every event is ignored until a handler is assigned.
    /// </summary>
    internal OlkTextBoxEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_BeforeUpdateDelegate = null;
        m_AfterUpdateDelegate = null;
        m_ChangeDelegate = null;
        m_KeyUpDelegate = null;
        m_KeyPressDelegate = null;
        m_KeyDownDelegate = null;
        m_ExitDelegate = null;
        m_EnterDelegate = null;
        m_MouseUpDelegate = null;
        m_MouseMoveDelegate = null;
        m_MouseDownDelegate = null;
        m_DoubleClickDelegate = null;
        m_ClickDelegate = null;
    }
}
}
