/*
 * Connects COM connection-point events raised by Outlook objects to .NET delegates. The delegate
 * types fix each event's handler signature. The two sink-helper classes implement the event
 * interfaces and forward each incoming call to the matching delegate field, if that field is set.
 * NavigationGroupsEvents_12_EventProvider handles subscription: on the first add it gets the
 * connection point from the container it was built with, and for every added handler it creates a
 * sink, Advises it and keeps the sink with its cookie. Removing a handler Unadvises its sink, and
 * removing the only remaining one releases the connection point, so a later add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// In every handler that takes ref bool Cancel, the sink passes its own Cancel argument by
    /// reference, so a value the handler assigns is what the sink's caller sees after the call
    /// returns.
    /// </summary>
    public delegate void ItemEvents_10_BeforeAutoSaveEventHandler(ref bool Cancel);
    /// <summary>
    /// Parameterless events such as Unload and Read carry no data; the handler learns only that the
    /// event occurred.
    /// </summary>
    public delegate void ItemEvents_10_UnloadEventHandler();
    public delegate void ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler(Attachment Attachment, ref bool Cancel);
    public delegate void ItemEvents_10_BeforeAttachmentReadEventHandler(Attachment Attachment, ref bool Cancel);
    public delegate void ItemEvents_10_BeforeAttachmentPreviewEventHandler(Attachment Attachment, ref bool Cancel);
    public delegate void ItemEvents_10_BeforeAttachmentAddEventHandler(Attachment Attachment, ref bool Cancel);
    public delegate void ItemEvents_10_AttachmentRemoveEventHandler(Attachment Attachment);
    /// <summary>
    /// The deleted item arrives as a plain object, so a handler must cast it to the item type it
    /// expects.
    /// </summary>
    public delegate void ItemEvents_10_BeforeDeleteEventHandler(object Item, ref bool Cancel);
    public delegate void ItemEvents_10_BeforeAttachmentSaveEventHandler(Attachment Attachment, ref bool Cancel);
    public delegate void ItemEvents_10_AttachmentReadEventHandler(Attachment Attachment);
    public delegate void ItemEvents_10_AttachmentAddEventHandler(Attachment Attachment);
    public delegate void ItemEvents_10_BeforeCheckNamesEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_WriteEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_SendEventHandler(ref bool Cancel);
    /// <summary>
    /// Response is passed through untyped, exactly as the sink receives it.
    /// </summary>
    public delegate void ItemEvents_10_ReplyAllEventHandler(object Response, ref bool Cancel);
    public delegate void ItemEvents_10_ReplyEventHandler(object Response, ref bool Cancel);
    public delegate void ItemEvents_10_ReadEventHandler();
    /// <summary>
    /// Only the property name is supplied; a handler that needs the new value must read it from the
    /// item itself.
    /// </summary>
    public delegate void ItemEvents_10_PropertyChangeEventHandler(string name);
    public delegate void ItemEvents_10_CloseEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_ForwardEventHandler(object Forward, ref bool Cancel);
    public delegate void ItemEvents_10_CustomPropertyChangeEventHandler(string name);
    /// <summary>
    /// CustomAction passes both the action and the response as objects, ahead of the Cancel flag.
    /// </summary>
    public delegate void ItemEvents_10_CustomActionEventHandler(object Action, object Response, ref bool Cancel);
    public delegate void ItemEvents_10_OpenEventHandler(ref bool Cancel);
    /// <summary>
    /// The selected or added folder is handed over as the host's own object; a removal passes none.
    /// </summary>
    public delegate void NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler();
    public delegate void NavigationGroupsEvents_12_NavigationFolderAddEventHandler(Microsoft.Office.Interop.Outlook.NavigationFolder NavigationFolder);
    public delegate void NavigationGroupsEvents_12_SelectedChangeEventHandler(Microsoft.Office.Interop.Outlook.NavigationFolder NavigationFolder);

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class NavigationGroupsEvents_12_SinkHelper : NavigationGroupsEvents_12
    {
        /// <summary>
        /// Cookie that Advise returned when the provider connected this sink; the provider later
        /// hands it to Unadvise, so it must not change while the sink is connected.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The provider's add methods set just one of these three fields on each instance, so every
        /// sink serves a single handler and the other two stay null.
        /// </summary>
        public NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler m_NavigationFolderRemoveDelegate;
        public NavigationGroupsEvents_12_NavigationFolderAddEventHandler m_NavigationFolderAddDelegate;
        public NavigationGroupsEvents_12_SelectedChangeEventHandler m_SelectedChangeDelegate;

        /// <summary>
        /// The connection point calls this on every advised sink, and any sink whose SelectedChange
        /// delegate is null ignores it. Example: after two NavigationFolderAdd adds and one
        /// SelectedChange add, three sinks are advised; a selection change reaches all three, but
        /// only one forwards it.
        /// </summary>
        public void SelectedChange(Microsoft.Office.Interop.Outlook.NavigationFolder NavigationFolder)
        {
            if (m_SelectedChangeDelegate != null)
                m_SelectedChangeDelegate(NavigationFolder);
        }

        /// <summary>
        /// Forwards the added folder unchanged when a NavigationFolderAdd handler is set on this
        /// sink.
        /// </summary>
        public void NavigationFolderAdd(Microsoft.Office.Interop.Outlook.NavigationFolder NavigationFolder)
        {
            if (m_NavigationFolderAddDelegate != null)
                m_NavigationFolderAddDelegate(NavigationFolder);
        }

        /// <summary>
        /// No folder is passed on removal, so the handler receives nothing to inspect.
        /// </summary>
        public void NavigationFolderRemove()
        {
            if (m_NavigationFolderRemoveDelegate != null)
                m_NavigationFolderRemoveDelegate();
        }
    }

    /// <summary>
    /// Uses the same forwarding pattern for the item event interface, with twenty-three delegate
    /// fields, one for each event method. The constructor is internal, so only code in this
    /// assembly can create instances.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ItemEvents_10_SinkHelper : ItemEvents_10
    {
        /// <summary>
        /// Holds the Advise cookie for this sink once a caller connects it; it stays 0 until then.
        /// </summary>
        public int m_dwCookie;

        public ItemEvents_10_BeforeAutoSaveEventHandler m_BeforeAutoSaveDelegate;
        public ItemEvents_10_UnloadEventHandler m_UnloadDelegate;
        public ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler m_BeforeAttachmentWriteToTempFileDelegate;
        public ItemEvents_10_BeforeAttachmentReadEventHandler m_BeforeAttachmentReadDelegate;
        public ItemEvents_10_BeforeAttachmentPreviewEventHandler m_BeforeAttachmentPreviewDelegate;
        public ItemEvents_10_BeforeAttachmentAddEventHandler m_BeforeAttachmentAddDelegate;
        public ItemEvents_10_AttachmentRemoveEventHandler m_AttachmentRemoveDelegate;
        public ItemEvents_10_BeforeDeleteEventHandler m_BeforeDeleteDelegate;
        public ItemEvents_10_BeforeAttachmentSaveEventHandler m_BeforeAttachmentSaveDelegate;
        public ItemEvents_10_AttachmentReadEventHandler m_AttachmentReadDelegate;
        public ItemEvents_10_AttachmentAddEventHandler m_AttachmentAddDelegate;
        public ItemEvents_10_BeforeCheckNamesEventHandler m_BeforeCheckNamesDelegate;
        public ItemEvents_10_WriteEventHandler m_WriteDelegate;
        public ItemEvents_10_SendEventHandler m_SendDelegate;
        public ItemEvents_10_ReplyAllEventHandler m_ReplyAllDelegate;
        public ItemEvents_10_ReplyEventHandler m_ReplyDelegate;
        public ItemEvents_10_ReadEventHandler m_ReadDelegate;
        public ItemEvents_10_PropertyChangeEventHandler m_PropertyChangeDelegate;
        public ItemEvents_10_CloseEventHandler m_CloseDelegate;
        public ItemEvents_10_ForwardEventHandler m_ForwardDelegate;
        public ItemEvents_10_CustomPropertyChangeEventHandler m_CustomPropertyChangeDelegate;
        public ItemEvents_10_CustomActionEventHandler m_CustomActionDelegate;
        public ItemEvents_10_OpenEventHandler m_OpenDelegate;

        /// <summary>
        /// When no delegate is set, Cancel is returned exactly as it arrived, so the caller's
        /// default decision stands.
        /// </summary>
        public void BeforeAutoSave(ref bool Cancel)
        {
            if (m_BeforeAutoSaveDelegate != null)
                m_BeforeAutoSaveDelegate(ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Forwards only when a handler is set; otherwise the notification is dropped.
        /// </summary>
        public void Unload()
        {
            if (m_UnloadDelegate != null)
                m_UnloadDelegate();
            else
                return;
        }

        /// <summary>
        /// Each Before-attachment method passes the Attachment together with Cancel by reference,
        /// so a handler can inspect the attachment and set Cancel to veto the step.
        /// </summary>
        public void BeforeAttachmentWriteToTempFile(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
        {
            if (m_BeforeAttachmentWriteToTempFileDelegate != null)
                m_BeforeAttachmentWriteToTempFileDelegate(Attachment, ref Cancel);
            else
                return;
        }

        public void BeforeAttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
        {
            if (m_BeforeAttachmentReadDelegate != null)
                m_BeforeAttachmentReadDelegate(Attachment, ref Cancel);
            else
                return;
        }

        public void BeforeAttachmentPreview(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
        {
            if (m_BeforeAttachmentPreviewDelegate != null)
                m_BeforeAttachmentPreviewDelegate(Attachment, ref Cancel);
            else
                return;
        }

        public void BeforeAttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
        {
            if (m_BeforeAttachmentAddDelegate != null)
                m_BeforeAttachmentAddDelegate(Attachment, ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Attachment notifications without Cancel (AttachmentRemove, AttachmentRead,
        /// AttachmentAdd) report a completed step, and handlers cannot veto it.
        /// </summary>
        public void AttachmentRemove(Microsoft.Office.Interop.Outlook.Attachment Attachment)
        {
            if (m_AttachmentRemoveDelegate != null)
                m_AttachmentRemoveDelegate(Attachment);
            else
                return;
        }

        /// <summary>
        /// Forwards the item object together with the Cancel reference.
        /// </summary>
        public void BeforeDelete(object Item, ref bool Cancel)
        {
            if (m_BeforeDeleteDelegate != null)
                m_BeforeDeleteDelegate(Item, ref Cancel);
            else
                return;
        }

        public void BeforeAttachmentSave(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
        {
            if (m_BeforeAttachmentSaveDelegate != null)
                m_BeforeAttachmentSaveDelegate(Attachment, ref Cancel);
            else
                return;
        }

        public void AttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment)
        {
            if (m_AttachmentReadDelegate != null)
                m_AttachmentReadDelegate(Attachment);
            else
                return;
        }

        public void AttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment)
        {
            if (m_AttachmentAddDelegate != null)
                m_AttachmentAddDelegate(Attachment);
            else
                return;
        }

        public void BeforeCheckNames(ref bool Cancel)
        {
            if (m_BeforeCheckNamesDelegate != null)
                m_BeforeCheckNamesDelegate(ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Write, Send, Close and Open all follow the Cancel-only form: the handler's assignment to
        /// Cancel flows back to the caller.
        /// </summary>
        public void Write(ref bool Cancel)
        {
            if (m_WriteDelegate != null)
                m_WriteDelegate(ref Cancel);
            else
                return;
        }

        public void Send(ref bool Cancel)
        {
            if (m_SendDelegate != null)
                m_SendDelegate(ref Cancel);
            else
                return;
        }

        /// <summary>
        /// ReplyAll, Reply and Forward pass the response object ahead of Cancel, in the same order
        /// the delegate declares.
        /// </summary>
        public void ReplyAll(object Response, ref bool Cancel)
        {
            if (m_ReplyAllDelegate != null)
                m_ReplyAllDelegate(Response, ref Cancel);
            else
                return;
        }

        public void Reply(object Response, ref bool Cancel)
        {
            if (m_ReplyDelegate != null)
                m_ReplyDelegate(Response, ref Cancel);
            else
                return;
        }

        public void Read()
        {
            if (m_ReadDelegate != null)
                m_ReadDelegate();
            else
                return;
        }

        /// <summary>
        /// Forwards just the property name string, as received.
        /// </summary>
        public void PropertyChange(string name)
        {
            if (m_PropertyChangeDelegate != null)
                m_PropertyChangeDelegate(name);
            else
                return;
        }

        public void Close(ref bool Cancel)
        {
            if (m_CloseDelegate != null)
                m_CloseDelegate(ref Cancel);
            else
                return;
        }

        public void Forward(object Forward, ref bool Cancel)
        {
            if (m_ForwardDelegate != null)
                m_ForwardDelegate(Forward, ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Forwards just the custom property name, like PropertyChange.
        /// </summary>
        public void CustomPropertyChange(string name)
        {
            if (m_CustomPropertyChangeDelegate != null)
                m_CustomPropertyChangeDelegate(name);
            else
                return;
        }

        /// <summary>
        /// Forwards all three arguments in order, so a handler can set Cancel after looking at
        /// Action and Response.
        /// </summary>
        public void CustomAction(object Action, object Response, ref bool Cancel)
        {
            if (m_CustomActionDelegate != null)
                m_CustomActionDelegate(Action, Response, ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Forwards Cancel by reference to the Open handler when one is set.
        /// </summary>
        public void Open(ref bool Cancel)
        {
            if (m_OpenDelegate != null)
                m_OpenDelegate(ref Cancel);
            else
                return;
        }

        /// <summary>
        /// Assigns each field its default value explicitly. These match what the runtime would
        /// assign anyway, so a new sink starts with no handlers and cookie 0.
        /// </summary>
        internal ItemEvents_10_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeAutoSaveDelegate = null;
            m_UnloadDelegate = null;
            m_BeforeAttachmentWriteToTempFileDelegate = null;
            m_BeforeAttachmentReadDelegate = null;
            m_BeforeAttachmentPreviewDelegate = null;
            m_BeforeAttachmentAddDelegate = null;
            m_AttachmentRemoveDelegate = null;
            m_BeforeDeleteDelegate = null;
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

    internal sealed partial class NavigationGroupsEvents_12_EventProvider : NavigationGroupsEvents_12_Event, IDisposable
    {
        /// <summary>
        /// Supplied by the constructor and queried only in Init to locate the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks that are currently advised. It is null before the first add and again after the
        /// last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means the provider is not connected; the add methods test it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the interface identified by tmpIID and
        /// starts an empty sink list. It runs only when m_ConnectionPoint is null, which is on the
        /// first add and on the first add after a removal released the point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(0x000630F4, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x046);
            // The connection point comes back through the out parameter and is stored only after
            // the call returns.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call creates and advises a new sink, even for a handler that was already added.
        /// Adding the same delegate twice therefore makes two connections, and the handler runs
        /// twice for each event.
        /// </summary>
        public void add_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler)
        {
            // Locking the provider instance makes the lazy Init, the Advise and the list update
            // one step with respect to other add and remove calls.
            lock (this)
            {
                // Init must run before Advise, because both the connection point and the list are
                // null until then.
                if (m_ConnectionPoint == null) Init();
                NavigationGroupsEvents_12_SinkHelper sinkHelper = new NavigationGroupsEvents_12_SinkHelper();
                int cookie;
                // Advise connects the sink and returns the cookie, which has to be kept because
                // Unadvise needs it to disconnect this exact sink.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NavigationFolderRemoveDelegate = eventHandler;
                // Keeping the sink in the list both holds a reference to it and lets the remove
                // methods find it and its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the first sink whose NavigationFolderRemove delegate equals the handler, removes
        /// and unadvises it, then stops, so a handler added twice needs two removals. An unknown
        /// handler, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler)
        {
            lock (this)
            {
                // A null list means nothing is connected; count then becomes 0 and the loop does
                // not run.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    NavigationGroupsEvents_12_SinkHelper sinkHelper = (NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks added for the other two events have null in this field, so they never
                    // match here, even if the same handler was added to them. Delegate Equals
                    // compares target and method.
                    if (sinkHelper.m_NavigationFolderRemoveDelegate != null && sinkHelper.m_NavigationFolderRemoveDelegate.Equals(eventHandler))
                    {
                        // Removing an item shifts the later indices, which does no harm because
                        // the loop breaks right after this match.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so 1 means the list is now empty. In
                        // that case the connection point is released and both fields are set to
                        // null, which makes the next add call Init again. With count 3, removing
                        // one sink leaves 2 and the point stays connected.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as add_NavigationFolderRemove, except the handler goes into the
        /// NavigationFolderAdd slot of the new sink.
        /// </summary>
        public void add_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                NavigationGroupsEvents_12_SinkHelper sinkHelper = new NavigationGroupsEvents_12_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NavigationFolderAddDelegate = eventHandler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_NavigationFolderRemove, comparing only the
        /// NavigationFolderAdd slot.
        /// </summary>
        public void remove_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler)
        {
            lock (this)
            {
                // Zero when nothing has been added or everything was already removed.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    NavigationGroupsEvents_12_SinkHelper sinkHelper = (NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_NavigationFolderAddDelegate != null && sinkHelper.m_NavigationFolderAddDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence again, except the handler goes into the SelectedChange slot.
        /// </summary>
        public void add_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                NavigationGroupsEvents_12_SinkHelper sinkHelper = new NavigationGroupsEvents_12_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SelectedChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same matching and teardown, comparing only the SelectedChange slot.
        /// </summary>
        public void remove_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler)
        {
            lock (this)
            {
                // A null list gives count 0, so the call returns without touching
                // m_ConnectionPoint.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    NavigationGroupsEvents_12_SinkHelper sinkHelper = (NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_SelectedChangeDelegate != null && sinkHelper.m_SelectedChangeDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores only the container, cast to the connection-point container interface; nothing is
        /// connected until the first handler is added. An object that does not support that
        /// interface makes the cast throw here.
        /// </summary>
        public NavigationGroupsEvents_12_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)ConnectionPointContainer;
        }

        /// <summary>
        /// Uses reflection to look up the non-public instance method named Finalize, invokes it
        /// directly, and then tells the garbage collector not to finalize this instance, so that
        /// cleanup runs once at the caller's chosen time instead of again during collection.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
