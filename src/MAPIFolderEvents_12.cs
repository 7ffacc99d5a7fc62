/*
 * Bridges two folder move events of a COM object to managed delegates.
 * MAPIFolderEvents_12_SinkHelper is the COM-visible sink whose methods forward each callback to
 * its own delegate field. MAPIFolderEvents_12_EventProvider creates one such sink per added
 * handler, advises it on the connection point found through the host, and tracks it with its
 * cookie in a shared list. The connection point and list are set up on the first add and released
 * when the last sink of either event is removed, and all adds and removes lock on the provider.
 */
namespace Microsoft.Office.Interop.Outlook
{
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
    using UCOMIConnectionPointContainer = System.Runtime.InteropServices.UCOMIConnectionPointContainer;
    using UCOMIConnectionPoint = System.Runtime.InteropServices.UCOMIConnectionPoint;

/// <summary>
/// With no class interface generated, COM callers see this object only through the event interface
/// it implements.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class MAPIFolderEvents_12_SinkHelper : MAPIFolderEvents_12
{
    public MAPIFolderEvents_12_BeforeItemMoveEventHandler m_BeforeItemMoveDelegate;
    public MAPIFolderEvents_12_BeforeFolderMoveEventHandler m_BeforeFolderMoveDelegate;
    /// <summary>
    /// Set by the provider after Advise and passed to Unadvise on removal; it is 0 until then.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Does nothing when no handler is stored, as for a sink made for the other event. Cancel is
    /// passed by reference, so a handler that sets it to true hands that value back to the COM
    /// caller.
    /// </summary>
    public void BeforeItemMove(object Item, MAPIFolder MoveTo, ref bool Cancel)
    {
        if (m_BeforeItemMoveDelegate != null)
            m_BeforeItemMoveDelegate(Item, MoveTo, ref Cancel);
    }
    /// <summary>
    /// Forwards folder moves the same way BeforeItemMove forwards item moves.
    /// </summary>
    public void BeforeFolderMove(MAPIFolder MoveTo, ref bool Cancel)
    {
        if (m_BeforeFolderMoveDelegate != null)
            m_BeforeFolderMoveDelegate(MoveTo, ref Cancel);
    }
    /// <summary>
    /// Internal, so only code in this assembly, such as the provider, creates sinks; both delegate
    /// fields start null.
    /// </summary>
    internal MAPIFolderEvents_12_SinkHelper()
    {
        m_dwCookie = 0;
        m_BeforeItemMoveDelegate = null;
        m_BeforeFolderMoveDelegate = null;
    }
}

internal sealed partial class MAPIFolderEvents_12_EventProvider : MAPIFolderEvents_12_Event, IDisposable
{
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the connection point for this event interface and starts an empty list; callers
    /// hold the lock.
    /// </summary>
    private void Init()
    {
        UCOMIConnectionPoint pCP = null;
        Guid tmp_guid = new Guid(new byte[] {
            0xF7,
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
	    m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
        m_ConnectionPoint = (UCOMIConnectionPoint) pCP;
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Advises a new sink that holds only param0 in its BeforeItemMove field. A callback that
    /// arrives between Advise and the field assignment finds null and is skipped by the sink.
    /// </summary>
    public void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            MAPIFolderEvents_12_SinkHelper SinkHelper = new MAPIFolderEvents_12_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_BeforeItemMoveDelegate = (MAPIFolderEvents_12_BeforeItemMoveEventHandler)System.Delegate.Combine(SinkHelper.m_BeforeItemMoveDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes only the first matching sink; with no sinks the list is null and nothing is
    /// removed.
    /// </summary>
    public void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                MAPIFolderEvents_12_SinkHelper SinkHelper = (MAPIFolderEvents_12_SinkHelper)m_aEventSinkHelpers[index];
                // Sinks created for BeforeFolderMove keep this field null and are skipped.
                if ((SinkHelper.m_BeforeItemMoveDelegate != null) && SinkHelper.m_BeforeItemMoveDelegate.Equals(param0))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    // size was counted before RemoveAt across both event kinds, so 1 means no
                    // sinks remain. The connection point is then released and both fields are
                    // reset for a later Init.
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
    /// Same steps as add_BeforeItemMove, storing the handler in the BeforeFolderMove field.
    /// </summary>
    public void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            MAPIFolderEvents_12_SinkHelper SinkHelper = new MAPIFolderEvents_12_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(SinkHelper, out cookie);
            SinkHelper.m_dwCookie = cookie;
            SinkHelper.m_BeforeFolderMoveDelegate = (MAPIFolderEvents_12_BeforeFolderMoveEventHandler)System.Delegate.Combine(SinkHelper.m_BeforeFolderMoveDelegate, param0);
            m_aEventSinkHelpers.Add(SinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes the first sink whose BeforeFolderMove field equals param0; a null list gives size 0
    /// and no work.
    /// </summary>
    public void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
			int size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
			for (int index = 0; index < size; ++index)
			{
                MAPIFolderEvents_12_SinkHelper SinkHelper = (MAPIFolderEvents_12_SinkHelper)m_aEventSinkHelpers[index];
                if ((SinkHelper.m_BeforeFolderMoveDelegate != null) && SinkHelper.m_BeforeFolderMoveDelegate.Equals(param0))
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
	/// Stores the host as a connection point container; the lookup waits for the first add.
	/// </summary>
	public MAPIFolderEvents_12_EventProvider(object host)
	{
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)host;
	}


    /// <summary>
    /// Calls Finalize, then stops the runtime from finalizing this object again.
    /// </summary>
    public void Dispose()
    {
        Finalize();
        System.GC.SuppressFinalize(this);
    }

}
}
