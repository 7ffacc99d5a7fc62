/*
 * Turns a COM connection point into .NET events for folder add, change and remove notifications.
 * The constructor only stores the container; the first subscription runs Init, which finds the
 * connection point for a fixed interface GUID and creates the helper list. Each add makes its own
 * sink helper, advises it, stores the returned cookie and puts the handler in the slot for that
 * event, so every handler has its own COM subscription. Each remove unadvises the first helper
 * holding an equal delegate, and removing the last one releases the connection point and clears
 * the list so a later add runs Init again.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal sealed partial class FoldersEvents_EventProvider : FoldersEvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, one per subscribed handler; null before Init
        /// and again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means there is no live subscription; each add accessor checks it to decide whether
        /// Init must run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint = null;

        public FoldersEvents_EventProvider(object pointContainer)
        {
            // The cast runs here, so an object that is not a connection point container fails at
            // construction, before any subscription.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pointContainer;
        }

        // Methods
        public event FoldersEvents_FolderAddEventHandler FolderAdd
        {
            // Synchronized locks on this instance for the whole accessor, so Init, Advise and the
            // list update are not interleaved with other add or remove calls.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                FoldersEvents_SinkHelper item = new FoldersEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is the only handle remove has for calling Unadvise on
                // this helper, so it is stored on the helper.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_FolderAddDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // A null list, meaning nothing is subscribed, gives a count of 0 and the remove
                // does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        FoldersEvents_SinkHelper helper = (FoldersEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Helpers made for the other two events hold null in this slot, so they
                        // never match. Only the first match is removed, so a handler added twice
                        // needs two removes.
                        if ((helper.m_FolderAddDelegate != null) && helper.m_FolderAddDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty. With one helper, count is 1: the connection point is released
                            // and both fields become null.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as FolderAdd, with the handler kept in the FolderChange slot of its own
        /// helper.
        /// </summary>
        public event FoldersEvents_FolderChangeEventHandler FolderChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                FoldersEvents_SinkHelper item = new FoldersEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        FoldersEvents_SinkHelper helper = (FoldersEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_FolderChangeDelegate != null) && helper.m_FolderChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as FolderAdd, with the handler kept in the FolderRemove slot of its own
        /// helper.
        /// </summary>
        public event FoldersEvents_FolderRemoveEventHandler FolderRemove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                FoldersEvents_SinkHelper item = new FoldersEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_FolderRemoveDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        FoldersEvents_SinkHelper helper = (FoldersEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_FolderRemoveDelegate != null) && helper.m_FolderRemoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
        }

        private void Init()
        {
            UCOMIConnectionPoint point = null;
            // Guid(byte[]) needs exactly 16 bytes; this array identifies the event interface whose
            // connection point is requested.
            byte[] b = new byte[] { 0x76, 0x30, 6, 0, 0, 0, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 70 };
            Guid guid = new
                Guid(b);
            // FindConnectionPoint hands back the connection point through the out parameter; it is
            // then kept for Advise and Unadvise.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (UCOMIConnectionPoint)point;
            // A new list is made on every Init because removing the last handler sets the list to
            // null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            this.Cleanup();
            // Finalization is suppressed only after Cleanup has run.
            GC.SuppressFinalize(this);
        }
    }
}
