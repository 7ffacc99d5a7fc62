/*
 * Bridges the COM events of an Outlook contact photo control to .NET delegates. The provider holds
 * the source object's connection point container and looks up one connection point lazily, on the
 * first add. Each add call builds a new sink helper carrying one delegate, advises it on that
 * connection point, and keeps it in a list together with its cookie. Each remove call finds the
 * first helper whose matching delegate is equal, unadvises it, and releases the connection point
 * once the last helper is gone. Add, remove and Dispose all lock on the provider instance, so list
 * and connection point changes never interleave.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
	/// through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkContactPhotoEvents_SinkHelper : OlkContactPhotoEvents
	{
		/// <summary>
		/// Cookie returned by Advise for this helper; the provider passes it back to Unadvise when
		/// the subscription is removed or disposed.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// These delegate fields are public so the provider can fill in the one handler for this
		/// subscription after Advise returns.
		/// </summary>
		public OlkContactPhotoEvents_ChangeEventHandler m_ChangeDelegate;

		public OlkContactPhotoEvents_KeyUpEventHandler m_KeyUpDelegate;

		public OlkContactPhotoEvents_KeyPressEventHandler m_KeyPressDelegate;

		public OlkContactPhotoEvents_KeyDownEventHandler m_KeyDownDelegate;

		public OlkContactPhotoEvents_ExitEventHandler m_ExitDelegate;

		public OlkContactPhotoEvents_EnterEventHandler m_EnterDelegate;

		public OlkContactPhotoEvents_MouseUpEventHandler m_MouseUpDelegate;

		public OlkContactPhotoEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public OlkContactPhotoEvents_MouseDownEventHandler m_MouseDownDelegate;

		public OlkContactPhotoEvents_DoubleClickEventHandler m_DoubleClickDelegate;

		public OlkContactPhotoEvents_ClickEventHandler m_ClickDelegate;

		/// <summary>
		/// Every advised helper gets every event, so a Change call reaches all helpers, but only
		/// those created by add_Change have a non-null delegate and forward it.
		/// </summary>
		public void Change()
		{
			if (this.m_ChangeDelegate != null)
			{
				this.m_ChangeDelegate();
				return;
			}
		}

		/// <summary>
		/// param0 is passed by ref, so any value the handler writes into it is what this method's
		/// caller sees when the call returns.
		/// </summary>
		public void KeyUp(ref int param0, OlShiftState param1)
		{
			if (this.m_KeyUpDelegate != null)
			{
				this.m_KeyUpDelegate(ref param0, param1);
				return;
			}
		}

		/// <summary>
		/// As with KeyUp, the ref argument lets the handler change the value the caller gets back.
		/// </summary>
		public void KeyPress(ref int param0)
		{
			if (this.m_KeyPressDelegate != null)
			{
				this.m_KeyPressDelegate(ref param0);
				return;
			}
		}

		public void KeyDown(ref int param0, OlShiftState param1)
		{
			if (this.m_KeyDownDelegate != null)
			{
				this.m_KeyDownDelegate(ref param0, param1);
				return;
			}
		}

		/// <summary>
		/// The handler can set the ref bool, and that value is what the caller reads after the
		/// call.
		/// </summary>
		public void Exit(ref bool param0)
		{
			if (this.m_ExitDelegate != null)
			{
				this.m_ExitDelegate(ref param0);
				return;
			}
		}

		public void Enter()
		{
			if (this.m_EnterDelegate != null)
			{
				this.m_EnterDelegate();
				return;
			}
		}

		/// <summary>
		/// The button, shift state and two float values are handed to the handler unchanged; these
		/// are plain value parameters, so nothing comes back.
		/// </summary>
		public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (this.m_MouseUpDelegate != null)
			{
				this.m_MouseUpDelegate(param0, param1, param2, param3);
				return;
			}
		}

		public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(param0, param1, param2, param3);
				return;
			}
		}

		public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(param0, param1, param2, param3);
				return;
			}
		}

		/// <summary>
		/// Same pattern as Click: forwards only when this helper was created for a double-click
		/// subscription.
		/// </summary>
		public void DoubleClick()
		{
			if (this.m_DoubleClickDelegate != null)
			{
				this.m_DoubleClickDelegate();
				return;
			}
		}

		public void Click()
		{
			if (this.m_ClickDelegate != null)
			{
				this.m_ClickDelegate();
				return;
			}
		}

		/// <summary>
		/// Internal, so helpers are made only inside this assembly; the provider creates one per
		/// add call and sets the cookie and a single delegate afterwards.
		/// </summary>
		internal OlkContactPhotoEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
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


	/// <summary>
	/// Implements the add and remove pairs of the event interface over one COM connection point,
	/// keeping one sink helper per subscribed delegate.
	/// </summary>
	internal sealed class OlkContactPhotoEvents_EventProvider : OlkContactPhotoEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's life, so Init can look up the
		/// connection point again after it has been released.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Helpers for all event kinds share this one list; it is null until Init runs and set back
		/// to null whenever the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add, and again after the last remove or after Dispose; add methods
		/// test this field to decide whether Init must run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface identified by the 16 bytes below
		/// and starts an empty helper list; it runs under the caller's lock.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint uCOMIConnectionPoint = null;
			byte[] bGuid = new byte[]
			{
				236,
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
			};
			System.Guid guid = new System.Guid(bGuid);
			// If the container does not support this interface id, FindConnectionPoint throws, and
			// the calling add method fails before any helper is made.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out uCOMIConnectionPoint);
			this.m_ConnectionPoint = (UCOMIConnectionPoint)uCOMIConnectionPoint;
			// A fresh list replaces any earlier one, which is always null by this point because
			// the connection point and list are cleared together.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Backs the Change event subscription; the other add methods follow the same steps and
		/// differ only in which delegate field they fill in.
		/// </summary>
		public void add_Change(OlkContactPhotoEvents_ChangeEventHandler param0)
		{
			// Locks on the provider itself, the same object that remove and Dispose lock, so lazy
			// init and list updates stay consistent across threads.
			Monitor.Enter(this);
			try
			{
				// Covers both the first subscription and any subscription made after the last one
				// was removed or after Dispose.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				// Advise runs before the delegate is stored; if it throws, the finally still
				// releases the lock and the helper is never added to the list.
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_ChangeDelegate = param0;
				// Adding the same handler twice makes two helpers with two cookies, so the event
				// is forwarded to it twice until both are removed.
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper whose Change delegate equals the
		/// argument; a handler that was never added leaves everything unchanged.
		/// </summary>
		public void remove_Change(OlkContactPhotoEvents_ChangeEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means no connection point is live, so count is 0 and the loop body
				// is skipped.
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Helpers made for other events have a null Change delegate and are passed
						// over here, so only Change subscriptions can match.
						if (olkContactPhotoEvents_SinkHelper.m_ChangeDelegate != null && (olkContactPhotoEvents_SinkHelper.m_ChangeDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							// count was read before RemoveAt, so count > 1 means other helpers
							// still remain and the connection point must stay. Example: Click and
							// KeyUp added gives count 2; removing Click breaks here, then removing
							// KeyUp sees count 1 and falls through to release.
							if (count > 1)
							{
								break;
							}
							// Reached only when the removed helper was the last one, so the COM
							// reference is released and both fields go null, which makes the next
							// add run Init.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							// No match at index i: move on, and stop once every helper has been
							// checked.
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the KeyUp field of a new helper.
		/// </summary>
		public void add_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_KeyUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search as remove_Change, matching on the KeyUp delegate; the first equal one is
		/// unadvised and the connection point is released when it was the last helper.
		/// </summary>
		public void remove_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_KeyUpDelegate != null && (olkContactPhotoEvents_SinkHelper.m_KeyUpDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the KeyPress field.
		/// </summary>
		public void add_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_KeyPressDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the KeyPress delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_KeyPressDelegate != null && (olkContactPhotoEvents_SinkHelper.m_KeyPressDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the KeyDown field.
		/// </summary>
		public void add_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_KeyDownDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the KeyDown delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_KeyDownDelegate != null && (olkContactPhotoEvents_SinkHelper.m_KeyDownDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the Exit field.
		/// </summary>
		public void add_Exit(OlkContactPhotoEvents_ExitEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_ExitDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the Exit delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_Exit(OlkContactPhotoEvents_ExitEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_ExitDelegate != null && (olkContactPhotoEvents_SinkHelper.m_ExitDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the Enter field.
		/// </summary>
		public void add_Enter(OlkContactPhotoEvents_EnterEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_EnterDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the Enter delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_Enter(OlkContactPhotoEvents_EnterEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_EnterDelegate != null && (olkContactPhotoEvents_SinkHelper.m_EnterDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the MouseUp field.
		/// </summary>
		public void add_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_MouseUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseUp delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_MouseUpDelegate != null && (olkContactPhotoEvents_SinkHelper.m_MouseUpDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the MouseMove field.
		/// </summary>
		public void add_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_MouseMoveDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseMove delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_MouseMoveDelegate != null && (olkContactPhotoEvents_SinkHelper.m_MouseMoveDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the MouseDown field.
		/// </summary>
		public void add_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_MouseDownDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseDown delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_MouseDownDelegate != null && (olkContactPhotoEvents_SinkHelper.m_MouseDownDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the DoubleClick field.
		/// </summary>
		public void add_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_DoubleClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the DoubleClick delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_DoubleClickDelegate != null && (olkContactPhotoEvents_SinkHelper.m_DoubleClickDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Change, storing the handler in the Click field.
		/// </summary>
		public void add_Click(OlkContactPhotoEvents_ClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = new OlkContactPhotoEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(olkContactPhotoEvents_SinkHelper, out dwCookie);
				olkContactPhotoEvents_SinkHelper.m_dwCookie = dwCookie;
				olkContactPhotoEvents_SinkHelper.m_ClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(olkContactPhotoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the Click delegate; otherwise identical to remove_Change.
		/// </summary>
		public void remove_Click(OlkContactPhotoEvents_ClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (i < count)
				{
					while (1 != 0)
					{
						OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper = (OlkContactPhotoEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (olkContactPhotoEvents_SinkHelper.m_ClickDelegate != null && (olkContactPhotoEvents_SinkHelper.m_ClickDelegate.Equals(param0) ? 255 : 0) != 0)
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						else
						{
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The source object must implement the connection point container interface, or the cast
		/// throws here; no connection point is looked up until the first add.
		/// </summary>
		public OlkContactPhotoEvents_EventProvider(object param0)
		{
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
		}

		/// <summary>
		/// Drops every subscription at once, whatever its event kind, and is a no-op when no
		/// connection point is live, so calling it twice is harmless.
		/// </summary>
		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					// The list is non-null here because it is set and cleared together with the
					// connection point; each helper's cookie is unadvised in list order.
					foreach (OlkContactPhotoEvents_SinkHelper olkContactPhotoEvents_SinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(olkContactPhotoEvents_SinkHelper.m_dwCookie);
					}
					// After this the provider is back in its starting state, so a later add would
					// run Init again against the same container.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
