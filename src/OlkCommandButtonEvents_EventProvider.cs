/*
 * Lets .NET code subscribe to a command button's COM events through the COM connection-point
 * mechanism. The constructor keeps the passed object as a connection-point container. The first
 * add_ call runs Init, which finds the connection point and creates the sink list. Each add_
 * advises a new sink holding one delegate, and each remove_ unadvises the first sink whose
 * delegate for that event matches. When the last sink goes, or on Dispose, the connection point is
 * released and both fields are nulled, so a later add_ starts again from Init.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	/// <summary>
	/// m_ConnectionPoint and m_aEventSinkHelpers are set together by Init and cleared together;
	/// only m_ConnectionPointContainer outlives a release.
	/// </summary>
	internal sealed class OlkCommandButtonEvents_EventProvider : OlkCommandButtonEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared, so Init can run again after the
		/// connection point has been released.
		/// </summary>
		UCOMIConnectionPointContainer	 m_ConnectionPointContainer;
		/// <summary>
		/// Holds one entry per successful add_ call, each a sink carrying a single delegate and the
		/// cookie from its own Advise. It is null before the first add_ and after the last sink is
		/// removed.
		/// </summary>
		ArrayList m_aEventSinkHelpers ;
		/// <summary>
		/// Null means no sinks are connected; every add_ tests it to decide whether Init must run
		/// first.
		/// </summary>
		UCOMIConnectionPoint m_ConnectionPoint;

		void  Init()
		{
			UCOMIConnectionPoint	tmpConnectionPoint;
			// The interface ID that FindConnectionPoint matches on.
			Guid IID_IOlkCommandButtonEvents  = new Guid(0x000672E0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 70);
			// Asks the container for that interface's connection point; the result replaces any
			// earlier one.
			m_ConnectionPointContainer.FindConnectionPoint( ref IID_IOlkCommandButtonEvents , out tmpConnectionPoint );
			m_ConnectionPoint = (UCOMIConnectionPoint) tmpConnectionPoint;
			// A fresh list each time Init runs, because the release paths set this field to null.
			m_aEventSinkHelpers = new ArrayList( );
		}

		/// <summary>
		/// Connects a new sink for this one handler, so adding the same handler twice gives two
		/// Advise connections and two list entries.
		/// </summary>
		public void add_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0)
		{
			// Holding the provider's lock across Init, Advise and Add keeps a concurrent add or
			// remove from seeing a connection point without its list.
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				// The cookie returned here identifies this connection and is the only way to
				// Unadvise this sink later.
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				// The sink joins the list only after Advise returns, so an exception from Advise
				// leaves the list unchanged.
				EventSink.m_BeforeUpdateDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// Searches sinks in the order they were added and disconnects only the first whose
		/// BeforeUpdate delegate equals param0. If there is no match, or nothing was ever added,
		/// nothing happens.
		/// </summary>
		public void remove_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0)
		{
			lock(this)
			{
				// The count is taken before any removal. A null list (nothing added yet, or
				// everything removed) gives 0 and skips the loop.
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					// Delegate Equals compares target and method, so a new delegate made from the
					// same method on the same object matches. Sinks made for other events have a
					// null field here and are skipped.
					if (EventSink.m_BeforeUpdateDelegate != null && EventSink.m_BeforeUpdateDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						// cEventSinks still holds the count from before RemoveAt, so 1 means the
						// list is now empty. With one sink, removing it releases the connection
						// point; with 3 sinks, two remain and the connection point stays.
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Leaving right after RemoveAt means the shifted indexes and the stale
						// count are never used.
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Same steps as add_BeforeUpdate, but the handler goes in the sink's AfterUpdate field.
		/// </summary>
		public void add_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_AfterUpdateDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// Example: handler h is added for AfterUpdate twice and handler k for KeyUp once, giving
		/// three sinks. Removing h drops the first h sink and unadvises its cookie, leaving two
		/// sinks and the connection point in place.
		/// </summary>
		public void remove_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_AfterUpdateDelegate != null && EventSink.m_AfterUpdateDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Every event shares one connection point and one list; only the delegate field set on the
		/// new sink differs.
		/// </summary>
		public void add_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_KeyUpDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// The release check counts sinks across all events, not per event. Removing the last KeyUp
		/// handler keeps the connection while any handler for another event is still added.
		/// </summary>
		public void remove_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_KeyUpDelegate != null && EventSink.m_KeyUpDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// After the last sink of any event has been removed, this null check sends the next add
		/// back through Init, which finds the connection point again and starts an empty list.
		/// </summary>
		public void add_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_KeyPressDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// Removing a handler that was never added, or one already removed, leaves the list and the
		/// connection unchanged.
		/// </summary>
		public void remove_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_KeyPressDelegate != null && EventSink.m_KeyPressDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		public void add_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_KeyDownDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// Example: with two sinks, removing the second unadvises its cookie. The count taken was
		/// 2, so the connection point is kept with one sink left.
		/// </summary>
		public void remove_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_KeyDownDelegate != null && EventSink.m_KeyDownDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Exit's handler receives its argument by ref through the sink, as with the other
		/// ref-argument events.
		/// </summary>
		public void add_Exit(OlkCommandButtonEvents_ExitEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_ExitDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// If the same Exit handler was added twice, one call removes one of its sinks and the
		/// other stays connected.
		/// </summary>
		public void remove_Exit(OlkCommandButtonEvents_ExitEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_ExitDelegate != null && EventSink.m_ExitDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		public void add_Enter(OlkCommandButtonEvents_EnterEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_EnterDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		public void remove_Enter(OlkCommandButtonEvents_EnterEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_EnterDelegate != null && EventSink.m_EnterDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Mouse events follow the same pattern: one sink per added handler, each with its own
		/// cookie.
		/// </summary>
		public void add_MouseUp(OlkCommandButtonEvents_MouseUpEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_MouseUpDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		public void remove_MouseUp(OlkCommandButtonEvents_MouseUpEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_MouseUpDelegate != null && EventSink.m_MouseUpDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		public void add_MouseMove(OlkCommandButtonEvents_MouseMoveEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_MouseMoveDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// Only the MouseMove field is compared, so a handler added for MouseDown is not removed by
		/// passing it here.
		/// </summary>
		public void remove_MouseMove(OlkCommandButtonEvents_MouseMoveEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_MouseMoveDelegate != null && EventSink.m_MouseMoveDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		public void add_MouseDown(OlkCommandButtonEvents_MouseDownEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_MouseDownDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		public void remove_MouseDown(OlkCommandButtonEvents_MouseDownEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_MouseDownDelegate != null && EventSink.m_MouseDownDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		public void add_DoubleClick(OlkCommandButtonEvents_DoubleClickEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_DoubleClickDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		public void remove_DoubleClick(OlkCommandButtonEvents_DoubleClickEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_DoubleClickDelegate != null && EventSink.m_DoubleClickDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Same lazy Init and per-handler Advise as the other add_ methods.
		/// </summary>
		public void add_Click(OlkCommandButtonEvents_ClickEventHandler param0)
		{
			lock(this)
			{
				if ( m_ConnectionPoint == null )
				{
					Init( );
				}

				OlkCommandButtonEvents_SinkHelper EventSink = new OlkCommandButtonEvents_SinkHelper( );
				int cookie=0;
				m_ConnectionPoint.Advise( (object) EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_ClickDelegate = param0 ;
				m_aEventSinkHelpers.Add( (object) EventSink );
			}
		}

		/// <summary>
		/// The last remove_ of any event, when it empties the list, releases the connection point
		/// just as the other remove_ methods do.
		/// </summary>
		public void remove_Click(OlkCommandButtonEvents_ClickEventHandler param0)
		{
			lock(this)
			{
				int cEventSinks = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for ( int index = 0;index < cEventSinks;index++ )
				{
					OlkCommandButtonEvents_SinkHelper	EventSink = (OlkCommandButtonEvents_SinkHelper) m_aEventSinkHelpers[ index];
					if (EventSink.m_ClickDelegate != null && EventSink.m_ClickDelegate.Equals( param0 ))
					{
						m_aEventSinkHelpers.RemoveAt( index);
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
						if ( cEventSinks == 1 )
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}// lock
		}

		/// <summary>
		/// Only stores the container; no connection is made until the first add_ call.
		/// </summary>
		public OlkCommandButtonEvents_EventProvider( object param0 )
		{
			// Throws InvalidCastException if param0 does not provide the connection-point
			// container interface.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) param0;
		}

		/// <summary>
		/// Under the same lock as add_ and remove_, disconnects every sink still in the list and
		/// releases the connection point.
		/// </summary>
		void Finalize()
		{
			lock(this)
			{
				// A null connection point means nothing is connected, so a call with no sinks, or
				// a second call, does nothing.
				if ( m_ConnectionPoint != null )
				{
					// Each remaining sink is unadvised by its own cookie, whatever event it was
					// made for.
					foreach ( OlkCommandButtonEvents_SinkHelper EventSink in m_aEventSinkHelpers )
					{
						m_ConnectionPoint.Unadvise( EventSink.m_dwCookie );
					}
					// Releasing and nulling here match the last-sink path in the remove_ methods,
					// so a later add_ would run Init again.
					System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}

		/// <summary>
		/// Runs the same teardown as Finalize, then asks the runtime not to finalize this object,
		/// since its connections are already gone.
		/// </summary>
		public void Dispose()
		{
			Finalize( );
			GC.SuppressFinalize( this );
		}
	}
}
