/*
 * Wraps a native COM collection that can be walked with foreach. GetEnumerator sits at DispId -4,
 * the standard new-enum id, and the custom marshaler turns the native IEnumVARIANT into an
 * IEnumerator. Add takes a BSTR and returns a VARIANT, while Remove and get_Formats take an
 * integer id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace PriraRex
{
    [TypeLibType(4160)]
    [Guid("D1364D10-980D-49FC-A200-2287E10C6FD9")]
    [ComImport]
    public interface IacCategory : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string strFormatString);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void Remove([In] int lFormatID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// SpecialName marks get_Formats as the getter of a property indexed by a format id,
        /// returned as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Formats([In] int lFormatID);
    }
}
