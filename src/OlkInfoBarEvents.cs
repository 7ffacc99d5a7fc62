/*
 * Bridges COM connection-point events to .NET event handlers. A provider receives a
 * connection-point container in its constructor. The first handler added to any of its events
 * looks up one connection point. Every add then creates a fresh sink helper, registers it with
 * Advise, and records the returned cookie with the single delegate that helper carries. When the
 * COM source calls a method on a sink helper, the helper invokes its stored delegate if one is
 * set. Removing the last recorded sink, or calling Dispose, calls Unadvise and releases the
 * connection point, so a later add starts again from the lookup.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Implements the MouseUp, MouseMove, MouseDown, DoubleClick and Click events as add/remove
  /// accessors, each managing its own COM subscription instead of a delegate field. All state lives
  /// in the three fields, and every event accessor takes lock(this) before touching them.
  /// </summary>
  internal sealed class OlkInfoBarEvents_EventProvider : OlkInfoBarEvents_Event, IDisposable
  {
    /// <summary>
    /// Set only by the constructor from the object passed in; Init asks it for the connection point
    /// whenever m_ConnectionPoint is null at the time of an add.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per completed add, across all five events, in the order added. It is
    /// null until the first add and null again after the last remove or Dispose. Remove scans it
    /// linearly, so its cost grows with the number of live handlers.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;


    // UCOMIConnectionPoint instance that is used to setup the sink.
    private UCOMIConnectionPoint m_ConnectionPoint;

    // Function that finds the connection point for the default source interface 
    // and setup event handling.
    private void Init()
    {
      // FindConnectionPoint fills this through its out parameter; the cast on the later store is
      // to the type the variable already has.
      UCOMIConnectionPoint tmp_ConnectionPoint = null;
      // Guid(byte[]) takes exactly 16 bytes, and the resulting value selects which source
      // interface's connection point the container returns.
      Guid tmp_Guid = new Guid(new byte[] { 0xf7, 0x72, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });

      m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp_ConnectionPoint;

      // The list is created only here, each time a connection point is found, so sinks advised on
      // an earlier connection point never share a list with the new one.
      m_aEventSinkHelpers = new ArrayList();
    }

    #region OlkInfoBarEvents_Event Members
    public event OlkInfoBarEvents_MouseUpEventHandler MouseUp
    {
      add
      {
        // Add and remove both read and replace m_ConnectionPoint and the list, so they are
        // serialized on this provider; any other code locking the same provider object contends
        // for this lock too.
        lock (this)
        {
          // Lazy setup: the lookup runs on the first add, or on the first add after the last
          // handler was removed or Dispose ran.
          if (m_ConnectionPoint == null)
            Init();
          // One helper per handler: adding the same delegate twice makes two COM subscriptions,
          // and that handler then runs once for each.
          OlkInfoBarEvents_SinkHelper tmp_SinkHelper = new OlkInfoBarEvents_SinkHelper();
          int tmp_Cookie;
          // Advise registers the helper with the COM source and hands back a cookie; if it throws,
          // the exception leaves before the cookie is stored and before the helper is listed.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          // The cookie is the only key Unadvise takes, so it is kept on the helper for remove and
          // Dispose.
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the MouseUp field is set on this helper; each remove accessor finds helpers
          // through the delegate field of its own event.
          tmp_SinkHelper.m_MouseUpDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          // tmp_Size is the count before removal and is read only once; the loop leaves by break
          // right after its single RemoveAt, so shifted indices are never read.
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkInfoBarEvents_SinkHelper tmp_SinkHelper = (OlkInfoBarEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Matching uses this event's field only, so helpers added through other events are
            // skipped. Delegate.Equals compares target and method, so a separately created but
            // equal delegate also matches. Only the first match is removed, and any duplicate adds
            // stay subscribed.
            if ((tmp_SinkHelper.m_MouseUpDelegate != null) && (tmp_SinkHelper.m_MouseUpDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise with the stored cookie ends the COM subscription for this one helper
              // only.
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // tmp_Size <= 1 means this helper was the only entry. For example, one add then one
              // remove gives tmp_Size 1 and tears down; one MouseUp plus one Click handler gives
              // tmp_Size 2, so the connection point stays.
              if (tmp_Size <= 1)
              {
                // Releasing the runtime callable wrapper drops this provider's reference to the
                // connection point; the next add calls Init to look one up again.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // With the list set to null, a remove that runs before any later add reads a size
                // of 0 and changes nothing, as does a remove on a provider that never had an add,
                // because Init is the only place the list is created.
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OlkInfoBarEvents_MouseMoveEventHandler MouseMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkInfoBarEvents_SinkHelper tmp_SinkHelper = new OlkInfoBarEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the MouseMove field is set, so a helper added through MouseUp has this field null
          // and the MouseMove remove passes over it.
          tmp_SinkHelper.m_MouseMoveDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkInfoBarEvents_SinkHelper tmp_SinkHelper = (OlkInfoBarEvents_SinkHelper)m_aEventSinkHelpers[i];
            // A null delegate never matches because of the null check, so removing null from the
            // event changes nothing.
            if ((tmp_SinkHelper.m_MouseMoveDelegate != null) && (tmp_SinkHelper.m_MouseMoveDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // The list and the connection point are cleared together, so both are null or both
                // are set.
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OlkInfoBarEvents_MouseDownEventHandler MouseDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkInfoBarEvents_SinkHelper tmp_SinkHelper = new OlkInfoBarEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the MouseDown field is set on this helper.
          tmp_SinkHelper.m_MouseDownDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkInfoBarEvents_SinkHelper tmp_SinkHelper = (OlkInfoBarEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Same first-match search as the other events, keyed on the MouseDown field.
            if ((tmp_SinkHelper.m_MouseDownDelegate != null) && (tmp_SinkHelper.m_MouseDownDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OlkInfoBarEvents_DoubleClickEventHandler DoubleClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkInfoBarEvents_SinkHelper tmp_SinkHelper = new OlkInfoBarEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the DoubleClick field is set on this helper.
          tmp_SinkHelper.m_DoubleClickDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkInfoBarEvents_SinkHelper tmp_SinkHelper = (OlkInfoBarEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Keyed on the DoubleClick field; a handler never added here finds no match and
            // nothing changes.
            if ((tmp_SinkHelper.m_DoubleClickDelegate != null) && (tmp_SinkHelper.m_DoubleClickDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OlkInfoBarEvents_ClickEventHandler Click
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkInfoBarEvents_SinkHelper tmp_SinkHelper = new OlkInfoBarEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the Click field is set on this helper.
          tmp_SinkHelper.m_ClickDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkInfoBarEvents_SinkHelper tmp_SinkHelper = (OlkInfoBarEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Keyed on the Click field; only the first equal delegate is removed.
            if ((tmp_SinkHelper.m_ClickDelegate != null) && (tmp_SinkHelper.m_ClickDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// Runs only if Dispose was not called, since Dispose suppresses it. It releases the connection
    /// point but does not call Unadvise on the recorded sinks.
    /// </summary>
    ~OlkInfoBarEvents_EventProvider()
    {
      if (m_ConnectionPoint != null)
      {
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
      }
    }

    /// <summary>
    /// The argument must implement UCOMIConnectionPointContainer, or the cast throws
    /// InvalidCastException here. No COM lookup happens yet; that waits for the first add.
    /// </summary>
    public OlkInfoBarEvents_EventProvider(Object param0)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
    }

    /// <summary>
    /// Dispose calls Unadvise on the recorded sinks, releases the connection point and drops the
    /// list. A later add sees a null connection point and calls Init, which makes a new list.
    /// </summary>
    public void Dispose()
    {
      // With m_ConnectionPoint null (no adds, or every handler removed) there is nothing to
      // unadvise, and only SuppressFinalize runs.
      if (m_ConnectionPoint != null)
      {
        // The list is non-null here because Init, remove and Dispose set and clear it together
        // with m_ConnectionPoint.
        foreach (OlkInfoBarEvents_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
        m_ConnectionPoint = null;
      }
      // Once Dispose has run, the finalizer is skipped; it would only have found m_ConnectionPoint
      // null.
      GC.SuppressFinalize(this);
    }
    #endregion
  }

  #region COM Event Helper Classes

  #region OutlookBarGroupsEvents
  /// <summary>
  /// ClassInterfaceType.None gives the class no class interface of its own, so COM callers reach it
  /// only through the OutlookBarGroupsEvents interface it implements.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class OutlookBarGroupsEvents_SinkHelper : OutlookBarGroupsEvents
  {
    /// <summary>
    /// Cookie from Advise, assigned by the provider right after Advise returns; it stays 0 until
    /// then.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Null means this helper does not forward BeforeGroupRemove; the provider sets one delegate
    /// field per helper.
    /// </summary>
    public OutlookBarGroupsEvents_BeforeGroupRemoveEventHandler m_BeforeGroupRemoveDelegate = null;

    /// <summary>
    /// Called by the COM source. param1 is passed by ref, so a value the handler assigns goes back
    /// to the caller; with no delegate set, param1 comes back unchanged.
    /// </summary>
    public void BeforeGroupRemove(
                OutlookBarGroup param0,
                ref bool param1)
    {
      if (m_BeforeGroupRemoveDelegate != null)
      {
        // The cast is to the parameter's own declared type and converts nothing.
        m_BeforeGroupRemoveDelegate(
                  (OutlookBarGroup)param0,
                  ref param1);
      }
    }

    /// <summary>
    /// Set only by the provider's BeforeGroupAdd accessor.
    /// </summary>
    public OutlookBarGroupsEvents_BeforeGroupAddEventHandler m_BeforeGroupAddDelegate = null;

    /// <summary>
    /// Has only a ref bool; the handler can change it and the caller sees the new value.
    /// </summary>
    public void BeforeGroupAdd(
                ref bool param0)
    {
      if (m_BeforeGroupAddDelegate != null)
      {
        m_BeforeGroupAddDelegate(
                  ref param0);
      }
    }

    /// <summary>
    /// Set only by the provider's GroupAdd accessor.
    /// </summary>
    public OutlookBarGroupsEvents_GroupAddEventHandler m_GroupAddDelegate = null;

    /// <summary>
    /// The group is passed straight to the handler, null included, with no ref value to return.
    /// </summary>
    public void GroupAdd(
                OutlookBarGroup param0)
    {
      if (m_GroupAddDelegate != null)
      {
        m_GroupAddDelegate(
                  (OutlookBarGroup)param0);
      }
    }

    /// <summary>
    /// Repeats the field initializers; the provider fills in the cookie and one delegate after
    /// construction.
    /// </summary>
    internal OutlookBarGroupsEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_BeforeGroupRemoveDelegate = null;
      m_BeforeGroupAddDelegate = null;
      m_GroupAddDelegate = null;
    }
  }

  /// <summary>
  /// Same scheme as the info bar provider for the BeforeGroupRemove, BeforeGroupAdd and GroupAdd
  /// events, keeping one OutlookBarGroupsEvents_SinkHelper per added handler.
  /// </summary>
  internal sealed class OutlookBarGroupsEvents_EventProvider : OutlookBarGroupsEvents_Event, IDisposable
  {
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;


    // UCOMIConnectionPoint instance that is used to setup the sink.
    private UCOMIConnectionPoint m_ConnectionPoint;

    // Function that finds the connection point for the default source interface 
    // and setup event handling.
    private void Init()
    {
      UCOMIConnectionPoint tmp_ConnectionPoint = null;
      // A different 16-byte value from the info bar provider's, so this container is asked for a
      // different source interface's connection point.
      Guid tmp_Guid = new Guid(new byte[] { 0x7b, 0x30, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });

      m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp_ConnectionPoint;

      // Recreated on each Init, as in the info bar provider.
      m_aEventSinkHelpers = new ArrayList();
    }

    #region OutlookBarGroupsEvents_Event Members
    public event OutlookBarGroupsEvents_BeforeGroupRemoveEventHandler BeforeGroupRemove
    {
      add
      {
        lock (this)
        {
          // The first add after construction, or after the last remove or Dispose, triggers the
          // lookup.
          if (m_ConnectionPoint == null)
            Init();
          OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = new OutlookBarGroupsEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the BeforeGroupRemove field is set, so this helper forwards that event alone.
          tmp_SinkHelper.m_BeforeGroupRemoveDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = (OutlookBarGroupsEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Delegate equality, not reference identity, decides the match; only the first
            // matching helper is removed.
            if ((tmp_SinkHelper.m_BeforeGroupRemoveDelegate != null) && (tmp_SinkHelper.m_BeforeGroupRemoveDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                // Reached only when the list held one helper before this removal.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OutlookBarGroupsEvents_BeforeGroupAddEventHandler BeforeGroupAdd
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = new OutlookBarGroupsEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the BeforeGroupAdd field is set on this helper.
          tmp_SinkHelper.m_BeforeGroupAddDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = (OutlookBarGroupsEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Keyed on the BeforeGroupAdd field; helpers from other events are skipped.
            if ((tmp_SinkHelper.m_BeforeGroupAddDelegate != null) && (tmp_SinkHelper.m_BeforeGroupAddDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event OutlookBarGroupsEvents_GroupAddEventHandler GroupAdd
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = new OutlookBarGroupsEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the GroupAdd field is set on this helper.
          tmp_SinkHelper.m_GroupAddDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper = (OutlookBarGroupsEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Keyed on the GroupAdd field; removing a handler never added finds nothing and
            // changes nothing.
            if ((tmp_SinkHelper.m_GroupAddDelegate != null) && (tmp_SinkHelper.m_GroupAddDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// Releases the connection point without calling Unadvise on the recorded sinks.
    /// </summary>
    ~OutlookBarGroupsEvents_EventProvider()
    {
      if (m_ConnectionPoint != null)
      {
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
      }
    }

    public OutlookBarGroupsEvents_EventProvider(Object param0)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
    }

    /// <summary>
    /// Each recorded sink is unadvised before the connection point is released, then both fields
    /// are cleared so a later add calls Init again.
    /// </summary>
    public void Dispose()
    {
      if (m_ConnectionPoint != null)
      {
        foreach (OutlookBarGroupsEvents_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
      GC.SuppressFinalize(this);
    }
    #endregion
  }
  #endregion

  #region ItemEvents
  /// <summary>
  /// ClassInterfaceType.None as above; the COM source calls these methods through the ItemEvents
  /// interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ItemEvents_SinkHelper : ItemEvents
  {
    /// <summary>
    /// Cookie from Advise; zero until a provider assigns it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Every method below checks its own field for null first, so a helper with one field set
    /// forwards that one event and returns at once for the rest.
    /// </summary>
    public ItemEvents_BeforeAttachmentSaveEventHandler m_BeforeAttachmentSaveDelegate = null;

    /// <summary>
    /// The ref bool pattern: a value the handler assigns to param1 is returned to the caller, and
    /// with no handler it comes back unchanged.
    /// </summary>
    public void BeforeAttachmentSave(
                Attachment param0,
                ref bool param1)
    {
      if (m_BeforeAttachmentSaveDelegate != null)
      {
        m_BeforeAttachmentSaveDelegate(
                  (Attachment)param0,
                  ref param1);
      }
    }

    public ItemEvents_AttachmentReadEventHandler m_AttachmentReadDelegate = null;

    public void AttachmentRead(
                Attachment param0)
    {
      if (m_AttachmentReadDelegate != null)
      {
        m_AttachmentReadDelegate(
                  (Attachment)param0);
      }
    }

    public ItemEvents_AttachmentAddEventHandler m_AttachmentAddDelegate = null;

    public void AttachmentAdd(
                Attachment param0)
    {
      if (m_AttachmentAddDelegate != null)
      {
        m_AttachmentAddDelegate(
                  (Attachment)param0);
      }
    }

    public ItemEvents_BeforeCheckNamesEventHandler m_BeforeCheckNamesDelegate = null;

    /// <summary>
    /// Only a ref bool is passed; the handler's assignment goes back to the caller.
    /// </summary>
    public void BeforeCheckNames(
                ref bool param0)
    {
      if (m_BeforeCheckNamesDelegate != null)
      {
        m_BeforeCheckNamesDelegate(
                  ref param0);
      }
    }

    public ItemEvents_WriteEventHandler m_WriteDelegate = null;

    public void Write(
                ref bool param0)
    {
      if (m_WriteDelegate != null)
      {
        m_WriteDelegate(
                  ref param0);
      }
    }

    public ItemEvents_SendEventHandler m_SendDelegate = null;

    public void Send(
                ref bool param0)
    {
      if (m_SendDelegate != null)
      {
        m_SendDelegate(
                  ref param0);
      }
    }

    public ItemEvents_ReplyAllEventHandler m_ReplyAllDelegate = null;

    /// <summary>
    /// param0 is typed Object and is passed on as it arrived; param1 follows the ref bool pattern.
    /// </summary>
    public void ReplyAll(
                Object param0,
                ref bool param1)
    {
      if (m_ReplyAllDelegate != null)
      {
        m_ReplyAllDelegate(
                  (Object)param0,
                  ref param1);
      }
    }

    public ItemEvents_ReplyEventHandler m_ReplyDelegate = null;

    public void Reply(
                Object param0,
                ref bool param1)
    {
      if (m_ReplyDelegate != null)
      {
        m_ReplyDelegate(
                  (Object)param0,
                  ref param1);
      }
    }

    public ItemEvents_ReadEventHandler m_ReadDelegate = null;

    /// <summary>
    /// Takes no arguments and only calls the delegate when it is set.
    /// </summary>
    public void Read()
    {
      if (m_ReadDelegate != null)
      {
        m_ReadDelegate();
      }
    }

    public ItemEvents_PropertyChangeEventHandler m_PropertyChangeDelegate = null;

    /// <summary>
    /// The string is passed straight through, null included.
    /// </summary>
    public void PropertyChange(
                String param0)
    {
      if (m_PropertyChangeDelegate != null)
      {
        m_PropertyChangeDelegate(
                  (String)param0);
      }
    }

    public ItemEvents_CloseEventHandler m_CloseDelegate = null;

    public void Close(
                ref bool param0)
    {
      if (m_CloseDelegate != null)
      {
        m_CloseDelegate(
                  ref param0);
      }
    }

    public ItemEvents_ForwardEventHandler m_ForwardDelegate = null;

    public void Forward(
                Object param0,
                ref bool param1)
    {
      if (m_ForwardDelegate != null)
      {
        m_ForwardDelegate(
                  (Object)param0,
                  ref param1);
      }
    }

    public ItemEvents_CustomPropertyChangeEventHandler m_CustomPropertyChangeDelegate = null;

    /// <summary>
    /// Same shape as PropertyChange, with its own delegate field.
    /// </summary>
    public void CustomPropertyChange(
                String param0)
    {
      if (m_CustomPropertyChangeDelegate != null)
      {
        m_CustomPropertyChangeDelegate(
                  (String)param0);
      }
    }

    public ItemEvents_CustomActionEventHandler m_CustomActionDelegate = null;

    /// <summary>
    /// Both Object values and the ref bool go to the handler in the order received.
    /// </summary>
    public void CustomAction(
                Object param0,
                Object param1,
                ref bool param2)
    {
      if (m_CustomActionDelegate != null)
      {
        m_CustomActionDelegate(
                  (Object)param0,
                  (Object)param1,
                  ref param2);
      }
    }

    public ItemEvents_OpenEventHandler m_OpenDelegate = null;

    public void Open(
                ref bool param0)
    {
      if (m_OpenDelegate != null)
      {
        m_OpenDelegate(
                  ref param0);
      }
    }

    /// <summary>
    /// Resets the cookie and every delegate field, which matches the initializers.
    /// </summary>
    internal ItemEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_BeforeAttachmentSaveDelegate = null;
      m_AttachmentReadDelegate = null;
      m_AttachmentAddDelegate = null;
      m_BeforeCheckNamesDelegate = null;
      m_WriteDelegate = null;
      m_SendDelegate = null;
      m_ReplyAllDelegate = null;
      m_ReplyDelegate = null;
      m_ReadDelegate = null;
      m_PropertyChangeDelegate = null;
      m_CloseDelegate = null;
      m_ForwardDelegate = null;
      m_CustomPropertyChangeDelegate = null;
      m_CustomActionDelegate = null;
      m_OpenDelegate = null;
    }
  }
  #endregion

  #endregion
}
