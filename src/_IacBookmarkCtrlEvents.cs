/*
 * Declares the dispatch-only event interface that sink objects implement. The native side raises
 * SizeToZero by invoking DispId 2 through IDispatch.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("5B98AF27-DD15-495D-B160-94D9F6646B73")]
    [ComImport]
    public interface _IacBookmarkCtrlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void SizeToZero();
    }
}
