/*
 * Declares a COM-imported dual interface whose methods have no managed body. The runtime forwards
 * each call to the native object by its vtable slot, so member order must match the native
 * interface. Initialize takes an IDispatch pointer and InitializeV takes a VARIANT; the other
 * three calls take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("75B3F4F2-B723-4155-9A61-DEE56BD35A48")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IacBookmarkCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pDispatch);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void InitializeV([In, MarshalAs(UnmanagedType.Struct)] object Var);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void ExpandAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void CollapseAll();
    }
}
