/*
 * Declares a COM-imported dual interface whose calls go straight to the native object. Initialize
 * takes an IDispatch pointer and ScrollPageThumbIntoView takes a page number as an int.
 * SettingsChange takes an int named enabled plus an acThumbnailCtrlSettings value. Reset and
 * RedrawAllThumbs take nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("4812D34E-A648-49AD-AF03-3AE9D619DE55")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IacThumbnailCtrl
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pDispatch);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void ScrollPageThumbIntoView([In] int page);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void RedrawAllThumbs();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void SettingsChange([In] int enabled, [In, ComAliasName("PriraRex.acThumbnailCtrlSettings")] acThumbnailCtrlSettings settingsToChange);
    }
}
