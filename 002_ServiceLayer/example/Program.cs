/*
 * Asks QuoteServices for quotes on MSFT and IBM, then prints each quote's company, current price,
 * change, date and time.
 */
using System;
using Entities;
using ServiceLayer;

namespace QuoteExample
{
    public static class Program
    {
        public static void Main()
        {
            foreach (StockInfo quote in new QuoteServices().GetQuotes("MSFT,IBM"))
            {
                Console.WriteLine("{0}: {1} ({2}) at {3} {4}", quote.Company, quote.CurrentQuote, quote.Change, quote.Date, quote.Time);
            }
        }
    }
}
