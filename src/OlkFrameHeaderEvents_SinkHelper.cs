/*
 * Holds the connection cookie that the event provider passes to Unadvise during teardown; it
 * starts at zero.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkFrameHeaderEvents_SinkHelper : OlkFrameHeaderEvents
    {
        public int m_dwCookie;

        internal OlkFrameHeaderEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
