/*
 * Declares a COM dialog interface that can be shown modally or modelessly, each time taking its
 * parent window as a VARIANT. InitObjectList and AddObject, which takes a BSTR name, are forwarded
 * to the native object in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [TypeLibType(4160)]
    [ComImport]
    [Guid("45DEC1EC-A5AC-4EA1-B5D9-217CFC3F08B4")]
    public interface IacPropertiesDlg
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DoModeless([MarshalAs(UnmanagedType.Struct)] object hWndParent);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void InitObjectList();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void AddObject([MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
