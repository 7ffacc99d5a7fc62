// Stand-in for the COM host, which is not on these machines; no part of the library.
// A Host object sources the event interfaces it is given through real COM connection points,
// raises events on the advised sinks as the host does through IDispatch, and does the runtime's
// step of handing out the event provider that an X_Event interface names.
namespace HostStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    public sealed class Host : UCOMIConnectionPointContainer, ComTypes.IConnectionPointContainer
    {
        const int S_OK = 0;
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

        // IUnknown and IConnectionPoint, slot by slot; a connection point's native object is one
        // pointer to this table, found again through Points.
        delegate int QueryInterfaceFn(IntPtr self, ref Guid riid, out IntPtr ppv);
        delegate int RefCountFn(IntPtr self);
        delegate int GetConnectionInterfaceFn(IntPtr self, out Guid iid);
        delegate int NotImplementedFn(IntPtr self, out IntPtr result);
        delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseFn(IntPtr self, int cookie);
        static readonly Delegate[] Slots =
        {
            new QueryInterfaceFn(QueryInterface), new RefCountFn(AddRef), new RefCountFn(Release),
            new GetConnectionInterfaceFn(GetConnectionInterface), new NotImplementedFn(NotImplemented),
            new AdviseFn(Advise), new UnadviseFn(Unadvise), new NotImplementedFn(NotImplemented)
        };
        static readonly IntPtr VTable = MakeVTable();
        static readonly Dictionary<IntPtr, Point> Points = new Dictionary<IntPtr, Point>();
        // Mono finalizes a wrapper of a native object in no set order with the object that holds
        // it; the wrappers handed out stay reachable here, so a provider's destructor can Unadvise.
        static readonly List<object> HandedOut = new List<object>();

        sealed class Point
        {
            public Guid Iid;
            public IntPtr Native;
            public int References;
            public int LastCookie;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        }

        readonly Dictionary<Guid, Point> sourced = new Dictionary<Guid, Point>();

        public Host(params Type[] eventInterfaces)
        {
            foreach (Type eventInterface in eventInterfaces)
            {
                Point point = new Point { Iid = eventInterface.GUID, Native = Marshal.AllocHGlobal(IntPtr.Size) };
                Marshal.WriteIntPtr(point.Native, VTable);
                lock (Points)
                    Points[point.Native] = point;
                sourced[point.Iid] = point;
            }
        }

        /// <summary>
        /// The runtime's step for a COM object: creates, non-publicly and with that object, the
        /// provider that T's ComEventInterface attribute names, and returns it as T.
        /// </summary>
        public static T Events<T>(object comObject) where T : class
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }

        /// <summary>
        /// Calls the method with that DispId on every sink advised now and returns the arguments,
        /// so that by-ref values set by handlers are seen.
        /// </summary>
        public object[] Raise(Type eventInterface, int dispId, params object[] args)
        {
            MethodInfo method = null;
            foreach (MethodInfo candidate in eventInterface.GetMethods())
            {
                DispIdAttribute id = (DispIdAttribute)Attribute.GetCustomAttribute(candidate, typeof(DispIdAttribute));
                if (id != null && id.Value == dispId)
                    method = candidate;
            }
            if (method == null)
                throw new ArgumentException("no method with DispId " + dispId + " on " + eventInterface.Name);
            List<object> sinks;
            lock (Points)
                sinks = new List<object>(sourced[eventInterface.GUID].Sinks.Values);
            foreach (object sink in sinks)
                method.Invoke(sink, args);
            return args;
        }

        public int SinkCount(Type eventInterface)
        {
            lock (Points)
                return sourced[eventInterface.GUID].Sinks.Count;
        }

        /// <summary>True while anything still holds a reference to the connection point.</summary>
        public bool IsReferenced(Type eventInterface)
        {
            lock (Points)
                return sourced[eventInterface.GUID].References > 0;
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = (UCOMIConnectionPoint)Find(riid);
        }

        public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            ppCP = (ComTypes.IConnectionPoint)Find(riid);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        object Find(Guid riid)
        {
            Point point;
            if (!sourced.TryGetValue(riid, out point))
                throw new COMException("The host does not source " + riid, CONNECT_E_NOCONNECTION);
            object connectionPoint = Marshal.GetObjectForIUnknown(point.Native);
            lock (Points)
                HandedOut.Add(connectionPoint);
            return connectionPoint;
        }

        static IntPtr MakeVTable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * Slots.Length);
            for (int i = 0; i < Slots.Length; i++)
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Slots[i]));
            return table;
        }

        static Point PointOf(IntPtr self)
        {
            lock (Points)
                return Points[self];
        }

        static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (riid != IID_IUnknown && riid != IID_IConnectionPoint)
                return E_NOINTERFACE;
            ppv = self;
            AddRef(self);
            return S_OK;
        }

        static int AddRef(IntPtr self)
        {
            lock (Points)
                return ++Points[self].References;
        }

        static int Release(IntPtr self)
        {
            lock (Points)
                return --Points[self].References;
        }

        static int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = PointOf(self).Iid;
            return S_OK;
        }

        static int NotImplemented(IntPtr self, out IntPtr result)
        {
            result = IntPtr.Zero;
            return E_NOTIMPL;
        }

        static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            Point point = PointOf(self);
            Guid iid = point.Iid;
            IntPtr eventInterface;
            cookie = 0;
            if (Marshal.QueryInterface(sink, ref iid, out eventInterface) != S_OK)
                return CONNECT_E_CANNOTCONNECT;
            Marshal.Release(eventInterface);
            lock (Points)
            {
                cookie = ++point.LastCookie;
                point.Sinks[cookie] = Marshal.GetObjectForIUnknown(sink);
            }
            return S_OK;
        }

        static int Unadvise(IntPtr self, int cookie)
        {
            lock (Points)
                return Points[self].Sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
