/*
 * A plain settable product record that PackageUtils fills from XML or sample data and MainPage
 * assigns as a DataContext.
 */
namespace HelloSilver.API
{
    public class ProductInfo
    {
        public int ProductId { get; set; }
        public string Name { get; set; }
        public string ProductNumber { get; set; }
        public int SafetyStockLevel { get; set; }
        public int ReorderPoint { get; set; }
    }
}
