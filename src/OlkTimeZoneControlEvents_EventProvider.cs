/*
 * Connects .NET event subscriptions on a COM object to that object's connection point for one
 * outgoing event interface. The constructor stores the object as a connection point container. The
 * first add on any event calls Init, which looks up the connection point by a fixed interface id
 * and starts an empty sink list. Each add creates its own sink helper, advises it, and records the
 * cookie and the one delegate it carries. Each remove unadvises the first helper holding an equal
 * delegate in that event's field and releases the connection point once the shared list empties.
 * Dispose unadvises whatever is left, and every path runs under a lock on the provider itself.
 */
namespace Microsoft.Office.Interop.Outlook
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Same pattern as the outlook bar groups provider: one sink per subscription on a lazily found
  /// connection point, released when the last sink is removed.
  /// </summary>
  internal sealed class OlkTimeZoneControlEvents_EventProvider : OlkTimeZoneControlEvents_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and never changed afterwards; Init reads it each time the
    /// connection point has to be found again.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink helper per live subscription across all events, in the order they were added. It is
    /// null before the first add, is created by Init, and is set back to null together with
    /// m_ConnectionPoint by the last remove or by Dispose.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected: each add checks it to decide whether Init must run, and remove and
    /// Dispose release it and clear it once no helpers remain.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Runs only from an add, under the lock, when m_ConnectionPoint is null. It asks the container
    /// for the connection point of the event interface whose id is built from the byte array. Only
    /// after that does it create a fresh sink list, so a lookup that throws propagates out of the
    /// add and leaves the fields as they were, for the next add to try again.
    /// </summary>
    private void Init()
    {
      UCOMIConnectionPoint tmp_ConnectionPoint = null;
      Guid tmp_Guid = new Guid(new byte[] { 0x68, 0x73, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
      // FindConnectionPoint takes the id by ref and hands the point back through the out
      // parameter; if this call throws, neither field has been changed yet.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp_ConnectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each add gives the handler its own sink helper and its own Advise, so two Click handlers
    /// mean two advised sinks and two cookies on one shared connection point.
    /// </summary>
    public event OlkTimeZoneControlEvents_ClickEventHandler Click
    {
      add
      {
        // The lock on this provider serializes this accessor with every other add, remove and
        // Dispose on it, so the null check, Init, Advise and the list update happen as one step.
        lock (this)
        {
          // Lazy connection: the first subscription ever, or the first after the list has emptied
          // or Dispose has run, finds the connection point again.
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          // Advise hands the sink to the COM object and returns the cookie that Unadvise needs
          // later. If Advise throws, the helper is never listed, so no remove or Dispose will try
          // to unadvise it.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only the Click field is set on this helper, and remove for Click looks only at this
          // field when matching.
          tmp_SinkHelper.m_ClickDelegate = value;
          // New helpers go to the end, so when a handler was added twice the older helper sits at
          // the lower index and is the one a remove finds first.
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      // Removes at most one subscription per call: the first listed helper whose Click field
      // equals value. A value that was never added, or a remove when nothing is listed, changes
      // nothing.
      remove
      {
        lock (this)
        {
          // The count is read once, before anything changes; with no list (never connected, or
          // already released) it is 0 and the loop does not run.
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Delegate.Equals compares target and method, so a separately created delegate for the
            // same handler and target still matches; for multicast delegates the invocation lists
            // must match as well.
            if ((tmp_SinkHelper.m_ClickDelegate != null) && (tmp_SinkHelper.m_ClickDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Uses the cookie recorded at add time, so only this helper's connection is ended
              // and the other listed sinks stay advised.
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // tmp_Size is the count before RemoveAt, so a value of 1 means this was the last
              // listed helper of any event. Example: Click handler A and KeyUp handler B are
              // listed (size 2). Removing A sees 2 and keeps the connection. Removing B then sees
              // 1 and releases it.
              if (tmp_Size <= 1)
              {
                // Releases the runtime wrapper's reference to the connection point; the fields are
                // cleared next so the following add goes through Init and never reuses the
                // released object.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stops after the first match, so a handler added twice needs two removes before
              // both of its sinks are unadvised.
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// Same steps as Click, keyed on the DoubleClick field. A handler subscribed to both Click and
    /// DoubleClick gets two separate helpers, and removing it from one event leaves the other
    /// helper advised.
    /// </summary>
    public event OlkTimeZoneControlEvents_DoubleClickEventHandler DoubleClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
    /// <summary>
    /// MouseDown shares the list and the connection point with every other event, so the first
    /// MouseDown handler added while Click handlers exist skips Init and reuses the open connection
    /// point.
    /// </summary>
    public event OlkTimeZoneControlEvents_MouseDownEventHandler MouseDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
    /// <summary>
    /// The release check in this remove counts helpers of all events, not only MouseMove ones. With
    /// one MouseMove helper and one Click helper listed, removing the MouseMove handler keeps the
    /// connection point.
    /// </summary>
    public event OlkTimeZoneControlEvents_MouseMoveEventHandler MouseMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_MouseMoveDelegate != null) && (tmp_SinkHelper.m_MouseMoveDelegate.Equals(value)))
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
    /// <summary>
    /// Removing a handler that was only ever added to a different event finds no helper with an
    /// equal non-null MouseUp field, so the list and connection stay as they are.
    /// </summary>
    public event OlkTimeZoneControlEvents_MouseUpEventHandler MouseUp
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_MouseUpDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_MouseUpDelegate != null) && (tmp_SinkHelper.m_MouseUpDelegate.Equals(value)))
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
    /// <summary>
    /// The add holds the lock across the Advise call, so other subscribers on this provider wait
    /// until the COM object has returned the cookie.
    /// </summary>
    public event OlkTimeZoneControlEvents_EnterEventHandler Enter
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_EnterDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_EnterDelegate != null) && (tmp_SinkHelper.m_EnterDelegate.Equals(value)))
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
    /// <summary>
    /// The cookie stored on each Exit helper is the only handle later used to end its connection,
    /// whether by this remove or by Dispose.
    /// </summary>
    public event OlkTimeZoneControlEvents_ExitEventHandler Exit
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_ExitDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_ExitDelegate != null) && (tmp_SinkHelper.m_ExitDelegate.Equals(value)))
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
    /// <summary>
    /// Removing the last listed helper, through this event or any other, also clears the list, so a
    /// later KeyDown add starts again through Init with a new list.
    /// </summary>
    public event OlkTimeZoneControlEvents_KeyDownEventHandler KeyDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_KeyDownDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_KeyDownDelegate != null) && (tmp_SinkHelper.m_KeyDownDelegate.Equals(value)))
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
    /// <summary>
    /// A null value on add is still advised and listed, with a null KeyPress field. Remove never
    /// matches such a helper because the field is checked for null first, so only Dispose unadvises
    /// it.
    /// </summary>
    public event OlkTimeZoneControlEvents_KeyPressEventHandler KeyPress
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_KeyPressDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_KeyPressDelegate != null) && (tmp_SinkHelper.m_KeyPressDelegate.Equals(value)))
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
    /// <summary>
    /// Each KeyUp subscription costs one Advise call and one list entry; three handlers mean three
    /// helpers, three cookies and three Unadvise calls to undo.
    /// </summary>
    public event OlkTimeZoneControlEvents_KeyUpEventHandler KeyUp
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_KeyUpDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_KeyUpDelegate != null) && (tmp_SinkHelper.m_KeyUpDelegate.Equals(value)))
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
    /// <summary>
    /// The remove loop walks the list from the oldest entry and passes over helpers whose Change
    /// field is null or holds a different delegate.
    /// </summary>
    public event OlkTimeZoneControlEvents_ChangeEventHandler Change
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_ChangeDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_ChangeDelegate != null) && (tmp_SinkHelper.m_ChangeDelegate.Equals(value)))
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
    /// <summary>
    /// The cookie is written to the helper only after Advise returns, and the helper is listed
    /// last, so a listed helper always carries the cookie it was advised with.
    /// </summary>
    public event OlkTimeZoneControlEvents_DropButtonClickEventHandler DropButtonClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_DropButtonClickDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_DropButtonClickDelegate != null) && (tmp_SinkHelper.m_DropButtonClickDelegate.Equals(value)))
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
    /// <summary>
    /// As with the other events, removing an AfterUpdate handler that was added twice unadvises
    /// only the older of its two helpers.
    /// </summary>
    public event OlkTimeZoneControlEvents_AfterUpdateEventHandler AfterUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_AfterUpdateDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_AfterUpdateDelegate != null) && (tmp_SinkHelper.m_AfterUpdateDelegate.Equals(value)))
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
    /// <summary>
    /// The same add and remove steps keyed on the BeforeUpdate field; as with every event, the last
    /// remove of any helper releases the shared connection point.
    /// </summary>
    public event OlkTimeZoneControlEvents_BeforeUpdateEventHandler BeforeUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = new OlkTimeZoneControlEvents_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeUpdateDelegate = value;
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
            OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper = (OlkTimeZoneControlEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeUpdateDelegate != null) && (tmp_SinkHelper.m_BeforeUpdateDelegate.Equals(value)))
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

    /// <summary>
    /// Only stores the object as a connection point container; nothing is looked up or advised
    /// until the first add. The cast throws InvalidCastException for an object that does not
    /// implement UCOMIConnectionPointContainer.
    /// </summary>
    public OlkTimeZoneControlEvents_EventProvider(Object param0)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
    }

    /// <summary>
    /// Unadvises every sink still listed and releases the connection point; a later add starts
    /// again through Init.
    /// </summary>
    public void Dispose()
    {
      // Takes the same lock as the event accessors, so it cannot run in the middle of an add or a
      // remove.
      lock (this)
      {
        // Skips the cleanup when nothing was ever connected or when the last remove already
        // released; a second Dispose finds null and goes straight to SuppressFinalize.
        if (m_ConnectionPoint != null)
        {
          // Every listed helper, of any event, is unadvised with its own cookie before the
          // connection point itself is released.
          foreach (OlkTimeZoneControlEvents_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Runs whether or not anything was connected; it only tells the runtime not to call a
      // finalizer for this object.
      GC.SuppressFinalize(this);
    }
  }
}
