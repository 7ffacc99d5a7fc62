/*
 * Implements the category control's event interface by passing each incoming call, with its
 * arguments unchanged, to the public delegate field for that event. A call does nothing when that
 * field is null. The fields are public so the code that creates a sink can set a delegate and a
 * cookie directly.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System.Runtime.InteropServices;


	/// <summary>
	/// Because no class interface is generated, COM callers reach this object only through the
	/// interfaces it implements.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None)]
	public sealed class OlkCategoryEvents_SinkHelper : OlkCategoryEvents
	{
		public OlkCategoryEvents_ChangeEventHandler m_ChangeDelegate;
		public OlkCategoryEvents_KeyUpEventHandler m_KeyUpDelegate;
		public OlkCategoryEvents_KeyPressEventHandler m_KeyPressDelegate;
		public OlkCategoryEvents_KeyDownEventHandler m_KeyDownDelegate;
		public OlkCategoryEvents_ExitEventHandler m_ExitDelegate;
		public OlkCategoryEvents_EnterEventHandler m_EnterDelegate;
		public OlkCategoryEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkCategoryEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkCategoryEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkCategoryEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkCategoryEvents_ClickEventHandler m_ClickDelegate;
		/// <summary>
		/// Set to 0 by the constructor; nothing in this class reads it or writes it again.
		/// </summary>
		public int m_dwCookie;
		public void Change()
		{	if ( m_ChangeDelegate != null ) m_ChangeDelegate();}

		/// <summary>
		/// param0 is passed by ref, so a handler that changes it also changes the caller's value.
		/// With no handler, the value comes back as it was passed.
		/// </summary>
		public void KeyUp(ref int param0, OlShiftState param1)
		{	if ( m_KeyUpDelegate != null ) m_KeyUpDelegate( ref param0,  param1);}

		public void KeyPress(ref int param0)
		{	if ( m_KeyPressDelegate != null ) m_KeyPressDelegate( ref param0);}

		public void KeyDown(ref int param0, OlShiftState param1)
		{	if ( m_KeyDownDelegate != null ) m_KeyDownDelegate( ref param0,  param1);}

		/// <summary>
		/// A handler can set param0, for example to true, and the caller sees the new value. With
		/// no handler, param0 is left as passed.
		/// </summary>
		public void Exit(ref bool param0)
		{	if ( m_ExitDelegate != null ) m_ExitDelegate( ref param0);}

		public void Enter()
		{	if ( m_EnterDelegate != null ) m_EnterDelegate();}

		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{	if ( m_MouseUpDelegate != null ) m_MouseUpDelegate( param0,  param1,  param2,  param3);}

		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{	if ( m_MouseMoveDelegate != null ) m_MouseMoveDelegate( param0,  param1,  param2,  param3);}

		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{	if ( m_MouseDownDelegate != null ) m_MouseDownDelegate( param0,  param1,  param2,  param3);}

		public void DoubleClick()
		{	if ( m_DoubleClickDelegate != null ) m_DoubleClickDelegate();}

		public void Click()
		{	if ( m_ClickDelegate != null ) m_ClickDelegate();}
		/// <summary>
		/// The constructor is internal, so only code in this assembly creates sinks. The
		/// assignments match the field defaults, so every event is ignored until a delegate is set.
		/// </summary>
		internal OlkCategoryEvents_SinkHelper ()
		{
			m_dwCookie = 0;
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
