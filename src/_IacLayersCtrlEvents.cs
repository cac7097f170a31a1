/*
 * Declares the dispatch-only event interface that a layers sink implements, with each event raised
 * through IDispatch by its DispId. Every event passes an int by reference, so a handler can change
 * Continue or ShowDefault and the new value goes back to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A7FE7B18-BB5A-45C4-A7FF-88C65D0AF92E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _IacLayersCtrlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void LayerActivated([In, Out] ref int Continue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void ShowMessage([In, ComAliasName("PriraRex.acLayersCtrlShowMsgConsts")] acLayersCtrlShowMsgConsts message, [In, Out] ref int ShowDefault);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void ContextSensitiveMenu([In] int xPos, [In] int yPos, [In, Out] ref int Continue);
    }
}
