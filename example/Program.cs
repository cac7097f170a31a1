using System;
using PriraRex;
using PriraRexServer;

namespace Example
{
    /// <summary>
    /// Runs each job of the interop assembly the way a caller does, against the stand-in for the
    /// native component, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Server.Register();
            Formatter();
        }

        /// <summary>
        /// Adds two categories, fills them with formats, lists them both ways, formats a number and
        /// a date with each format, then removes a category.
        /// </summary>
        private static void Formatter()
        {
            Console.WriteLine("== Formatter");
            acFormatter formatter = new acFormatter();
            int numbers = (int)formatter.Add("Numbers");
            int dates = (int)formatter.Add("Dates");
            string[][] formats = { new[] { "N2", "0.0%", "E3" }, new[] { "yyyy-MM-dd", "dddd d MMMM" } };
            object[] data = { 1234.5, new DateTime(2026, 12, 13) };
            int next = 0;
            foreach (IacCategory category in formatter)
            {
                foreach (string format in formats[next++])
                    category.Add(format);
            }
            Console.WriteLine("EnumCategories: " + formatter.EnumCategories());
            Console.WriteLine("EnumFormats(Numbers): " + formatter.EnumFormats(numbers));
            Console.WriteLine("EnumFormats(Dates): " + formatter.EnumFormats(dates));
            next = 0;
            foreach (IacCategory category in formatter)
            {
                object value = data[next++];
                foreach (string format in category)
                    Console.WriteLine("FormatData(" + format + ", " + value + "): " + formatter.FormatData(format, value));
            }
            formatter.Remove(numbers);
            Console.WriteLine("after Remove(Numbers), EnumCategories: " + formatter.EnumCategories());
        }
    }
}
