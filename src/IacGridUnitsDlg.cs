/*
 * Declares a COM interface with a single DoModal call that takes no arguments and is forwarded by
 * the runtime to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [TypeLibType(4160)]
    [Guid("1D710EFC-1C7E-4FA5-A1BE-7FC1CA79D0D5")]
    [ComImport]
    public interface IacGridUnitsDlg
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DoModal();
    }
}
