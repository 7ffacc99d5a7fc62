/*
 * Connects to a COM object's event source: the constructor stores the object as a connection point
 * container, Init finds the connection point for a fixed interface id and starts an empty sink
 * list, and teardown unadvises every stored sink before releasing the point.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed class OlkFrameHeaderEvents_EventProvider : OlkFrameHeaderEvents_Event, IDisposable
    {
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run before any use of m_ConnectionPoint or m_aEventSinkHelpers, since the
        /// constructor sets neither.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp = null;
            Guid tmp2 = new Guid(0x00067353, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 0x46);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public OlkFrameHeaderEvents_EventProvider(Object param0)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)param0;
        }

        private void Finalize()
        {
            lock (this)
            {
                // A null point means teardown already ran or Init never did, so repeat Dispose
                // calls do nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (OlkFrameHeaderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }
}
