/*
 * Ten event providers share one teardown body under four names: five call it Finalize, one
 * Cleanup, three ReleaseSinkHelpers, and NavigationGroupsEvents_12_EventProvider runs it as a C#
 * destructor. Only the sink-helper type in the loop differs between them. Each version works under
 * the provider's own lock and treats a null m_ConnectionPoint as nothing left to do, and because
 * it leaves both fields null, a second call returns without touching anything.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    // The cleanup that Dispose runs: every sink still listed is unadvised and the connection point
    // is released, so a later add starts again through Init.
    internal sealed partial class ExplorerEvents_EventProvider
    {
        /// <summary>
        /// Being private and non-virtual, this Finalize does not override Object.Finalize, so the
        /// garbage collector does not call it; it runs only when called by name.
        /// </summary>
        private void Finalize()
        {
            // Locking the provider instance means any other code that also locks it cannot change
            // the sink list while this loop walks it.
            lock (this)
            {
                // Null means there is no connection point to clean up, including after this
                // cleanup has already run, so a repeat call does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Each helper's cookie is the key Unadvise needs for that connection, and
                    // every one is unadvised before the release below, after which the connection
                    // point could no longer be called.
                    foreach (ExplorerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // ReleaseComObject decrements the wrapper's reference count, and the wrapper
                    // must not be used afterwards, which is why the next line nulls the field.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Clearing the list together with the connection point keeps the two fields in
                    // step, both null at once.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class MAPIFolderEvents_12_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (MAPIFolderEvents_12_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class InspectorEvents_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (InspectorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class OlkSenderPhotoEvents_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (OlkSenderPhotoEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class OlkListBoxEvents_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (OlkListBoxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class FoldersEvents_EventProvider
    {
        /// <summary>
        /// The same steps as ExplorerEvents_EventProvider.Finalize, under the name Cleanup, for
        /// FoldersEvents sink helpers.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (FoldersEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class NameSpaceEvents_EventProvider
    {
        /// <summary>
        /// The same steps again under the name ReleaseSinkHelpers, shared with
        /// FormRegionEvents_EventProvider and OlkLabelEvents_EventProvider.
        /// </summary>
        private void ReleaseSinkHelpers()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (NameSpaceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class FormRegionEvents_EventProvider
    {
        private void ReleaseSinkHelpers()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (FormRegionEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class OlkLabelEvents_EventProvider
    {
        private void ReleaseSinkHelpers()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (OlkLabelEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class NavigationGroupsEvents_12_EventProvider
    {
        /// <summary>
        /// A true destructor: the garbage collector runs it when it finalizes the provider, on its
        /// finalizer thread, with no caller of its own.
        /// </summary>
        ~NavigationGroupsEvents_12_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (NavigationGroupsEvents_12_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
