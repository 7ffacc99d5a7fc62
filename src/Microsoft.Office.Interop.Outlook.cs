/*
 * Connects COM connection-point events to .NET delegates. OlkListBoxEvents_EventProvider wraps a
 * connection-point container that is passed to its constructor. The first handler added for any
 * event looks up one connection point by a fixed interface id. Each add then creates its own sink
 * helper, advises it on that point and keeps it in a list together with its cookie. A remove finds
 * the matching helper by delegate equality and unadvises it; when that was the last helper, it
 * releases the point so the next add starts over. OlkTimeZoneControlEvents_SinkHelper receives
 * event calls and forwards each one to its delegate field when that field is set.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class OlkListBoxEvents_EventProvider : Microsoft.Office.Interop.Outlook.OlkListBoxEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor. Init queries it for the connection point each time the
        /// point is null, so it must stay usable for as long as handlers may be added.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per successful add: an OlkListBoxEvents_SinkHelper with its delegate and
        /// cookie. Init creates the list, and the last removal sets it to null. Code that reads it
        /// must therefore accept null, which every remove accessor does before it counts entries.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null after construction and again after the last handler is removed. An add treats null
        /// as the signal to call Init, which creates the point and the helper list together. The
        /// last removal clears both together, so the two fields are null or non-null as a pair.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for one fixed interface id and starts an empty helper
        /// list. It is called only from an add accessor that already holds the instance lock and
        /// has found the point null, so two threads cannot both create a point.
        /// </summary>
        private void Init()
        {
            // Starts as null because FindConnectionPoint supplies the point through an out
            // parameter.
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // The interface id whose connection point is requested, built from a sixteen-byte
            // array. The Guid constructor takes the bytes as they stand.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        228,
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
                        70});
            // The id is passed by ref because the interface method declares it that way. The point
            // that is found comes back in tempConnectionPoint.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // Stored before the list is created. If FindConnectionPoint throws, neither field
            // changes and the add's finally still releases the lock.
            m_ConnectionPoint = tempConnectionPoint;
            // A new empty list is made on every Init. No helper is lost, because Init runs only
            // when the point is null, and the last removal always nulls the list along with the
            // point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add accessor for BeforeUpdate. Every call, even one with a delegate that was already
        /// added, creates a separate sink helper and a separate COM advise. Adding the same handler
        /// twice therefore gives two callbacks per event and needs two removes.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_BeforeUpdateEventHandler param0)
        {
            // Locks on the provider instance so that Init, Advise and the list change happen as
            // one step against other adds and removes. The finally releases the lock even if Init
            // or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the first add, and again on the first add after every handler was
                // removed. Init then fetches a new point and an empty list.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh helper per handler. Only its BeforeUpdate delegate is set below, which
                // is what lets remove_BeforeUpdate pick it out of a list shared with helpers added
                // for other events.
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                // Advise registers the helper as a sink and returns a cookie. The helper reaches
                // the list only after Advise returns, so an Advise that throws leaves no list
                // entry that a later remove would find.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                // Unadvise accepts only this cookie, so the cookie is kept on the helper for the
                // remove accessor to use.
                tempSinkHelper.m_dwCookie = tempInt;
                // The remove accessor later compares its argument against this field to locate the
                // helper.
                tempSinkHelper.m_BeforeUpdateDelegate = param0;
                // The list order matters only for searching: removes scan from index 0 and take
                // the first match.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose BeforeUpdate delegate equals param0, unadvises it and drops
        /// it from the list. A handler that was never added, or a list that is null, leaves the
        /// provider unchanged.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_BeforeUpdateEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read once, before any removal. The loop stops right after a
                // removal, so the old count never indexes past the shortened list. A null list,
                // before any add or after the last removal, gives zero iterations.
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    // The add accessors put only this helper type into the list, so the cast holds
                    // for every entry.
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Helpers made for other events have a null BeforeUpdate delegate and are
                    // skipped. Delegate.Equals compares target and method, so a newly created
                    // delegate for the same method on the same object still matches the stored
                    // one.
                    if (((tempSinkHelper.m_BeforeUpdateDelegate != null) 
                                && tempSinkHelper.m_BeforeUpdateDelegate.Equals(param0)))
                    {
                        // i is the index of the match, so RemoveAt drops exactly this helper.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends callbacks to this helper, using the cookie that was saved when it
                        // was advised.
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        // tempInt is the count before the removal, so a value of 1 means the list
                        // is now empty. Example: with two helpers, removing one keeps the point
                        // advised for the other, and only the later removal of the second helper
                        // enters this branch.
                        if ((tempInt == 1))
                        {
                            // Releases the runtime's reference on the connection point. The field
                            // is nulled next so that the next add calls Init instead of advising
                            // on a released object.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulled together with the point to keep the pair consistent; the next
                            // Init builds a fresh list.
                            m_aEventSinkHelpers = null;
                        }
                        // Stops at the first match, so a handler that was added twice stays
                        // registered once after a single remove.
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
        /// Add accessor for AfterUpdate, working like the BeforeUpdate one. Handlers for different
        /// events on one provider share the single connection point and the single helper list,
        /// each with its own cookie.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_AfterUpdateEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Only m_AfterUpdateDelegate is set on this helper, which distinguishes it from
                // helpers created by the other add accessors.
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                // Example: after one BeforeUpdate add and then this add, the list holds two
                // helpers on the same point, each with its own cookie from its own Advise call.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_AfterUpdateDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the shared list, which may also hold helpers for other events. Only entries with a
        /// non-null AfterUpdate delegate can match param0.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_AfterUpdateEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_AfterUpdateDelegate != null) 
                                && tempSinkHelper.m_AfterUpdateDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        // Example: with one BeforeUpdate helper and one AfterUpdate helper,
                        // tempInt is 2 here. Removing the AfterUpdate helper keeps the point; the
                        // point is released only when the BeforeUpdate helper is removed as well.
                        if ((tempInt == 1))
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
        /// Add accessor for Change. An add made after every handler of every event was removed
        /// calls Init again and advises on the new point and list it creates.
        /// </summary>
        public void add_Change(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ChangeEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each Change handler gets its own helper, so two different Change handlers are
                // two advises and two list entries.
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_ChangeDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for Change. A handler that was never added makes the loop run to the end
        /// without a match and return with nothing changed.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ChangeEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_ChangeDelegate != null) 
                                && tempSinkHelper.m_ChangeDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The helper is already out of the list when it is unadvised; the lock
                        // keeps other threads from seeing the state between these two steps.
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Add accessor for KeyUp, following the same lock, lazy Init, Advise and store sequence as
        /// the other add accessors.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                // If this Advise throws, the finally releases the lock. Any point and list that
                // Init created on this call stay in place for the next add.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_KeyUpDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for KeyUp. It takes the same instance monitor as the adds, so no add can
        /// change the list between reading the count and indexing into it.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Only a stored KeyUp delegate can equal param0 here; a null param0 never
                    // matches, because a non-null delegate does not equal null.
                    if (((tempSinkHelper.m_KeyUpDelegate != null) 
                                && tempSinkHelper.m_KeyUpDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Add accessor for KeyPress; each call advises one more sink on the shared point.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyPressEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                // Advise hands the helper object to the COM connection point, which keeps it
                // registered until Unadvise is called with the cookie returned here.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_KeyPressDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for KeyPress. At most one helper is removed per call, whatever the
        /// number of matching entries.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyPressEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_KeyPressDelegate != null) 
                                && tempSinkHelper.m_KeyPressDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        // Compared with the count taken before the loop, not the live count, which
                        // is already zero at this point when the branch is taken.
                        if ((tempInt == 1))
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
        /// Add accessor for KeyDown. The lock covers Init as well, so concurrent first adds cannot
        /// create two connection points.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // Stored after Advise, while the lock is still held.
                tempSinkHelper.m_KeyDownDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for KeyDown. It unadvises only the helper that carries an equal KeyDown
        /// delegate.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_KeyDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_KeyDownDelegate != null) 
                                && tempSinkHelper.m_KeyDownDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
                        {
                            // Runs only when the helper just removed was the sole remaining one,
                            // whatever event it was added for.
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
        /// Add accessor for Exit, using the same per-handler helper scheme.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ExitEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // This is the only delegate field set on this helper.
                tempSinkHelper.m_ExitDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for Exit. With a null list, tempInt is 0 and the loop body never runs.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ExitEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_ExitDelegate != null) 
                                && tempSinkHelper.m_ExitDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With the list null, a remove called before the next add takes the
                            // zero-count path shown above.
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
        /// Add accessor for Enter. The first add of any kind triggers Init; later adds reuse the
        /// stored point.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_EnterEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // Example: adding an Enter handler and an Exit handler gives two list entries with
                // one delegate set in each.
                tempSinkHelper.m_EnterDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for Enter. It finds the first entry whose Enter delegate equals param0
        /// and stops there.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_EnterEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_EnterDelegate != null) 
                                && tempSinkHelper.m_EnterDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // After this, the provider is back in its constructed state except
                            // that the container field is still set, so a later add can call Init
                            // again.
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
        /// Add accessor for MouseUp; every subscription is its own advised sink.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // The cookie was already saved above, so the helper holds everything the remove
                // accessor needs.
                tempSinkHelper.m_MouseUpDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for MouseUp. A search failure leaves the point and the list untouched.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_MouseUpDelegate != null) 
                                && tempSinkHelper.m_MouseUpDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // The list is dropped along with the released point.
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
        /// Add accessor for MouseMove. Like the others, it must run Init under the lock before
        /// Advise when the point is null.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseMoveEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // This helper is linked only to MouseMove through this field.
                tempSinkHelper.m_MouseMoveDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for MouseMove. Equality is checked only against MouseMove delegates.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseMoveEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_MouseMoveDelegate != null) 
                                && tempSinkHelper.m_MouseMoveDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Add accessor for MouseDown, following the common add sequence.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // Set after the cookie, while the lock is still held.
                tempSinkHelper.m_MouseDownDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for MouseDown. It scans entries in the order they were added.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_MouseDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_MouseDownDelegate != null) 
                                && tempSinkHelper.m_MouseDownDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Add accessor for DoubleClick; repeated adds of one delegate stack up as separate
        /// helpers.
        /// </summary>
        public void add_DoubleClick(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_DoubleClickEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // This is the only delegate that remove_DoubleClick compares against.
                tempSinkHelper.m_DoubleClickDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for DoubleClick. Each call unadvises at most one helper.
        /// </summary>
        public void remove_DoubleClick(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_DoubleClickEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_DoubleClickDelegate != null) 
                                && tempSinkHelper.m_DoubleClickDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Add accessor for Click, creating one advised helper per call.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ClickEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = new Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper();
                int tempInt;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // Only m_ClickDelegate is set on this helper.
                tempSinkHelper.m_ClickDelegate = param0;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove accessor for Click. It matches the first helper holding an equal Click delegate.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Outlook.OlkListBoxEvents_ClickEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int tempInt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0;
                    (i < tempInt);
                    i = (i + 1))
                {
                    Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper tempSinkHelper = ((Microsoft.Office.Interop.Outlook.OlkListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tempSinkHelper.m_ClickDelegate != null) 
                                && tempSinkHelper.m_ClickDelegate.Equals(param0)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if ((tempInt == 1))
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
        /// Stores the given object as a connection-point container and does no COM work yet. The
        /// cast throws InvalidCastException if the object lacks that interface. A null argument
        /// passes the cast and fails only when the first add calls Init.
        /// </summary>
        public OlkListBoxEvents_EventProvider(object param0)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(param0));
        }

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Receives the time zone control's event calls as an implementation of
    /// OlkTimeZoneControlEvents and forwards each one to the delegate stored for it.
    /// ClassInterfaceType.None means COM sees only the implemented interfaces, with no generated
    /// class interface. Each method checks its own field and does nothing when the field is null,
    /// so a helper with one delegate set acts on that one event only.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkTimeZoneControlEvents_SinkHelper : OlkTimeZoneControlEvents
    {
        
        /// <summary>
        /// Public so that the code creating the helper can assign a delegate directly. While it is
        /// null, BeforeUpdate calls are ignored.
        /// </summary>
        public OlkTimeZoneControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        
        public OlkTimeZoneControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        
        /// <summary>
        /// This event exists on this interface only; the list box provider has no accessor for it.
        /// </summary>
        public OlkTimeZoneControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        
        public OlkTimeZoneControlEvents_ChangeEventHandler m_ChangeDelegate;
        
        public OlkTimeZoneControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public OlkTimeZoneControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public OlkTimeZoneControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public OlkTimeZoneControlEvents_ExitEventHandler m_ExitDelegate;
        
        public OlkTimeZoneControlEvents_EnterEventHandler m_EnterDelegate;
        
        public OlkTimeZoneControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public OlkTimeZoneControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public OlkTimeZoneControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public OlkTimeZoneControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        
        public OlkTimeZoneControlEvents_ClickEventHandler m_ClickDelegate;
        
        /// <summary>
        /// Starts at 0 and is meant to hold the cookie returned when this helper is advised, so
        /// that the same registration can be unadvised later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// param0 is passed by ref, so a value the handler writes to it goes back to the caller.
        /// With no delegate, the caller's value comes back unchanged.
        /// </summary>
        public void BeforeUpdate(ref bool param0)
        {
            if ((this.m_BeforeUpdateDelegate != null))
            {
                this.m_BeforeUpdateDelegate(ref param0);
                return;
            }
        }
        
        /// <summary>
        /// Has no arguments; with a null delegate the call costs only the null check.
        /// </summary>
        public void AfterUpdate()
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards the drop-button click when a delegate is set.
        /// </summary>
        public void DropButtonClick()
        {
            if ((this.m_DropButtonClickDelegate != null))
            {
                this.m_DropButtonClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards Change when a delegate is set; it has no arguments.
        /// </summary>
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The key value is passed by ref, so the handler can change it before the caller reads it
        /// back. param1 passes the shift state through unchanged.
        /// </summary>
        public void KeyUp(ref int param0, OlShiftState param1)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref param0, param1);
                return;
            }
        }
        
        /// <summary>
        /// Passes the single key value by ref, so a handler's change to it reaches the caller.
        /// </summary>
        public void KeyPress(ref int param0)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref param0);
                return;
            }
        }
        
        /// <summary>
        /// Same argument shape as KeyUp: a ref key value and a shift state, forwarded in that
        /// order.
        /// </summary>
        public void KeyDown(ref int param0, OlShiftState param1)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref param0, param1);
                return;
            }
        }
        
        /// <summary>
        /// The bool is passed by ref, so whatever the handler leaves in param0 is what the caller
        /// sees after the call.
        /// </summary>
        public void Exit(ref bool param0)
        {
            if ((this.m_ExitDelegate != null))
            {
                this.m_ExitDelegate(ref param0);
                return;
            }
        }
        
        /// <summary>
        /// Forwards Enter when a delegate is set; it has no arguments.
        /// </summary>
        public void Enter()
        {
            if ((this.m_EnterDelegate != null))
            {
                this.m_EnterDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards the button, the shift state and the two float values in the order they arrived,
        /// without changing them.
        /// </summary>
        public void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
                return;
            }
        }
        
        /// <summary>
        /// With no MouseMove delegate, a call costs only the null check and returns.
        /// </summary>
        public void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
                return;
            }
        }
        
        /// <summary>
        /// Same four arguments as MouseUp, forwarded unchanged when a delegate is set.
        /// </summary>
        public void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
                return;
            }
        }
        
        /// <summary>
        /// Forwards DoubleClick when a delegate is set; it has no arguments.
        /// </summary>
        public void DoubleClick()
        {
            if ((this.m_DoubleClickDelegate != null))
            {
                this.m_DoubleClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards Click when a delegate is set; it has no arguments.
        /// </summary>
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code inside this assembly can create helpers. Every delegate starts
        /// null and the cookie starts at 0, which are the fields' default values anyway, so a new
        /// helper ignores every event until a delegate is assigned.
        /// </summary>
        internal OlkTimeZoneControlEvents_SinkHelper()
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
#pragma warning restore 1591
