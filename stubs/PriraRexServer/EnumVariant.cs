// Stands in for the native component: the IEnumVARIANT its collections hand out.
using System;
using System.Runtime.InteropServices;

namespace PriraRexServer
{
    /// <summary>
    /// A native IEnumVARIANT over a snapshot of items, as the RCW's enumerator marshaler expects.
    /// </summary>
    internal sealed class EnumVariant : NativeObject
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int NextFn(IntPtr self, int celt, IntPtr rgVar, IntPtr pCeltFetched);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int SkipFn(IntPtr self, int celt);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int ResetFn(IntPtr self);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int CloneFn(IntPtr self, out IntPtr ppEnum);

        private static readonly Guid IID_IEnumVARIANT = new Guid("00020404-0000-0000-C000-000000000046");
        private static readonly int VariantSize = IntPtr.Size == 8 ? 24 : 16;
        private static readonly IntPtr vtable = Vtable((NextFn)Next, (SkipFn)Skip, (ResetFn)Reset, (CloneFn)Clone);

        private readonly object[] items;
        private int position;

        public EnumVariant(object[] items) : base(IID_IEnumVARIANT, vtable)
        {
            this.items = items;
        }

        /// <summary>Writes up to celt items; S_FALSE (1) when fewer were left.</summary>
        private static int Next(IntPtr self, int celt, IntPtr rgVar, IntPtr pCeltFetched)
        {
            EnumVariant e = From<EnumVariant>(self);
            int fetched = 0;
            for (; fetched < celt && e.position < e.items.Length; fetched++, e.position++)
                Marshal.GetNativeVariantForObject(e.items[e.position], rgVar + fetched * VariantSize);
            if (pCeltFetched != IntPtr.Zero) Marshal.WriteInt32(pCeltFetched, fetched);
            return fetched == celt ? 0 : 1;
        }

        /// <summary>
        /// Skip always fails with E_NOTIMPL in this stub, whereas a standard IEnumVARIANT moves
        /// past celt items and returns S_FALSE when fewer were left.
        /// </summary>
        private static int Skip(IntPtr self, int celt) => E_NOTIMPL;

        private static int Reset(IntPtr self)
        {
            From<EnumVariant>(self).position = 0;
            return 0;
        }

        /// <summary>
        /// Clone always fails here and gives a null pointer, whereas a standard IEnumVARIANT
        /// returns a new enumerator at the same position.
        /// </summary>
        private static int Clone(IntPtr self, out IntPtr ppEnum)
        {
            ppEnum = IntPtr.Zero;
            return E_NOTIMPL;
        }
    }
}
