/*
 * Exposes the item events as .NET events by turning each add and remove into COM connection point
 * calls on a container passed to the constructor. The first add calls Init, which looks up the
 * connection point and creates the sink list. Each add then advises a fresh
 * ItemEvents_10_SinkHelper that holds just that handler, and each remove unadvises the first sink
 * whose matching field equals the handler. All events share one list and one connection point, so
 * the point is released only when the list is about to empty. Every add, remove and Dispose takes
 * the lock on this instance, which keeps the list and the point consistent with each other.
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
  internal sealed class ItemEvents_10_EventProvider : ItemEvents_10_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and never cleared. Init needs it each time the connection point
    /// has to be found again.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds the sinks for every event of this provider, in the order they were added. It is null
    /// before the first add and again after the last remove or Dispose; m_ConnectionPoint is null
    /// at those times too.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected; add checks this field to decide whether Init must run first.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Runs only from an add accessor, under the lock, when m_ConnectionPoint is null.
    /// FindConnectionPoint is asked for the interface named by the fixed ID below. If it throws,
    /// nothing has been assigned yet, the exception leaves the add, and the next add tries again.
    /// </summary>
    private void Init()
    {
      UCOMIConnectionPoint tmp_ConnectionPoint = null;
      Guid tmp_Guid = new Guid(new byte[] { 0x2b, 0x30, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
      m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp_ConnectionPoint;
      // A new empty list is created on each Init, so sinks from an earlier connection never carry
      // over.
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Every event below repeats this add and remove pair; they differ only in which delegate field
    /// of the sink is set and matched.
    /// </summary>
    public event ItemEvents_10_OpenEventHandler Open
    {
      add
      {
        // Uses the same monitor as every other accessor and Dispose, so Init, Advise and the list
        // update happen as one step with respect to other threads using this provider.
        lock (this)
        {
          // Lazy connection: the first subscription to any event, or the first one after the point
          // was released, finds the connection point again.
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // Advise runs before the sink enters the list, so if Advise throws, the list is
          // unchanged and there is no cookie to undo.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          // The cookie is the only handle that remove and Dispose have for Unadvise, so it is
          // stored on the sink itself.
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_OpenDelegate = value;
          // Adding the same handler twice makes two sinks with two cookies, so the handler runs
          // twice per event until it is removed twice.
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          // A remove before any add, or after everything was released, sees a null list and takes
          // the size as 0. It skips the loop and changes nothing.
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          // Example: the list is [Open A, Close B, Open C] and C is removed. At i = 0, A is
          // compared and fails. At i = 1 the sink is skipped because the Close sink's Open field
          // is null. At i = 2 it matches, so index 2 is removed, and the point stays because the
          // size was 3.
          for (int i = 0; i < tmp_Size; ++i)
          {
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Delegate equality compares invocation lists, so a new delegate built from the same
            // method and target still matches. Only the first match in list order is removed.
            if ((tmp_SinkHelper.m_OpenDelegate != null) && (tmp_SinkHelper.m_OpenDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise uses the cookie saved at add, so the source stops calling this sink.
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // tmp_Size is the count before removal and covers the sinks of all events. So this
              // test holds only when the removed sink was the last one of any kind, for example
              // size 1 with only this Open sink left.
              if (tmp_Size <= 1)
              {
                // Releases the runtime wrapper's reference to the point. Both fields are then set
                // to null, so the next add knows it must call Init.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stops after one match. RemoveAt has shifted later entries down and tmp_Size no
              // longer equals Count, so continuing could skip an entry or run past the end.
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// Subscribing CustomAction while Open handlers exist reuses the connection point already
    /// found, because only a null point triggers Init. The new sink still gets its own cookie.
    /// </summary>
    public event ItemEvents_10_CustomActionEventHandler CustomAction
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_CustomActionDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Only sinks created by a CustomAction add have m_CustomActionDelegate set, so sinks
            // for other events fail the null test and are passed over.
            if ((tmp_SinkHelper.m_CustomActionDelegate != null) && (tmp_SinkHelper.m_CustomActionDelegate.Equals(value)))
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
    public event ItemEvents_10_CustomPropertyChangeEventHandler CustomPropertyChange
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // Each add makes one Advise call, so n subscriptions across all events mean n separate
          // connections on the source, each with its own cookie.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_CustomPropertyChangeDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_CustomPropertyChangeDelegate != null) && (tmp_SinkHelper.m_CustomPropertyChangeDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // Example: there are two sinks, one CustomPropertyChange and one Open. Removing the
              // first sees tmp_Size 2, so the point is kept for the Open sink.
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
    public event ItemEvents_10_ForwardEventHandler Forward
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // The sink is listed only after both the cookie and the handler are filled in. A remove
          // only looks at listed sinks, so it never finds one that is half set up.
          tmp_SinkHelper.m_ForwardDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // A null value never matches here. The field's null check comes first, and Equals on a
            // set field with a null argument returns false.
            if ((tmp_SinkHelper.m_ForwardDelegate != null) && (tmp_SinkHelper.m_ForwardDelegate.Equals(value)))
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
    public event ItemEvents_10_CloseEventHandler Close
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_CloseDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Removing a Close handler that was never added walks the whole list without a match
            // and leaves everything as it was.
            if ((tmp_SinkHelper.m_CloseDelegate != null) && (tmp_SinkHelper.m_CloseDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // With one sink left, this removes it and drops the connection point; a Close add
              // afterwards starts over with Init.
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
    public event ItemEvents_10_PropertyChangeEventHandler PropertyChange
    {
      add
      {
        lock (this)
        {
          // After a full release, m_aEventSinkHelpers is null as well, so Init must run before the
          // Add below or there would be no list to add to.
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_PropertyChangeDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // If PropertyChange is subscribed with a combined delegate, remove must be given an
            // equal combination. Removing just one of its parts finds no match.
            if ((tmp_SinkHelper.m_PropertyChangeDelegate != null) && (tmp_SinkHelper.m_PropertyChangeDelegate.Equals(value)))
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
    public event ItemEvents_10_ReadEventHandler Read
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // If Advise throws, the exception leaves the add. The point and list set by an Init just
          // before stay in place for the next add.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_ReadDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_ReadDelegate != null) && (tmp_SinkHelper.m_ReadDelegate.Equals(value)))
            {
              // RemoveAt keeps the order of the remaining sinks, so later removes still take the
              // earliest match.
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
    public event ItemEvents_10_ReplyEventHandler Reply
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Every sink has the same type whatever the event. Which event a sink serves is known
          // only from which delegate field is non-null.
          tmp_SinkHelper.m_ReplyDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_ReplyDelegate != null) && (tmp_SinkHelper.m_ReplyDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // Example: the list holds only [Reply A]. Removing A gives tmp_Size 1, so after
              // Unadvise the point is released and both fields become null.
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
    public event ItemEvents_10_ReplyAllEventHandler ReplyAll
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_ReplyAllDelegate = value;
          // The list holds the only reference this provider keeps to the sink; Dispose walks it to
          // unadvise whatever is left.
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Matching goes by handler equality only, not by cookie, so two identical ReplyAll
            // subscriptions are interchangeable when removing.
            if ((tmp_SinkHelper.m_ReplyAllDelegate != null) && (tmp_SinkHelper.m_ReplyAllDelegate.Equals(value)))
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
    public event ItemEvents_10_SendEventHandler Send
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // As in every add here, a null value is stored as it is, and the sink is still advised
          // and listed. A later remove of null cannot find that sink because of the null test.
          tmp_SinkHelper.m_SendDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_SendDelegate != null) && (tmp_SinkHelper.m_SendDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                // ReleaseComObject drops one reference on the runtime wrapper for the point. The
                // field is set to null straight after, so no later call uses it.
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
    public event ItemEvents_10_WriteEventHandler Write
    {
      add
      {
        lock (this)
        {
          // Init is skipped whenever a point exists, however long ago it was found, and the list
          // kept beside it is reused.
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_WriteDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Example: the list is [Open A, Write W, Write W] and W is removed. Index 1 matches
            // first, so one Write sink is unadvised and the other stays.
            if ((tmp_SinkHelper.m_WriteDelegate != null) && (tmp_SinkHelper.m_WriteDelegate.Equals(value)))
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
    public event ItemEvents_10_BeforeCheckNamesEventHandler BeforeCheckNames
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeCheckNamesDelegate = value;
          // After this add, the list is one longer and m_ConnectionPoint is non-null. The remove
          // accessors rely on this when they call Unadvise.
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeCheckNamesDelegate != null) && (tmp_SinkHelper.m_BeforeCheckNamesDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // Removing the last BeforeCheckNames sink while other events still have sinks leaves
              // the point in place, because tmp_Size is then above 1.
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
    public event ItemEvents_10_AttachmentAddEventHandler AttachmentAdd
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // Only m_AttachmentAddDelegate is assigned here, so among this provider's sinks this one
          // is found only by AttachmentAdd removes.
          tmp_SinkHelper.m_AttachmentAddDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_AttachmentAddDelegate != null) && (tmp_SinkHelper.m_AttachmentAddDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise is called on the point still held in the field, and the release check
              // comes after it. So the connection point is never released before the last cookie
              // is returned.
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
    public event ItemEvents_10_AttachmentReadEventHandler AttachmentRead
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // Cookies are whatever Advise returns. This code does not check them for uniqueness or
          // zero and only hands them back to Unadvise.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_AttachmentReadDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          // Taking the size as 0 for a null list lets a remove after Dispose return quietly
          // instead of failing on the list.
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_AttachmentReadDelegate != null) && (tmp_SinkHelper.m_AttachmentReadDelegate.Equals(value)))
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
    public event ItemEvents_10_BeforeAttachmentSaveEventHandler BeforeAttachmentSave
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          // The handler reaches the sink only through this field; whatever arguments the source
          // passes are handled by the sink, not by this provider.
          tmp_SinkHelper.m_BeforeAttachmentSaveDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeAttachmentSaveDelegate != null) && (tmp_SinkHelper.m_BeforeAttachmentSaveDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // Example: the list is [BeforeAttachmentSave S, Read R]. Removing S gives tmp_Size
              // 2, so R keeps the point alive. Removing R next gives size 1 and releases the
              // point.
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
    public event ItemEvents_10_BeforeDeleteEventHandler BeforeDelete
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeDeleteDelegate = value;
          // Sinks are appended, so the list order is subscription order across all events.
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Removing a BeforeDelete handler that was added to a different provider instance
            // finds nothing here, because each provider holds its own list.
            if ((tmp_SinkHelper.m_BeforeDeleteDelegate != null) && (tmp_SinkHelper.m_BeforeDeleteDelegate.Equals(value)))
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
    public event ItemEvents_10_AttachmentRemoveEventHandler AttachmentRemove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // There is one Advise per add, even for a handler already subscribed, so each repeated
          // add grows the list by one.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_AttachmentRemoveDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_AttachmentRemoveDelegate != null) && (tmp_SinkHelper.m_AttachmentRemoveDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Setting the list to null, rather than clearing it, keeps the null state of the
                // list and the point in step.
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    public event ItemEvents_10_BeforeAttachmentAddEventHandler BeforeAttachmentAdd
    {
      add
      {
        // The lock means that when two threads add at once, Init runs at most once, because the
        // second thread sees the point already set.
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeAttachmentAddDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Checking the field for null before Equals skips every sink that serves another
            // event, without calling Equals on it.
            if ((tmp_SinkHelper.m_BeforeAttachmentAddDelegate != null) && (tmp_SinkHelper.m_BeforeAttachmentAddDelegate.Equals(value)))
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
    public event ItemEvents_10_BeforeAttachmentPreviewEventHandler BeforeAttachmentPreview
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          // A new sink per add means each subscription can be unadvised on its own without
          // touching the others.
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeAttachmentPreviewDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeAttachmentPreviewDelegate != null) && (tmp_SinkHelper.m_BeforeAttachmentPreviewDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // Example: there is one sink in total. The remove finds it at i = 0, tmp_Size is 1,
              // and the provider returns to its state before the first add.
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
    public event ItemEvents_10_BeforeAttachmentReadEventHandler BeforeAttachmentRead
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // Advise hands the sink to the source, which may call it from then on; the sink is
          // listed right after.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeAttachmentReadDelegate = value;
          m_aEventSinkHelpers.Add(tmp_SinkHelper);
        }
      }
      remove
      {
        lock (this)
        {
          // Remove never calls Init, so unsubscribing on a fresh provider does not look up the
          // connection point.
          int tmp_Size = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
          for (int i = 0; i < tmp_Size; ++i)
          {
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeAttachmentReadDelegate != null) && (tmp_SinkHelper.m_BeforeAttachmentReadDelegate.Equals(value)))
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
    public event ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler BeforeAttachmentWriteToTempFile
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeAttachmentWriteToTempFileDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            // Example: the list is [Open A, BeforeAttachmentWriteToTempFile T]. Trying to remove A
            // through this event fails, because the Open sink's field here is null.
            if ((tmp_SinkHelper.m_BeforeAttachmentWriteToTempFileDelegate != null) && (tmp_SinkHelper.m_BeforeAttachmentWriteToTempFileDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              // The provider gives up the point only when this was the sole sink; otherwise
              // Unadvise alone ends this subscription.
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
    public event ItemEvents_10_UnloadEventHandler Unload
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          // The add does not return the cookie to the caller, so subscribers end a subscription
          // only through remove or Dispose.
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_UnloadDelegate = value;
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_UnloadDelegate != null) && (tmp_SinkHelper.m_UnloadDelegate.Equals(value)))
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
    public event ItemEvents_10_BeforeAutoSaveEventHandler BeforeAutoSave
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
            Init();
          ItemEvents_10_SinkHelper tmp_SinkHelper = new ItemEvents_10_SinkHelper();
          int tmp_Cookie;
          m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
          tmp_SinkHelper.m_dwCookie = tmp_Cookie;
          tmp_SinkHelper.m_BeforeAutoSaveDelegate = value;
          // After this add, Dispose would unadvise this sink along with every other listed one.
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
            ItemEvents_10_SinkHelper tmp_SinkHelper = (ItemEvents_10_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmp_SinkHelper.m_BeforeAutoSaveDelegate != null) && (tmp_SinkHelper.m_BeforeAutoSaveDelegate.Equals(value)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
              if (tmp_Size <= 1)
              {
                // This is the same release path as every other remove, so whichever event loses
                // the last sink ends the connection.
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
    /// Stores the container only; no connection point is looked up until the first add. The cast
    /// throws InvalidCastException if param0 is not a UCOMIConnectionPointContainer.
    /// </summary>
    public ItemEvents_10_EventProvider(Object param0)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
    }

    /// <summary>
    /// Unadvises every sink still listed and releases the connection point; a later add starts
    /// again through Init.
    /// </summary>
    public void Dispose()
    {
      // Uses the same lock as the accessors, so Dispose cannot run between an add's Advise and its
      // list update.
      lock (this)
      {
        // A null point means nothing is advised. So Dispose after the last remove, or a second
        // Dispose, only reaches SuppressFinalize.
        if (m_ConnectionPoint != null)
        {
          foreach (ItemEvents_10_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Tells the runtime not to call a finalizer for this object once Dispose has run.
      GC.SuppressFinalize(this);
    }
  }
}
