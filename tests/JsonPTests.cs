/*
 * Calls the JSONP site's GetCustomer web-service method and checks the wrapped answer. The class
 * does not derive from AccountTests, so no account tests run on this site.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Script.Serialization;
using Xunit;

namespace Backend.Tests
{
    public class JsonPSite : Site
    {
        public JsonPSite() : base("008_JsonP/src") { }
    }

    public class JsonPTests : IClassFixture<JsonPSite>
    {
        private readonly JsonPSite site;

        public JsonPTests(JsonPSite site)
        {
            this.site = site;
        }

        [Fact]
        public void GetCustomerAnswersJsonPText()
        {
            // The empty body carries a JSON content type so the service answers in JSON. That
            // answer is an object whose d member holds the whole callback call as a single string.
            var request = new HttpRequestMessage(HttpMethod.Get, site.BaseUrl + "Service1.asmx/GetCustomer")
            {
                Content = new StringContent("", null, "application/json")
            };
            string json = new HttpClient().SendAsync(request).Result.Content.ReadAsStringAsync().Result;
            var answer = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(json);
            Assert.Equal("handleData('{\"Id\":1000,\"CompanyName\":\"Fendabex\"}')", answer["d"]);
        }
    }
}
