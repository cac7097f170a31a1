/*
 * Declares a COM interface with two calls: Initialize, which hands the native control an IDispatch
 * pointer, and Reset, which takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [TypeLibType(4160)]
    [Guid("F476C5C1-298F-44D5-9534-645E4755D1CD")]
    public interface IacStatusCtrl
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([MarshalAs(UnmanagedType.IDispatch)] object pPDFCreactiveX);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Reset();
    }
}
