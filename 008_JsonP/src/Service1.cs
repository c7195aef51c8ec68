/*
 * Publishes a script-enabled web service whose GET method returns text that calls handleData with
 * a customer serialized as JSON.
 */
namespace JsonP
{
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Script.Services;
    using System.Web.Services;

    [WebService(Namespace="http://tempuri.org/")]
    [WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
    [ScriptService]
    public class Service1 : WebService
    {
        /// <summary>
        /// UseHttpGet lets clients invoke this method with an HTTP GET request.
        /// </summary>
        [ScriptMethod(ResponseFormat=ResponseFormat.Json, UseHttpGet=true), WebMethod]
        public string GetCustomer()
        {
            JsonP.Model.Customer customer = new JsonP.Model.Customer {
                Id = 1000,
                CompanyName = "Fendabex"
            };
            // The JSON is placed inside single quotes, so handleData receives it as a string that
            // it must parse itself.
            return string.Format("handleData('{0}')", new JavaScriptSerializer().Serialize(customer));
        }
    }
}
