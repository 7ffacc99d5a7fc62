/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each
 * provider class holds a COM connection-point container passed to its constructor. The first
 * handler added finds the connection point lazily. Every add then creates a new sink helper,
 * registers it with Advise and stores the cookie it gets back. Every remove finds the first helper
 * holding an equal delegate and calls Unadvise with that cookie, and removing the last helper
 * releases the connection point. The sink helpers implement the COM event interface and forward
 * each call to whichever delegate field is set on them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM callers see only
	/// the implemented event interface. One instance is created per subscribed handler, and the
	/// provider owns it through its helper list.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class NameSpaceEvents_SinkHelper : NameSpaceEvents
	{
		/// <summary>
		/// The provider's add accessor sets only one of these fields on each helper. If this helper
		/// is called for the other event, that field is null and the call does nothing.
		/// </summary>
		public NameSpaceEvents_AutoDiscoverCompleteEventHandler m_AutoDiscoverCompleteDelegate;
		public NameSpaceEvents_OptionsPagesAddEventHandler m_OptionsPagesAddDelegate;
		/// <summary>
		/// Holds the value that Advise returned for this helper. Unadvise needs exactly this value
		/// to detach it, and the constructor sets it to 0 before Advise runs.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Runs when COM calls the event method. The null check covers helpers created for the
		/// other event and the moment between Advise and the delegate being assigned.
		/// </summary>
		public void AutoDiscoverComplete()
		{
			if (m_AutoDiscoverCompleteDelegate != null)
			{
				m_AutoDiscoverCompleteDelegate();
			}
		}
		/// <summary>
		/// Both arguments are marshaled as COM interface pointers and passed unchanged to the
		/// stored delegate.
		/// </summary>
		public void OptionsPagesAdd([In, MarshalAs(UnmanagedType.Interface)] PropertyPages param0, [In, MarshalAs(UnmanagedType.Interface)] MAPIFolder param1)
		{
			if (m_OptionsPagesAddDelegate != null)
			{
				m_OptionsPagesAddDelegate(param0, param1);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly creates helpers, which is how the providers
		/// manage their subscriptions.
		/// </summary>
		internal NameSpaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AutoDiscoverCompleteDelegate = null;
			m_OptionsPagesAddDelegate = null;
		}
	}
	internal sealed partial class NameSpaceEvents_EventProvider : NameSpaceEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only in Init to look up the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per added handler, in order of subscription. It is null both before Init and
		/// after the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value means no handler is subscribed. The add accessors test it to decide whether
		/// Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Must run before the first Advise. It is called from inside the add accessors' lock, so
		/// two threads cannot initialize at once.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			// The Guid(byte[]) constructor requires exactly 16 bytes and throws ArgumentException
			// for any other length. These bytes select the event interface to look up.
			Guid tmpIID = new Guid(new byte[]
			{
				140,
				48,
				6,
				0,
				0,
				0,
				0,
				0,
				192,
				0,
				0,
				0,
				0,
				0,
				0,
				70
			});
			// FindConnectionPoint throws if the container has no connection point for this
			// interface ID. In that case m_ConnectionPoint stays null and the list is not created.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
			// A fresh list is created on each Init, so re-subscribing after the last removal
			// starts from empty.
			m_aEventSinkHelpers = new ArrayList();
		}
		public event NameSpaceEvents_AutoDiscoverCompleteEventHandler AutoDiscoverComplete
		{
			add
			{
				// Locks on the provider instance, so adds and removes for all events of this
				// provider run one at a time.
				lock (this)
				{
					// Null on the first add and again after the last handler is removed. In the
					// second case, Init reacquires the connection point.
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					NameSpaceEvents_SinkHelper sinkHelper = new NameSpaceEvents_SinkHelper();
					int tmpdwCookie;
					// Advise runs before the helper is stored. If it throws, the helper is never
					// added to the list and the handler is not registered.
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					// Adding the same delegate twice creates two helpers with two cookies, so the
					// handler runs twice for each event.
					sinkHelper.m_AutoDiscoverCompleteDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					// The count is taken before any removal. When Init has not run or the last
					// handler is already gone, the list is null, the count is 0 and the loop does
					// not run, so nothing happens.
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						NameSpaceEvents_SinkHelper sinkHelper = (NameSpaceEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						// Delegate.Equals matches on target and method. Only the first matching
						// helper is removed, so a handler added twice needs two removes.
						if (sinkHelper.m_AutoDiscoverCompleteDelegate != null && sinkHelper.m_AutoDiscoverCompleteDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The size is the count before RemoveAt, so 1 means the list is now
							// empty. With two helpers, the first remove leaves the connection
							// point held, and the second sees a size of 1 and releases it.
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Clearing both fields puts the provider back in its
								// never-subscribed state for the next add.
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event NameSpaceEvents_OptionsPagesAddEventHandler OptionsPagesAdd
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					NameSpaceEvents_SinkHelper sinkHelper = new NameSpaceEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_OptionsPagesAddDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						NameSpaceEvents_SinkHelper sinkHelper = (NameSpaceEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_OptionsPagesAddDelegate != null && sinkHelper.m_OptionsPagesAddDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The argument must implement IConnectionPointContainer, or the cast throws
		/// InvalidCastException. No connection point is looked up until a handler is added.
		/// </summary>
		public NameSpaceEvents_EventProvider(object param0)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0;
		}
		/// <summary>
		/// Calls ReleaseSinkHelpers, then SuppressFinalize, which tells the garbage collector not
		/// to run a finalizer for this object.
		/// </summary>
		public void Dispose()
		{
			this.ReleaseSinkHelpers();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same forwarding scheme as the namespace sink. Each instance carries either a Close or an
	/// Expanded delegate, set by the provider.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class FormRegionEvents_SinkHelper : FormRegionEvents
	{
		public FormRegionEvents_CloseEventHandler m_CloseDelegate;
		public FormRegionEvents_ExpandedEventHandler m_ExpandedDelegate;
		public int m_dwCookie;
		public void Close()
		{
			if (m_CloseDelegate != null)
			{
				m_CloseDelegate();
			}
		}
		/// <summary>
		/// The bool arrives from the COM caller and goes to the handler unchanged.
		/// </summary>
		public void Expanded(bool param0)
		{
			if (m_ExpandedDelegate != null)
			{
				m_ExpandedDelegate(param0);
			}
		}
		internal FormRegionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseDelegate = null;
			m_ExpandedDelegate = null;
		}
	}
	internal sealed partial class FormRegionEvents_EventProvider : FormRegionEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Same steps as the namespace provider's Init, but for a different interface ID given by
		/// the byte array below.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(new byte[]
			{
				91,
				48,
				6,
				0,
				0,
				0,
				0,
				0,
				192,
				0,
				0,
				0,
				0,
				0,
				0,
				70
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		public event FormRegionEvents_CloseEventHandler Close
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					FormRegionEvents_SinkHelper sinkHelper = new FormRegionEvents_SinkHelper();
					int tmpdwCookie;
					// Each Close or Expanded handler gets its own helper and cookie. Removing one
					// handler does not affect the others.
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_CloseDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						FormRegionEvents_SinkHelper sinkHelper = (FormRegionEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_CloseDelegate != null && sinkHelper.m_CloseDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// As in the other remove accessors, the connection point is released
							// only when the helper just removed was the last one.
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event FormRegionEvents_ExpandedEventHandler Expanded
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					FormRegionEvents_SinkHelper sinkHelper = new FormRegionEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_ExpandedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						FormRegionEvents_SinkHelper sinkHelper = (FormRegionEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_ExpandedDelegate != null && sinkHelper.m_ExpandedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public FormRegionEvents_EventProvider(object param0)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0;
		}
		public void Dispose()
		{
			this.ReleaseSinkHelpers();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Forwards five label events. The provider below sets exactly one delegate field per helper,
	/// so each helper forwards at most one kind of event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkLabelEvents_SinkHelper : OlkLabelEvents
	{
		public OlkLabelEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkLabelEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkLabelEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkLabelEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkLabelEvents_ClickEventHandler m_ClickDelegate;
		public int m_dwCookie;
		/// <summary>
		/// The button and shift-state enums and the two float coordinates go to the handler as
		/// received.
		/// </summary>
		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(param0, param1, param2, param3);
			}
		}
		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate();
			}
		}
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}
		internal OlkLabelEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MouseUpDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseDownDelegate = null;
			m_DoubleClickDelegate = null;
			m_ClickDelegate = null;
		}
	}
	internal sealed partial class OlkLabelEvents_EventProvider : OlkLabelEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(new byte[]
			{
				229,
				114,
				6,
				0,
				0,
				0,
				0,
				0,
				192,
				0,
				0,
				0,
				0,
				0,
				0,
				70
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// All five label events share this provider's helper list and connection point. Removing
		/// the last handler of any kind releases the point, even if the handlers were of different
		/// kinds.
		/// </summary>
		public event OlkLabelEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkLabelEvents_SinkHelper sinkHelper = new OlkLabelEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						OlkLabelEvents_SinkHelper sinkHelper = (OlkLabelEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						// Only helpers created through the MouseUp add accessor have this field
						// set, so handlers for other label events never match here.
						if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event OlkLabelEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkLabelEvents_SinkHelper sinkHelper = new OlkLabelEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						OlkLabelEvents_SinkHelper sinkHelper = (OlkLabelEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event OlkLabelEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkLabelEvents_SinkHelper sinkHelper = new OlkLabelEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						OlkLabelEvents_SinkHelper sinkHelper = (OlkLabelEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event OlkLabelEvents_DoubleClickEventHandler DoubleClick
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkLabelEvents_SinkHelper sinkHelper = new OlkLabelEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_DoubleClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						OlkLabelEvents_SinkHelper sinkHelper = (OlkLabelEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_DoubleClickDelegate != null && sinkHelper.m_DoubleClickDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public event OlkLabelEvents_ClickEventHandler Click
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkLabelEvents_SinkHelper sinkHelper = new OlkLabelEvents_SinkHelper();
					int tmpdwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out tmpdwCookie);
					sinkHelper.m_dwCookie = tmpdwCookie;
					sinkHelper.m_ClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					int aEventSinkHelperSize = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					int aEventSinkHelperIndex;
					for (aEventSinkHelperIndex = 0; aEventSinkHelperIndex < aEventSinkHelperSize; aEventSinkHelperIndex++)
					{
						OlkLabelEvents_SinkHelper sinkHelper = (OlkLabelEvents_SinkHelper)m_aEventSinkHelpers[aEventSinkHelperIndex];
						if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(aEventSinkHelperIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (aEventSinkHelperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
		}
		public OlkLabelEvents_EventProvider(object param0)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0;
		}
		public void Dispose()
		{
			this.ReleaseSinkHelpers();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Forwards thirteen list box events to their delegates. Several take ref parameters, and those
	/// carry the handler's changes back to the COM caller.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkListBoxEvents_SinkHelper : OlkListBoxEvents
	{
		public OlkListBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
		public OlkListBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
		public OlkListBoxEvents_ChangeEventHandler m_ChangeDelegate;
		public OlkListBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
		public OlkListBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
		public OlkListBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
		public OlkListBoxEvents_ExitEventHandler m_ExitDelegate;
		public OlkListBoxEvents_EnterEventHandler m_EnterDelegate;
		public OlkListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkListBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkListBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkListBoxEvents_ClickEventHandler m_ClickDelegate;
		public int m_dwCookie;
		/// <summary>
		/// The bool is passed by reference, so a value the handler assigns becomes the caller's
		/// value when this method returns.
		/// </summary>
		public void BeforeUpdate(ref bool param0)
		{
			if (m_BeforeUpdateDelegate != null)
			{
				m_BeforeUpdateDelegate(ref param0);
			}
		}
		public void AfterUpdate()
		{
			if (m_AfterUpdateDelegate != null)
			{
				m_AfterUpdateDelegate();
			}
		}
		public void Change()
		{
			if (m_ChangeDelegate != null)
			{
				m_ChangeDelegate();
			}
		}
		/// <summary>
		/// The key code is passed by reference, so a handler can replace it before the caller reads
		/// it back. The shift state is passed by value.
		/// </summary>
		public void KeyUp(ref int param0, OlShiftState param1)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref param0, param1);
			}
		}
		public void KeyPress(ref int param0)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref param0);
			}
		}
		public void KeyDown(ref int param0, OlShiftState param1)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref param0, param1);
			}
		}
		/// <summary>
		/// As in BeforeUpdate, the handler can set this flag, and the new value is returned to the
		/// COM caller.
		/// </summary>
		public void Exit(ref bool param0)
		{
			if (m_ExitDelegate != null)
			{
				m_ExitDelegate(ref param0);
			}
		}
		public void Enter()
		{
			if (m_EnterDelegate != null)
			{
				m_EnterDelegate();
			}
		}
		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(param0, param1, param2, param3);
			}
		}
		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate();
			}
		}
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}
		/// <summary>
		/// Starts with every delegate null and the cookie at 0, so calls that arrive before a
		/// delegate is assigned do nothing.
		/// </summary>
		internal OlkListBoxEvents_SinkHelper()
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
