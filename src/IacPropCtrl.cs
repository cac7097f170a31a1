/*
 * Declares a COM interface with a single Closing call, which returns an int result from the native
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("9A028D8F-D222-44EB-9E41-80ABE5F95078")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IacPropCtrl
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Closing();
    }
}
