/*
 * Tests two library pieces directly, with no site started: quotes for a comma-separated symbol
 * list come back in the symbols' order, and the ToInt32 extension gives the parsed number or a
 * fallback, int.MinValue when none is passed.
 */
using System.Linq;
using ServiceLayer;
using Utils;
using Xunit;

namespace Backend.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void QuotesComeForEachSymbolInOrder()
        {
            var quotes = new QuoteServices().GetQuotes("MSFT, IBM");
            Assert.Equal(new[] { "Microsoft Corporation", "International Business Machines Corporation" }, quotes.Select(q => q.Company));
        }

        [Fact]
        public void ToInt32FallsBackToTheDefault()
        {
            Assert.Equal(42, "42".ToInt32());
            Assert.Equal(-1, "x".ToInt32(-1));
            Assert.Equal(int.MinValue, "x".ToInt32());
        }
    }
}
