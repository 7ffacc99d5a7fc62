/*
 * Forwards folder add, change and remove calls that arrive through FoldersEvents to the delegate
 * stored for each one. A call does nothing when its delegate is null. The MAPIFolder argument is
 * handed on as received; the remove call has none.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class FoldersEvents_SinkHelper : FoldersEvents
    {
        public FoldersEvents_FolderAddEventHandler m_FolderAddDelegate;
        public FoldersEvents_FolderChangeEventHandler m_FolderChangeDelegate;
        public FoldersEvents_FolderRemoveEventHandler m_FolderRemoveDelegate;
        public int m_dwCookie;

        public void FolderAdd(MAPIFolder Folder)
        {
            if (m_FolderAddDelegate != null)
                m_FolderAddDelegate(Folder);
        }

        public void FolderChange(MAPIFolder Folder)
        {
            if (m_FolderChangeDelegate != null)
                m_FolderChangeDelegate(Folder);
        }

        public void FolderRemove()
        {
            if (m_FolderRemoveDelegate != null)
                m_FolderRemoveDelegate();
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The cookie and every delegate
        /// start empty until the owner fills them.
        /// </summary>
        internal FoldersEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FolderAddDelegate = null;
            m_FolderChangeDelegate = null;
            m_FolderRemoveDelegate = null;
        }
    }
}
