// Stands in for the native component: the connection points and event sources of its panels.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace PriraRexServer
{
    /// <summary>
    /// A native IConnectionPoint: it keeps the advised sinks by cookie, in the order they were
    /// advised, and refuses an unknown cookie.
    /// </summary>
    internal sealed class ConnectionPoint : NativeObject
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int OutPointerFn(IntPtr self, IntPtr result);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AdviseFn(IntPtr self, IntPtr pUnkSink, out int pdwCookie);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnadviseFn(IntPtr self, int dwCookie);

        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");
        private static readonly IntPtr vtable = Vtable(
            (OutPointerFn)NotImplemented, (OutPointerFn)NotImplemented, (AdviseFn)Advise, (UnadviseFn)Unadvise, (OutPointerFn)NotImplemented);

        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public ConnectionPoint() : base(IID_IConnectionPoint, vtable)
        {
        }

        /// <summary>The advised sinks, in the order they were advised.</summary>
        public object[] Sinks
        {
            get { lock (sinks) return sinks.Values.ToArray(); }
        }

        /// <summary>GetConnectionInterface, GetConnectionPointContainer and EnumConnections.</summary>
        private static int NotImplemented(IntPtr self, IntPtr result) => E_NOTIMPL;

        private static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            ConnectionPoint point = From<ConnectionPoint>(self);
            lock (point.sinks)
            {
                pdwCookie = ++point.lastCookie;
                point.sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            }
            return 0;
        }

        private static int Unadvise(IntPtr self, int dwCookie)
        {
            ConnectionPoint point = From<ConnectionPoint>(self);
            lock (point.sinks) return point.sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION;
        }
    }

    /// <summary>
    /// The server's side of IConnectionPointContainer: the same Guid and members, handing out the
    /// native connection point itself, so that only the caller wraps it.
    /// </summary>
    [ComVisible(true)]
    [Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainerServer
    {
        void EnumConnectionPoints(out IntPtr ppEnum);

        void FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
    }

    /// <summary>
    /// A panel that raises events: it hands out the connection point for its event interface and
    /// refuses any other interface id.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class EventSource : IConnectionPointContainerServer
    {
        private readonly Guid eventInterface;
        private readonly ConnectionPoint point = new ConnectionPoint();

        protected EventSource(Type eventInterface)
        {
            this.eventInterface = eventInterface.GUID;
        }

        /// <summary>How often the connection point was looked up.</summary>
        public int Lookups { get; private set; }

        /// <summary>References held on the connection point, the event source's own among them.</summary>
        public int ConnectionPointReferences => point.References;

        public void EnumConnectionPoints(out IntPtr ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
        {
            if (riid != eventInterface)
                throw new COMException("No connection point for " + riid + ".", ConnectionPoint.CONNECT_E_NOCONNECTION);
            Lookups++;
            Marshal.AddRef(point.Pointer);
            ppCP = point.Pointer;
        }

        /// <summary>Calls every advised sink through the event interface, in the order they were advised.</summary>
        protected void Raise<T>(Action<T> call)
        {
            foreach (T sink in point.Sinks)
                call(sink);
        }
    }
}
