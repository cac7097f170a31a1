// Stands in for the native component: part of the replacement for its COM server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace PriraRexServer
{
    /// <summary>
    /// A COM object in unmanaged memory: one word pointing at a vtable of function pointers, which
    /// Mono wraps in a real RCW. A subclass gives the slots that follow IUnknown's three.
    /// </summary>
    internal abstract class NativeObject
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int RefCountFn(IntPtr self);

        internal const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private static readonly Dictionary<IntPtr, NativeObject> live = new Dictionary<IntPtr, NativeObject>();
        private static readonly List<Delegate> slots = new List<Delegate>();

        private readonly Guid iid;
        private int references = 1;

        /// <summary>The object's interface pointer; its first reference belongs to whoever takes it.</summary>
        public readonly IntPtr Pointer;

        protected NativeObject(Guid iid, IntPtr vtable)
        {
            this.iid = iid;
            Pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(Pointer, vtable);
            lock (live) live.Add(Pointer, this);
        }

        /// <summary>References held on the object, its owner's among them.</summary>
        public int References => references;

        /// <summary>
        /// Builds a vtable of IUnknown's slots followed by these. The delegates are kept for the
        /// life of the process, so their function pointers stay valid.
        /// </summary>
        protected static IntPtr Vtable(params Delegate[] interfaceSlots)
        {
            Delegate[] all = new Delegate[] { (QueryInterfaceFn)QueryInterface, (RefCountFn)AddRef, (RefCountFn)Release }
                .Concat(interfaceSlots).ToArray();
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * all.Length);
            for (int i = 0; i < all.Length; i++)
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(all[i]));
            lock (slots) slots.AddRange(all);
            return vtable;
        }

        protected static T From<T>(IntPtr self) where T : NativeObject
        {
            lock (live) return (T)live[self];
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            NativeObject o = From<NativeObject>(self);
            ppv = IntPtr.Zero;
            if (iid != IID_IUnknown && iid != o.iid) return E_NOINTERFACE;
            Interlocked.Increment(ref o.references);
            ppv = self;
            return 0;
        }

        private static int AddRef(IntPtr self) => Interlocked.Increment(ref From<NativeObject>(self).references);

        /// <summary>The last release frees the object's memory.</summary>
        private static int Release(IntPtr self)
        {
            int left = Interlocked.Decrement(ref From<NativeObject>(self).references);
            if (left == 0)
            {
                lock (live) live.Remove(self);
                Marshal.FreeHGlobal(self);
            }
            return left;
        }
    }
}
