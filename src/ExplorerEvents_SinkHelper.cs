/*
 * Receives Explorer event calls through the ExplorerEvents interface and forwards each one to the
 * single delegate field stored for it. Each method checks its field for null, so a call with no
 * delegate attached does nothing and raises no exception. Two methods carry a Cancel flag by
 * reference, so a handler's change reaches the caller.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so callers reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ExplorerEvents_SinkHelper : ExplorerEvents
    {
        /// <summary>
        /// These are public so the owner can set them directly after creating the sink. All start
        /// null, and any of them may stay null.
        /// </summary>
        public ExplorerEvents_ActivateEventHandler m_ActivateDelegate;
        public ExplorerEvents_FolderSwitchEventHandler m_FolderSwitchDelegate;
        public ExplorerEvents_BeforeFolderSwitchEventHandler m_BeforeFolderSwitchDelegate;
        public ExplorerEvents_ViewSwitchEventHandler m_ViewSwitchDelegate;
        public ExplorerEvents_BeforeViewSwitchEventHandler m_BeforeViewSwitchDelegate;
        public ExplorerEvents_DeactivateEventHandler m_DeactivateDelegate;
        public ExplorerEvents_SelectionChangeEventHandler m_SelectionChangeDelegate;
        public ExplorerEvents_CloseEventHandler m_CloseDelegate;
        /// <summary>
        /// Starts at 0; nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;

        public void Activate()
        {
            if (m_ActivateDelegate != null)
                m_ActivateDelegate();
        }

        public void FolderSwitch()
        {
            if (m_FolderSwitchDelegate != null)
                m_FolderSwitchDelegate();
        }

        /// <summary>
        /// Cancel is passed through by reference, so a value the handler writes is what the caller
        /// sees. With no handler, Cancel keeps the caller's value.
        /// </summary>
        public void BeforeFolderSwitch(object NewFolder, ref bool Cancel)
        {
            if (m_BeforeFolderSwitchDelegate != null)
                m_BeforeFolderSwitchDelegate(NewFolder, ref Cancel);
        }

        public void ViewSwitch()
        {
            if (m_ViewSwitchDelegate != null)
                m_ViewSwitchDelegate();
        }

        public void BeforeViewSwitch(object NewView, ref bool Cancel)
        {
            if (m_BeforeViewSwitchDelegate != null)
                m_BeforeViewSwitchDelegate(NewView, ref Cancel);
        }

        public void Deactivate()
        {
            if (m_DeactivateDelegate != null)
                m_DeactivateDelegate();
        }

        public void SelectionChange()
        {
            if (m_SelectionChangeDelegate != null)
                m_SelectionChangeDelegate();
        }

        public void Close()
        {
            if (m_CloseDelegate != null)
                m_CloseDelegate();
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal ExplorerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActivateDelegate = null;
            m_FolderSwitchDelegate = null;
            m_BeforeFolderSwitchDelegate = null;
            m_ViewSwitchDelegate = null;
            m_BeforeViewSwitchDelegate = null;
            m_DeactivateDelegate = null;
            m_SelectionChangeDelegate = null;
            m_CloseDelegate = null;
        }
    }
}
