/*
 * Bridges COM connection-point events to .NET delegates. Each event provider wraps an object cast
 * to a connection point container. The first handler added looks up one connection point, and
 * every add creates a fresh sink helper, advises it to that point, records the returned cookie and
 * stores the one delegate it carries. Incoming COM calls land on a sink helper method, which
 * forwards to its delegate only when one is set. Removing the last listed helper releases the
 * connection point, and provider state is guarded by locking the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook {

	internal sealed partial class InspectorEvents_EventProvider : InspectorEvents_Event, IDisposable {
		/// <summary>
		/// Source of the connection point; set only by the constructor and read by Init.
		/// </summary>
		UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers currently advised, one per added handler, in add order; null before the
		/// first add and again after the last one is removed.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; add methods test it to decide whether Init must run, and
		/// remove methods set it back to null when they release it.
		/// </summary>
		UCOMIConnectionPoint          m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point and starts an empty helper list; the add methods call it
		/// under the lock and only when m_ConnectionPoint is null, so a list in use is not
		/// replaced.
		/// </summary>
		private void Init() 
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			// The identifier picks which outgoing interface's connection point is requested; the
			// sink helpers advised to it are expected to implement that interface.
			Guid tmp_Guid = new Guid(0x0006307D, (short)0, (short)0, new byte[8] {192, 0, 0, 0, 0, 0, 0, 70});

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmpConnectionPoint);
			m_ConnectionPoint = (UCOMIConnectionPoint)tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each call advises a new sink helper, so adding the same handler twice gives two helpers
		/// and two cookies, and the handler then runs twice per event.
		/// </summary>
		public void add_Close(InspectorEvents_CloseEventHandler param0)
		{
			// Locking on this serializes adds and removes of every event kind, since they all
			// share the connection point and the list.
			Monitor.Enter(this);
			try
			{
				// Lazy connect: the first add, or the first one after the last handler was
				// removed, performs the lookup.
				if (null == m_ConnectionPoint)
					Init();

				InspectorEvents_SinkHelper tmpSinkHelper = new InspectorEvents_SinkHelper();
				int tmpCookie = 0;
				// Advise happens before the delegate is stored; a call arriving in between reaches
				// a helper whose delegate is still null, and the helper's null check drops it. If
				// Advise throws, the helper is never listed and the finally still releases the
				// lock.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie is what Unadvise needs later to disconnect this specific helper.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_CloseDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches by delegate equality and removes only the first match, so a handler added twice
		/// needs two removes; removing a handler that was never added, or when nothing is
		/// connected, does nothing.
		/// </summary>
		public void remove_Close(InspectorEvents_CloseEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means nothing is connected; tmpMax is then 0 and the loop is
				// skipped.
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					InspectorEvents_SinkHelper tmpSinkHelper = (InspectorEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					// The null test skips helpers created for other event kinds, whose Close
					// delegate is unset.
					if (null != tmpSinkHelper.m_CloseDelegate && tmpSinkHelper.m_CloseDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						// The helper leaves the list before Unadvise, which uses the cookie saved
						// when it was advised.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// tmpMax is the count taken before RemoveAt, so this fires when the helper
						// just removed was the only one: with one helper listed, tmpMax is 1 and
						// the connection point is released; with three, tmpMax is 3 and the other
						// two stay connected.
						if (1 >= tmpMax)
						{
							// Releasing the wrapper and nulling both fields returns the provider
							// to its unconnected state, so a later add calls Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Stops at the first match, so the index shift caused by RemoveAt never
						// affects the scan.
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_Close, but the new helper carries only a Deactivate delegate.
		/// </summary>
		public void add_Deactivate(InspectorEvents_DeactivateEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				InspectorEvents_SinkHelper tmpSinkHelper = new InspectorEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_DeactivateDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Looks only at Deactivate delegates, so an equal delegate registered as a Close or
		/// Activate handler is left in place.
		/// </summary>
		public void remove_Deactivate(InspectorEvents_DeactivateEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					InspectorEvents_SinkHelper tmpSinkHelper = (InspectorEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_DeactivateDelegate && tmpSinkHelper.m_DeactivateDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Activate handlers get their own helper and cookie even when other kinds of handlers are
		/// already advised on the same connection point.
		/// </summary>
		public void add_Activate(InspectorEvents_ActivateEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				InspectorEvents_SinkHelper tmpSinkHelper = new InspectorEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ActivateDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// As in the other removes, the connection point is released only when this removal empties
		/// a list that held one helper, whatever event kind that helper served.
		/// </summary>
		public void remove_Activate(InspectorEvents_ActivateEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					InspectorEvents_SinkHelper tmpSinkHelper = (InspectorEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_ActivateDelegate && tmpSinkHelper.m_ActivateDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only stores the container; no connection is made until a handler is added.
		/// </summary>
		public InspectorEvents_EventProvider(object param0)
		{
			// The cast requires param0 to support the connection point container interface;
			// otherwise it throws and the provider is not built.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
		}

		/// <summary>
		/// Runs the class's Finalize logic directly, then tells the GC not to call the finalizer
		/// again for this instance.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// With no class interface generated, COM callers reach this helper only through the event
	/// interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkSenderPhotoEvents_SinkHelper : OlkSenderPhotoEvents {
		/// <summary>
		/// The providers fill one of these delegate fields per helper; the rest stay null, and this
		/// helper ignores their events.
		/// </summary>
		public OlkSenderPhotoEvents_ChangeEventHandler m_ChangeDelegate;
		public OlkSenderPhotoEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkSenderPhotoEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkSenderPhotoEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkSenderPhotoEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkSenderPhotoEvents_ClickEventHandler m_ClickDelegate;
		/// <summary>
		/// Cookie returned by Advise; stays 0 until the provider stores it after advising.
		/// </summary>
		public int m_dwCookie;
		public void Change()
		{
			if (null != m_ChangeDelegate)
				m_ChangeDelegate();
		}
		/// <summary>
		/// The four arguments are passed through unchanged; with no MouseUp delegate the call
		/// returns without effect.
		/// </summary>
		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseUpDelegate)
				m_MouseUpDelegate(param0, param1, param2, param3);
		}
		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseMoveDelegate)
				m_MouseMoveDelegate(param0, param1, param2, param3);
		}
		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseDownDelegate)
				m_MouseDownDelegate(param0, param1, param2, param3);
		}
		public void DoubleClick()
		{
			if (null != m_DoubleClickDelegate)
				m_DoubleClickDelegate();
		}
		public void Click()
		{
			if (null != m_ClickDelegate)
				m_ClickDelegate();
		}
		/// <summary>
		/// Internal constructor, so helpers are created by code in this assembly such as the event
		/// provider; every field starts cleared.
		/// </summary>
		internal OlkSenderPhotoEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ChangeDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_DoubleClickDelegate = null;
			this.m_ClickDelegate = null;
		}
	}
	internal sealed partial class OlkSenderPhotoEvents_EventProvider : OlkSenderPhotoEvents_Event, IDisposable {
		/// <summary>
		/// Container cast from the constructor argument; Init asks it for the connection point.
		/// </summary>
		UCOMIConnectionPointContainer m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		UCOMIConnectionPoint          m_ConnectionPoint;
		/// <summary>
		/// Same lazy setup as the inspector provider's Init, but with this provider's own outgoing
		/// interface identifier.
		/// </summary>
		private void Init() 
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			Guid tmp_Guid = new Guid(0x00067356, (short)0, (short)0, new byte[8] {192, 0, 0, 0, 0, 0, 0, 70});

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmpConnectionPoint);
			m_ConnectionPoint = (UCOMIConnectionPoint)tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// The six add methods of this provider share one connection point and one list, so a
		/// Change handler and a Click handler each get their own sink helper and cookie.
		/// </summary>
		public void add_Change(OlkSenderPhotoEvents_ChangeEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ChangeDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removal scans Change delegates only; helpers created by the other five add methods are
		/// skipped by the null test.
		/// </summary>
		public void remove_Change(OlkSenderPhotoEvents_ChangeEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_ChangeDelegate && tmpSinkHelper.m_ChangeDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// A tmpMax of 1 means the list held only the helper just removed, so the
						// connection point is released and later adds reconnect through Init.
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// MouseUp handlers receive the button, the shift state and two float values unchanged from
		/// the sink helper.
		/// </summary>
		public void add_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseUpDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// A MouseUp handler registered twice is removed one registration per call, earliest first,
		/// since the scan starts at index 0 of a list kept in add order.
		/// </summary>
		public void remove_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_MouseUpDelegate && tmpSinkHelper.m_MouseUpDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// As with the other adds, the helper is advised before m_MouseMoveDelegate is set, so an
		/// early MouseMove call is ignored by its null check.
		/// </summary>
		public void add_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseMoveDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// If this is the only handler left, the whole connection is released, not just this
		/// helper.
		/// </summary>
		public void remove_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_MouseMoveDelegate && tmpSinkHelper.m_MouseMoveDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void add_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseDownDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_MouseDownDelegate && tmpSinkHelper.m_MouseDownDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void add_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_DoubleClickDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_DoubleClickDelegate && tmpSinkHelper.m_DoubleClickDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Click handlers follow the same advise-then-store order as every other add in this
		/// provider.
		/// </summary>
		public void add_Click(OlkSenderPhotoEvents_ClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = new OlkSenderPhotoEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ClickDelegate = param0;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Without a match, the list and the connection are left untouched.
		/// </summary>
		public void remove_Click(OlkSenderPhotoEvents_ClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int tmpMax = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				int tmpCount = 0;
				while(tmpCount < tmpMax)
				{
					OlkSenderPhotoEvents_SinkHelper tmpSinkHelper = (OlkSenderPhotoEvents_SinkHelper)m_aEventSinkHelpers[tmpCount];
					if (null != tmpSinkHelper.m_ClickDelegate && tmpSinkHelper.m_ClickDelegate.Equals(param0))
					{
						m_aEventSinkHelpers.RemoveAt(tmpCount);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (1 >= tmpMax)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					tmpCount++;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Nothing is connected here; the first add call triggers Init.
		/// </summary>
		public OlkSenderPhotoEvents_EventProvider(object param0)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the combo-box event interface; each call forwards to its delegate when one is set,
	/// and several events pass ref arguments back to the caller.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkComboBoxEvents_SinkHelper : OlkComboBoxEvents {
		public OlkComboBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
		public OlkComboBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
		public OlkComboBoxEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
		public OlkComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
		public OlkComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
		public OlkComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
		public OlkComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
		public OlkComboBoxEvents_ExitEventHandler m_ExitDelegate;
		public OlkComboBoxEvents_EnterEventHandler m_EnterDelegate;
		public OlkComboBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkComboBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkComboBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkComboBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkComboBoxEvents_ClickEventHandler m_ClickDelegate;
		/// <summary>
		/// Identifies this helper's advise connection for a later Unadvise; 0 until it is set.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// param0 is passed by ref, so a value the handler assigns is what the caller sees after
		/// the call returns; with no handler it comes back as received.
		/// </summary>
		public void BeforeUpdate(ref bool param0)
		{
			if (null != m_BeforeUpdateDelegate)
				m_BeforeUpdateDelegate(ref param0);
		}
		public void AfterUpdate()
		{
			if (null != m_AfterUpdateDelegate)
				m_AfterUpdateDelegate();
		}
		public void DropButtonClick()
		{
			if (null != m_DropButtonClickDelegate)
				m_DropButtonClickDelegate();
		}
		public void Change()
		{
			if (null != m_ChangeDelegate)
				m_ChangeDelegate();
		}
		/// <summary>
		/// The key code is passed by ref, so a handler can replace it, while the shift state is
		/// passed by value.
		/// </summary>
		public void KeyUp(ref int param0, OlShiftState param1)
		{
			if (null != m_KeyUpDelegate)
				m_KeyUpDelegate(ref param0, param1);
		}
		public void KeyPress(ref int param0)
		{
			if (null != m_KeyPressDelegate)
				m_KeyPressDelegate(ref param0);
		}
		public void KeyDown(ref int param0, OlShiftState param1)
		{
			if (null != m_KeyDownDelegate)
				m_KeyDownDelegate(ref param0, param1);
		}
		/// <summary>
		/// Same by-ref pattern as BeforeUpdate: the handler's assignment to param0 is returned to
		/// the caller.
		/// </summary>
		public void Exit(ref bool param0)
		{
			if (null != m_ExitDelegate)
				m_ExitDelegate(ref param0);
		}
		public void Enter()
		{
			if (null != m_EnterDelegate)
				m_EnterDelegate();
		}
		/// <summary>
		/// Mouse arguments are forwarded as received; with no delegate the call has no effect.
		/// </summary>
		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseUpDelegate)
				m_MouseUpDelegate(param0, param1, param2, param3);
		}
		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseMoveDelegate)
				m_MouseMoveDelegate(param0, param1, param2, param3);
		}
		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{if (null != m_MouseDownDelegate)
				m_MouseDownDelegate(param0, param1, param2, param3);
		}
		public void DoubleClick()
		{
			if (null != m_DoubleClickDelegate)
				m_DoubleClickDelegate();
		}
		public void Click()
		{
			if (null != m_ClickDelegate)
				m_ClickDelegate();
		}
		/// <summary>
		/// Starts with cookie 0 and every delegate null; the code that creates it then sets the
		/// cookie and the delegates it needs.
		/// </summary>
		internal OlkComboBoxEvents_SinkHelper()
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
