/*
 * Lets managed code subscribe to the seven explorer events of a COM object through its connection
 * point. Each add_ call creates a new ExplorerEvents_SinkHelper that holds only the one handler,
 * advises it on the connection point, and keeps it with its cookie in a shared list. Each remove_
 * call finds the first sink whose field for that event equals the handler, unadvises it and drops
 * it. The connection point and the list are looked up on the first add and released together when
 * the last sink of any event kind is removed, so a later add starts over through Init. Every add
 * and remove call locks on the provider itself.
 */
namespace Microsoft.Office.Interop.Outlook
{
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
    using UCOMIConnectionPointContainer = System.Runtime.InteropServices.UCOMIConnectionPointContainer;
    using UCOMIConnectionPoint = System.Runtime.InteropServices.UCOMIConnectionPoint;

internal sealed partial class ExplorerEvents_EventProvider : ExplorerEvents_Event, IDisposable
{
    /// <summary>
    /// The host object, cast once in the constructor; Init asks it for the connection point each
    /// time the provider goes from no sinks to one.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds every advised sink of all seven event kinds together, in the order added. It is null
    /// whenever m_ConnectionPoint is null, since Init creates both and the remove methods clear
    /// both.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not yet set up or already released; the add methods test this field, not the
    /// list, to decide whether to run Init.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Every caller runs this under the provider's lock, so two first adds cannot each build their
    /// own connection point and list.
    /// </summary>
    private void Init()
    {
        UCOMIConnectionPoint pCP = null;
        // Identifies the outgoing event interface whose connection point is requested from the
        // container.
        Guid tmp_guid = new Guid(new byte[] {
            0x4F,
            0x30,
            0x6,
            0x0,
            0x0,
            0x0,
            0x0,
            0x0,
            0xC0,
            0x0,
            0x0,
            0x0,
            0x0,
            0x0,
            0x0,
            0x46});
	    // If this call throws, neither field has been set, so the provider stays uninitialised and
	    // the next add tries Init again.
	    m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
        m_ConnectionPoint = (UCOMIConnectionPoint) pCP;
        // A new list is needed each time, because the remove methods set it to null when the last
        // sink goes.
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Runs the same steps as every other add method here; only the delegate field set on the new
    /// sink differs. Example: calling add_Close with two handlers makes two sinks, two Advise calls
    /// and two cookies, leaving 2 entries in the list.
    /// </summary>
    public void add_Close(ExplorerEvents_CloseEventHandler param0)
    {
        // Locks on the provider itself, so adds and removes of all event kinds are serialised
        // against each other; the finally block frees the lock even when Init or Advise throws.
        System.Threading.Monitor.Enter(this);
        try
        {
            // The first add, or the first add after everything was removed, obtains the connection
            // point.
            if (m_ConnectionPoint == null)
                Init();
            // One sink per handler gives each handler its own cookie, so it can be unadvised on
            // its own.
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            // Advise comes before the list add; if it throws, the sink never enters the list and
            // nothing needs undoing.
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            // Kept on the sink so the remove method can hand it to Unadvise.
            SinkHelper.m_dwCookie = cookie;
            // The new sink's field is still null, and Combine of null with param0 returns param0,
            // so the field holds exactly this handler. A null param0 leaves the field null, and no
            // remove call will ever match that sink.
            SinkHelper.m_CloseDelegate = (ExplorerEvents_CloseEventHandler)System.Delegate.Combine(SinkHelper.m_CloseDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes only the first sink whose Close field equals param0, so a handler added twice needs
    /// two remove calls. Delegate equality compares target and method, so an equal delegate built
    /// separately also matches.
    /// </summary>
    public void remove_Close(ExplorerEvents_CloseEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			// The list is null when no handler was ever added or all were removed; the size is
			// then 0 and nothing is removed.
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			// size is read before RemoveAt, but the loop breaks right after the removal, so the
			// stale bound is never used on the shorter list.
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                // Sinks made for other events keep a null Close field and are skipped by the null
                // test.
                if ((SinkHelper.m_CloseDelegate != null) && SinkHelper.m_CloseDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    // Uses the cookie saved at add time, after which the connection point stops
                    // calling this sink.
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    // size counts sinks of every event kind before this removal, so a value of 1
                    // means the list is now empty. Example: one Close sink and one Activate sink
                    // give size 2 here and the connection point stays; removing the remaining one
                    // later gives size 1 and releases it.
                    if (size <= 1)
                    {
                        // Drops the wrapper's reference to the COM connection point, then nulls
                        // both fields so the next add runs Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // Stops at the first match; index and size also no longer fit the shortened
                    // list.
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Takes the same lock and runs the same Init, Advise and list steps as add_Close, storing the
    /// handler in the sink's SelectionChange field.
    /// </summary>
    public void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_SelectionChangeDelegate = (ExplorerEvents_SelectionChangeEventHandler)System.Delegate.Combine(SinkHelper.m_SelectionChangeDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Matches on the SelectionChange field only; otherwise it works like remove_Close, including
    /// releasing the connection point when this was the last sink of any kind.
    /// </summary>
    public void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_SelectionChangeDelegate != null) && SinkHelper.m_SelectionChangeDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Each added Deactivate handler is its own advised sink, so k handlers for this event mean k
    /// separate connections on the same connection point.
    /// </summary>
    public void add_Deactivate(ExplorerEvents_DeactivateEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_DeactivateDelegate = (ExplorerEvents_DeactivateEventHandler)System.Delegate.Combine(SinkHelper.m_DeactivateDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// A handler that was never added finds no match, and the call does nothing even while other
    /// sinks exist.
    /// </summary>
    public void remove_Deactivate(ExplorerEvents_DeactivateEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_DeactivateDelegate != null) && SinkHelper.m_DeactivateDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Like every add, this can throw from Init or Advise; the lock is still released and no sink
    /// is stored.
    /// </summary>
    public void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_BeforeViewSwitchDelegate = (ExplorerEvents_BeforeViewSwitchEventHandler)System.Delegate.Combine(SinkHelper.m_BeforeViewSwitchDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Example: handlers A, B, A added for this event give three sinks. Removing A unadvises only
    /// the first A sink, leaving B and the second A in the list at indexes 0 and 1.
    /// </summary>
    public void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_BeforeViewSwitchDelegate != null) && SinkHelper.m_BeforeViewSwitchDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Stores the handler in the ViewSwitch field of a new sink; that sink's other fields stay
    /// null.
    /// </summary>
    public void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_ViewSwitchDelegate = (ExplorerEvents_ViewSwitchEventHandler)System.Delegate.Combine(SinkHelper.m_ViewSwitchDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removing the last ViewSwitch sink while sinks of other events remain keeps the connection
    /// point open for them.
    /// </summary>
    public void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_ViewSwitchDelegate != null) && SinkHelper.m_ViewSwitchDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same steps as the other adds, filling the BeforeFolderSwitch field.
    /// </summary>
    public void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_BeforeFolderSwitchDelegate = (ExplorerEvents_BeforeFolderSwitchEventHandler)System.Delegate.Combine(SinkHelper.m_BeforeFolderSwitchDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Searches in list order, so among equal handlers the earliest added sink is unadvised first.
    /// </summary>
    public void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_BeforeFolderSwitchDelegate != null) && SinkHelper.m_BeforeFolderSwitchDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same steps as the other adds, filling the FolderSwitch field.
    /// </summary>
    public void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_FolderSwitchDelegate = (ExplorerEvents_FolderSwitchEventHandler)System.Delegate.Combine(SinkHelper.m_FolderSwitchDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Matches on the FolderSwitch field; when it removes the final sink the list becomes null, so
    /// a remove right after finds size 0.
    /// </summary>
    public void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_FolderSwitchDelegate != null) && SinkHelper.m_FolderSwitchDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same steps as the other adds, filling the Activate field; a first add after a full removal
    /// calls Init again and gets a new list.
    /// </summary>
    public void add_Activate(ExplorerEvents_ActivateEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            ExplorerEvents_SinkHelper SinkHelper = new ExplorerEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_ActivateDelegate = (ExplorerEvents_ActivateEventHandler)System.Delegate.Combine(SinkHelper.m_ActivateDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Matches on the Activate field, then unadvises and releases as the other remove methods do.
    /// </summary>
    public void remove_Activate(ExplorerEvents_ActivateEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                ExplorerEvents_SinkHelper SinkHelper = (ExplorerEvents_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_ActivateDelegate != null) && SinkHelper.m_ActivateDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    if (size <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
			}
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }

	/// <summary>
	/// Only casts the host; no connection point is looked up until the first add. A host that does
	/// not expose a connection point container makes the cast throw InvalidCastException.
	/// </summary>
	public ExplorerEvents_EventProvider(object host)
	{
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)host;
	}


    /// <summary>
    /// Calls Finalize directly, then SuppressFinalize so the runtime does not run the finalizer for
    /// this object again later.
    /// </summary>
    public void Dispose()
    {
        Finalize();
        System.GC.SuppressFinalize(this);
    }

}
}
