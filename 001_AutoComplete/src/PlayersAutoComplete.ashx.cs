/*
 * HTTP handler for autocomplete lookups. It filters a fixed in-memory player list to the names
 * starting with the request's "term", ignoring case, and writes the matches back as a JSON array
 * of value/id objects.
 */
namespace AutoComplete
{
    using System.Linq;
    using System.Web;
    using System.Web.Script.Serialization;

    /// <summary>
    /// The lowercase property names are emitted as the JSON keys exactly as written.
    /// </summary>
    internal class JqueryUiBindingModel
    {
        public string value { get; set; }

        public int id { get; set; }
    }

    public class PlayersAutoComplete : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            var prefix = context.Request["term"].ToLower();
            var players = new[]
            {
                new JqueryUiBindingModel { value = "Federer, Roger", id = 1 },
                new JqueryUiBindingModel { value = "Nadal, Rafael", id = 2 },
                new JqueryUiBindingModel { value = "Djokovic, Novak", id = 3 },
                new JqueryUiBindingModel { value = "Ferrer, David", id = 4 },
                new JqueryUiBindingModel { value = "Soderling, Robin", id = 5 },
                new JqueryUiBindingModel { value = "Stakhovsky, Sergey", id = 6 },
                new JqueryUiBindingModel { value = "Dolgopolov, Yuri", id = 7 },
                new JqueryUiBindingModel { value = "Ferrero, Juan Carlos", id = 8 },
                new JqueryUiBindingModel { value = "Murray, Andy", id = 9 },
                new JqueryUiBindingModel { value = "Montanes, Albert", id = 10 }
            };

            // Both sides are lowercased, so "fe" matches Federer, Ferrer and Ferrero, and an empty
            // term keeps all ten.
            var filtered = players.Where(p => p.value.ToLower().StartsWith(prefix)).ToList();

            var serializer = new JavaScriptSerializer();

            var resultat = serializer.Serialize(filtered);

            context.Response.ContentType = "application/json";
            context.Response.Write(resultat);
        }

        /// <summary>
        /// The handler holds no fields between requests, so one instance can serve many requests.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }
    }
}
