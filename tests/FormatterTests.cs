using System;
using System.Linq;
using PriraRex;
using PriraRexServer;
using Xunit;

namespace PriraRex.Tests
{
    public class FormatterTests
    {
        /// <summary>
        /// This is the HResult that Entries puts on the COMException for an unknown id. The test
        /// expects it to reach the caller through the RCW's exception.
        /// </summary>
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        public FormatterTests()
        {
            Server.Register();
        }

        [Fact]
        public void FormatsDataAndListsCategoriesAndFormats()
        {
            acFormatter formatter = new acFormatter();
            // Add returns the boxed int id from Entries.Add, so here Numbers gets 1 and Dates gets
            // 2.
            int numbers = (int)formatter.Add("Numbers");
            formatter.Add("Dates");
            // The enumerator snapshots the categories in id order, so [0] is Numbers and [1] is
            // Dates.
            IacCategory[] categories = formatter.Cast<IacCategory>().ToArray();
            categories[0].Add("N2");
            // Each category has its own Entries, so ids start again at 1: N2 is 1 and percent is
            // 2.
            int percent = (int)categories[0].Add("0.0%");
            categories[1].Add("yyyy-MM-dd");

            Assert.Equal("Numbers;Dates", formatter.EnumCategories());
            Assert.Equal("N2;0.0%", formatter.EnumFormats(numbers));
            Assert.Equal(new[] { "N2", "0.0%" }, categories[0].Cast<string>());
            Assert.Equal("0.0%", categories[0].get_Formats(percent));
            // A double is IFormattable, so 1234.5 with "N2" under the invariant culture gives
            // "1,234.50".
            Assert.Equal("1,234.50", formatter.FormatData("N2", 1234.5));
            Assert.Equal("2026-12-13", formatter.FormatData("yyyy-MM-dd", new DateTime(2026, 12, 13)));
            // A string is not IFormattable, so it comes back unchanged and the format is ignored.
            Assert.Equal("as given", formatter.FormatData("N2", "as given"));
            formatter.Remove(numbers);
            Assert.Equal("Dates", formatter.EnumCategories());
        }

        [Fact]
        public void IdStaysValidAfterAnotherEntryIsRemoved()
        {
            acFormatter formatter = new acFormatter();
            int first = (int)formatter.Add("First");
            int second = (int)formatter.Add("Second");
            IacCategory category = formatter.Cast<IacCategory>().Last();
            int a = (int)category.Add("a");
            int b = (int)category.Add("b");

            // Ids are keys that are never reused or shifted. Removing id 1 from the formatter and
            // from the category still leaves id 2 resolving to the same entry.
            formatter.Remove(first);
            category.Remove(a);

            Assert.Equal("Second", formatter.EnumCategories());
            Assert.Equal("b", formatter.EnumFormats(second));
            Assert.Equal("b", category.get_Formats(b));
        }

        [Fact]
        public void UnknownIdIsRefused()
        {
            acFormatter formatter = new acFormatter();
            int id = (int)formatter.Add("Only");
            // The category is taken before its removal, and it is still usable as an object with
            // no formats.
            IacCategory category = formatter.Cast<IacCategory>().Single();
            formatter.Remove(id);

            // A second Remove of the same id finds nothing, and Entries throws E_INVALIDARG. The
            // indexer behind EnumFormats does the same.
            Assert.Equal(E_INVALIDARG, Assert.ThrowsAny<Exception>(() => formatter.Remove(id)).HResult);
            Assert.Equal(E_INVALIDARG, Assert.ThrowsAny<Exception>(() => formatter.EnumFormats(id)).HResult);
            // The category never held a format, so id 1 is unknown to it.
            Assert.Equal(E_INVALIDARG, Assert.ThrowsAny<Exception>(() => category.get_Formats(1)).HResult);
            Assert.Equal(E_INVALIDARG, Assert.ThrowsAny<Exception>(() => category.Remove(1)).HResult);
        }
    }
}
