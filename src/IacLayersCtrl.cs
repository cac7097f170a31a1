/*
 * Declares a COM-imported dual interface for a layers control whose methods have no managed body
 * and are dispatched to the native object in declaration order. Initialize passes an IDispatch
 * pointer, and the other four calls take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("9486FBB3-49A4-49FF-8FA2-6ED90470AF3F")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IacLayersCtrl
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pDispatch);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void ResetToInitialVisibility();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void LayerProperties();
    }
}
