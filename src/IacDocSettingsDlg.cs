/*
 * Declares a COM dialog interface in which DoModal takes its parent window as a VARIANT rather
 * than a typed handle, and Initialize takes an IDispatch pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("F3107D70-565A-486C-8D6C-EAB924F5AD78")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IacDocSettingsDlg
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pPDFCreactiveX);
    }
}
