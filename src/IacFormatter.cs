/*
 * Declares a COM-imported, enumerable collection interface whose calls go straight to the native
 * object. EnumCategories, EnumFormats and FormatData return BSTRs that are marshaled to strings,
 * and FormatData takes its input as a VARIANT. Add takes a name and Remove takes an integer id.
 * GetEnumerator uses DispId -4, the standard new-enum id, so foreach works through the custom
 * marshaler.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [Guid("312B8A37-C824-435D-A6DC-81A6A024940E")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IacFormatter : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumCategories();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumFormats([In] int Category);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatData([In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Struct)] object Data);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string strCategoryName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void Remove([In] int lCategoryID);

        /// <summary>
        /// The new keyword hides IEnumerable.GetEnumerator, so calls made through this interface
        /// reach this marshaled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
