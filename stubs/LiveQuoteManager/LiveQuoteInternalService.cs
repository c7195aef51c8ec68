// Stand-in for the live-quote component (LiveQuoteManager) that 002_ServiceLayer calls: a small
// quote feed over a table of listed companies that it holds. Each quote moves from the company's
// previous close by a small random amount and is stamped with the current date and time.
using System;
using System.Collections.Generic;
using System.Globalization;
using Entities;

namespace LiveQuoteManager
{
    public class LiveQuoteInternalService
    {
        private static readonly Dictionary<string, KeyValuePair<string, decimal>> Listed =
            new Dictionary<string, KeyValuePair<string, decimal>>(StringComparer.OrdinalIgnoreCase)
            {
                { "MSFT", new KeyValuePair<string, decimal>("Microsoft Corporation", 412.30m) },
                { "IBM", new KeyValuePair<string, decimal>("International Business Machines Corporation", 221.85m) },
                { "AAPL", new KeyValuePair<string, decimal>("Apple Inc.", 229.10m) },
                { "ORCL", new KeyValuePair<string, decimal>("Oracle Corporation", 168.45m) },
                { "INTC", new KeyValuePair<string, decimal>("Intel Corporation", 21.60m) },
                { "CSCO", new KeyValuePair<string, decimal>("Cisco Systems, Inc.", 57.20m) }
            };

        private static readonly Random Moves = new Random();

        public List<StockInfo> GetQuotes(string symbols)
        {
            var quotes = new List<StockInfo>();
            foreach (string entry in (symbols ?? string.Empty).Split(','))
            {
                string symbol = entry.Trim();
                if (symbol.Length == 0)
                {
                    continue;
                }
                KeyValuePair<string, decimal> company;
                if (!Listed.TryGetValue(symbol, out company))
                {
                    quotes.Add(new StockInfo { Company = symbol, CurrentQuote = "N/A", Change = "N/A", Date = "N/A", Time = "N/A" });
                    continue;
                }
                decimal change;
                lock (Moves)
                {
                    change = Math.Round(company.Value * (decimal)(Moves.NextDouble() - 0.5) / 50, 2);
                }
                DateTime now = DateTime.Now;
                quotes.Add(new StockInfo
                {
                    Company = company.Key,
                    CurrentQuote = (company.Value + change).ToString("0.00", CultureInfo.InvariantCulture),
                    Change = change.ToString("+0.00;-0.00;0.00", CultureInfo.InvariantCulture),
                    Date = now.ToString("M/d/yyyy", CultureInfo.InvariantCulture),
                    Time = now.ToString("h:mmtt", CultureInfo.InvariantCulture).ToLowerInvariant()
                });
            }
            return quotes;
        }
    }
}
