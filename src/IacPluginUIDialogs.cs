/*
 * Declares a COM interface whose every call picks a dialog by an acPluginUIDialogsCommands value.
 * DoDialog takes only that id. DoDialogEx also passes a VARIANT by reference and returns a
 * VARIANT. ShowWindow and EndWindow also pass a window handle as an int by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("5D6832C9-5AA7-4CE0-AB07-D85518FBFCE9")]
    [ComImport]
    [TypeLibType(4288)]
    public interface IacPluginUIDialogs
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DoDialog([In, ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DoDialogEx([In, ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In, MarshalAs(UnmanagedType.Struct)] ref object dataIn);

        /// <summary>
        /// hWnd is marked In and Out, so a handle written by the native side is copied back to the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowWindow([In, ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In, Out] ref int hWnd, [In, MarshalAs(UnmanagedType.Struct)] ref object dataIn);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EndWindow([In, ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In] ref int hWnd);
    }
}
