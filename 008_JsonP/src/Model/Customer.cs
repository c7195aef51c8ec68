/*
 * Plain data class pairing a customer's integer Id with a company name.
 */
namespace JsonP.Model
{
    public class Customer
    {
        public int Id { get; set; }

        public string CompanyName { get; set; }
    }
}
