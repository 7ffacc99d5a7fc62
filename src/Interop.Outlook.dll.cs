namespace Microsoft.Office.Interop.Outlook
{
	
	
	/// <summary>
	/// ClassInterfaceType.None keeps .NET from generating a class interface, so COM callers reach
	/// this object only through the interfaces it implements, here OlkCheckBoxEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class OlkCheckBoxEvents_SinkHelper : Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents
	{
		
		/// <summary>
		/// Each delegate field starts null and, being public, is set from outside the class; the
		/// matching method below calls it when set and otherwise does nothing. A field may hold a
		/// combined delegate, and then every handler in it runs in order.
		/// </summary>
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_ChangeEventHandler m_ChangeDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_ExitEventHandler m_ExitDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_EnterEventHandler m_EnterDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate = null;
		
		public Microsoft.Office.Interop.Outlook.OlkCheckBoxEvents_ClickEventHandler m_ClickDelegate = null;
		
		/// <summary>
		/// Starts at 0; within this class only the field initializer and the constructor write it,
		/// and nothing here reads it.
		/// </summary>
		public int m_dwCookie = 0;
		
		/// <summary>
		/// param0 is passed by ref, so a value a handler writes is what the caller sees after
		/// return. With two combined handlers the second sees the first one's write: if the first
		/// sets it to true, the second reads true. With no handler, param0 comes back unchanged.
		/// </summary>
		public void BeforeUpdate(ref bool param0)
		{
			if (m_BeforeUpdateDelegate != null)
			{
				m_BeforeUpdateDelegate(ref param0);
				return;
			}
		}
		
		public void AfterUpdate()
		{
			if (m_AfterUpdateDelegate != null)
			{
				m_AfterUpdateDelegate();
				return;
			}
		}
		
		public void Change()
		{
			if (m_ChangeDelegate != null)
			{
				m_ChangeDelegate();
				return;
			}
		}
		
		/// <summary>
		/// param0 goes by ref like BeforeUpdate's flag, so a handler may replace it and the caller
		/// receives the new value; param1 is passed by value, so changes to it stay inside the
		/// handler.
		/// </summary>
		public void KeyUp(ref int param0, Microsoft.Office.Interop.Outlook.OlShiftState param1)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref param0, param1);
				return;
			}
		}
		
		public void KeyPress(ref int param0)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref param0);
				return;
			}
		}
		
		public void KeyDown(ref int param0, Microsoft.Office.Interop.Outlook.OlShiftState param1)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref param0, param1);
				return;
			}
		}
		
		public void Exit(ref bool param0)
		{
			if (m_ExitDelegate != null)
			{
				m_ExitDelegate(ref param0);
				return;
			}
		}
		
		public void Enter()
		{
			if (m_EnterDelegate != null)
			{
				m_EnterDelegate();
				return;
			}
		}
		
		/// <summary>
		/// All four arguments are forwarded by value in the same order, so handlers can read but
		/// not change what the caller holds.
		/// </summary>
		public void MouseUp(Microsoft.Office.Interop.Outlook.OlMouseButton param0, Microsoft.Office.Interop.Outlook.OlShiftState param1, float param2, float param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
				return;
			}
		}
		
		public void MouseMove(Microsoft.Office.Interop.Outlook.OlMouseButton param0, Microsoft.Office.Interop.Outlook.OlShiftState param1, float param2, float param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
				return;
			}
		}
		
		public void MouseDown(Microsoft.Office.Interop.Outlook.OlMouseButton param0, Microsoft.Office.Interop.Outlook.OlShiftState param1, float param2, float param3)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(param0, param1, param2, param3);
				return;
			}
		}
		
		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate();
				return;
			}
		}
		
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
				return;
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can create a sink; the assignments repeat the
		/// field initializers and leave every handler unset until assigned from outside.
		/// </summary>
		internal OlkCheckBoxEvents_SinkHelper()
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
