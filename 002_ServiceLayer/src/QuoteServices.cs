/*
 * Quote requests pass straight through: the symbols string goes unchanged to the live quote
 * service, whose StockInfo list is returned as is.
 */
using System.Collections.Generic;
using Entities;
using LiveQuoteManager;

namespace ServiceLayer
{
    public interface IQuoteServices
    {
        IList<StockInfo> GetQuotes(string symbols);
    }

    public class QuoteServices : IQuoteServices
    {
        public IList<StockInfo> GetQuotes(string symbols)
        {
            // A new instance per call, so no state carries between requests.
            var liveQuoteInternalService = new LiveQuoteInternalService();
            return liveQuoteInternalService.GetQuotes(symbols);
        }
    }
}
