/*
 * Holds one stock quote's company, price, change, date and time, all as unparsed strings.
 */
namespace Entities
{
  public class StockInfo
  {
    public string Company { set; get; }
    public string CurrentQuote { set; get; }
    public string Change { set; get; }
    public string Date { set; get; }
    public string Time { set; get; }
  }
}
