/*
 * Returned when no product matches an ID, with ProductId -1 and Name "Not found".
 */
namespace HelloSilver.API
{
    public sealed class MissingProductInfo : ProductInfo
    {
        public MissingProductInfo() : base()
        {
            this.ProductId = -1;
            this.Name = "Not found";
        }
    }
}
