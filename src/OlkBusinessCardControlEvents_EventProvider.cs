/*
 * Connects .NET handlers for the business-card control's MouseUp, MouseMove, MouseDown,
 * DoubleClick and Click events to a COM connection point. The constructor only stores the
 * connection point container. The first add_ call runs Init, which looks up the connection point
 * and starts the sink list. Each add_ builds a fresh OlkBusinessCardControlEvents_SinkHelper that
 * carries just that one delegate, advises it and keeps it with its cookie. Each remove_ finds the
 * first matching sink and unadvises it; if that was the last sink, it also releases the connection
 * point so a later add starts over.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;


    // Event provider class for source interface OlkBusinessCardControlEvents.


    internal sealed class OlkBusinessCardControlEvents_EventProvider : Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the object it receives; Init asks it for the connection
        /// point each time m_ConnectionPoint is null.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per successful add_ call, in add order. It is null before the first add
        /// and again after the last sink is removed or teardown runs, which is why every remove_
        /// treats null as an empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Acts as the initialized flag: null means Init must run before the next Advise. Every
        /// path that nulls it also nulls m_aEventSinkHelpers.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID built
        /// below, then starts a fresh empty sink list. Called only from the add_ methods, under the
        /// lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            Guid _GUID = new Guid(new byte[] {
                    238,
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
            // If this call throws, m_ConnectionPoint stays null and the add_ that called Init
            // fails without advising anything.
            m_ConnectionPointContainer.FindConnectionPoint(ref _GUID, out pCP);
            m_ConnectionPoint = ((UCOMIConnectionPoint)(pCP));
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each registration gets its own sink and its own Advise cookie, so adding the same
        /// handler twice gives two sinks and two callbacks per event. The sink is added to the list
        /// only after Advise returns, so an Advise that throws leaves the list unchanged.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseUpEventHandler param0) {
            // Monitor.Enter/Exit on this, paired in try/finally, serializes this add against the
            // other add_/remove_ methods and the teardown in Finalize, which locks the same
            // object.
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    // Lazy setup runs on the first add and again after the last handler was
                    // removed, because remove_ then nulls both the connection point and the list.
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oNewSink = new Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper();
                int cookie = 0;
                // After this call the event source holds oNewSink; the returned cookie is the only
                // handle remove_ and Dispose have to detach it again.
                this.m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_MouseUpDelegate = param0;
                this.m_aEventSinkHelpers.Add(oNewSink);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose delegate equals param0; an unmatched handler changes
        /// nothing. If m_aEventSinkHelpers is null (no add yet, or all removed), count is 0 and
        /// nothing is removed.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseUpEventHandler param0) {
            Monitor.Enter(this);
            try {
                // count is read once before the loop, and the loop exits at the first match, so
                // RemoveAt never shifts an element the loop still has to visit.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index < count)) {
                    do {
                        Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink = ((Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks created by the other add_ methods leave this delegate null and are
                        // skipped. Delegate equality compares target and method, so a newly built
                        // delegate for the same method on the same object matches too.
                        if (((oTempSink.m_MouseUpDelegate != null) 
                                    && oTempSink.m_MouseUpDelegate.Equals(param0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                            // count is the size before RemoveAt. With 2 sinks, removing one gives
                            // 1 < 2, so the connection point stays open for the remaining sink.
                            // With 1 sink the list is now empty, and the code falls through to the
                            // release.
                            if ((1 < count)) {
                                break;
                            }
                            // Releases the wrapper's reference to the connection point and nulls
                            // both fields, returning the provider to its pre-Init state so the
                            // next add_ calls Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_MouseUp; the only delegate this method sets on the new sink is
        /// m_MouseMoveDelegate.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseMoveEventHandler param0) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oNewSink = new Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_MouseMoveDelegate = param0;
                this.m_aEventSinkHelpers.Add(oNewSink);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search, unadvise and release-on-last steps as remove_MouseUp, matching on
        /// m_MouseMoveDelegate.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseMoveEventHandler param0) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index < count)) {
                    do {
                        Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink = ((Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((oTempSink.m_MouseMoveDelegate != null) 
                                    && oTempSink.m_MouseMoveDelegate.Equals(param0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_MouseUp; the only delegate this method sets on the new sink is
        /// m_MouseDownDelegate.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseDownEventHandler param0) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oNewSink = new Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_MouseDownDelegate = param0;
                this.m_aEventSinkHelpers.Add(oNewSink);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search, unadvise and release-on-last steps as remove_MouseUp, matching on
        /// m_MouseDownDelegate. The release check counts sinks of every event, so the connection
        /// point stays open while any handler remains.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_MouseDownEventHandler param0) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index < count)) {
                    do {
                        Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink = ((Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((oTempSink.m_MouseDownDelegate != null) 
                                    && oTempSink.m_MouseDownDelegate.Equals(param0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_MouseUp; the only delegate this method sets on the new sink is
        /// m_DoubleClickDelegate.
        /// </summary>
        public void add_DoubleClick(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_DoubleClickEventHandler param0) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oNewSink = new Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_DoubleClickDelegate = param0;
                this.m_aEventSinkHelpers.Add(oNewSink);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_MouseUp, matching on m_DoubleClickDelegate; an unmatched handler
        /// leaves list and connection point untouched.
        /// </summary>
        public void remove_DoubleClick(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_DoubleClickEventHandler param0) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index < count)) {
                    do {
                        Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink = ((Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((oTempSink.m_DoubleClickDelegate != null) 
                                    && oTempSink.m_DoubleClickDelegate.Equals(param0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_MouseUp; the only delegate this method sets on the new sink is
        /// m_ClickDelegate.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_ClickEventHandler param0) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oNewSink = new Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_ClickDelegate = param0;
                this.m_aEventSinkHelpers.Add(oNewSink);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_MouseUp, matching on m_ClickDelegate; only the first equal
        /// delegate's sink is unadvised and removed.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_ClickEventHandler param0) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index < count)) {
                    do {
                        Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink = ((Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((oTempSink.m_ClickDelegate != null) 
                                    && oTempSink.m_ClickDelegate.Equals(param0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast runs here, so an object that is not a UCOMIConnectionPointContainer throws
        /// InvalidCastException in the constructor rather than at the first add.
        /// </summary>
        public OlkBusinessCardControlEvents_EventProvider(object pCPC) {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(pCPC));
        }
        
        /// <summary>
        /// Teardown runs under the same lock as the add_/remove_ methods. It unadvises every
        /// remaining sink by its cookie, then releases the connection point and nulls both fields.
        /// When no handler is registered, the connection point is null and nothing happens, so a
        /// second call does nothing.
        /// </summary>
        private void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null here because every path that nulls m_ConnectionPoint
                    // also nulls the list, and Init sets both.
                    foreach (Microsoft.Office.Interop.Outlook.OlkBusinessCardControlEvents_SinkHelper oTempSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(oTempSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// Detaches all remaining sinks now, then tells the garbage collector not to run
        /// finalization for this object afterward.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
