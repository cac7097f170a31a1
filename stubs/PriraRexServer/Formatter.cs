// Stands in for the native component: its formatter and the categories of format strings.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using PriraRex;

namespace PriraRexServer
{
    /// <summary>
    /// The server's side of IacFormatter: the same Guid and members in the same order, with
    /// GetEnumerator handing out the native IEnumVARIANT itself.
    /// </summary>
    [ComVisible(true)]
    [Guid("312B8A37-C824-435D-A6DC-81A6A024940E")]
    public interface IacFormatterServer
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumCategories();

        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumFormats(int Category);

        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatData([MarshalAs(UnmanagedType.BStr)] string Format, [MarshalAs(UnmanagedType.Struct)] object Data);

        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([MarshalAs(UnmanagedType.BStr)] string strCategoryName);

        void Remove(int lCategoryID);

        IntPtr GetEnumerator();
    }

    /// <summary>
    /// Formats data with .NET's own formatting and keeps the categories, each under its id.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Formatter : IacFormatterServer
    {
        private readonly Entries<Category> categories = new Entries<Category>();

        public string EnumCategories() => string.Join(";", categories.Values.Select(c => c.Name));

        public string EnumFormats(int Category) => string.Join(";", categories[Category].Formats.Values);

        /// <summary>A number or date through its IFormattable with the invariant culture, a string as given.</summary>
        public string FormatData(string Format, object Data) =>
            Data is IFormattable formattable ? formattable.ToString(Format, CultureInfo.InvariantCulture) : Convert.ToString(Data, CultureInfo.InvariantCulture);

        public object Add(string strCategoryName) => categories.Add(new Category(strCategoryName));

        public void Remove(int lCategoryID) => categories.Remove(lCategoryID);

        public IntPtr GetEnumerator() => new EnumVariant(categories.Values.ToArray<object>()).Pointer;
    }

    /// <summary>
    /// A named collection of format strings. It reaches the caller as this object itself, so it
    /// implements the project's IacCategory.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Category : IacCategory
    {
        internal readonly Entries<string> Formats = new Entries<string>();

        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object Add(string strFormatString) => Formats.Add(strFormatString);

        public void Remove(int lFormatID) => Formats.Remove(lFormatID);

        public IEnumerator GetEnumerator() => Formats.Values.GetEnumerator();

        public object get_Formats(int lFormatID) => Formats[lFormatID];
    }
}
