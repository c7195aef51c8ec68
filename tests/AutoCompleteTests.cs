/*
 * Runs the shared account tests on the autocomplete site and adds two of its own: the handler's
 * JSON answer for a search term, and the page's post-back with a picked player. The handler is
 * called with a plain HttpClient on the fixture's base URL, and the page is driven with a Browser.
 */
using System.Net.Http;
using Xunit;

namespace Backend.Tests
{
    public class AutoCompleteSite : Site
    {
        public AutoCompleteSite() : base("001_AutoComplete/src") { }
    }

    public class AutoCompleteTests : AccountTests<AutoCompleteSite>
    {
        public AutoCompleteTests(AutoCompleteSite site) : base(site) { }

        [Fact]
        public void HandlerListsPlayersStartingWithTheTerm()
        {
            var client = new HttpClient();
            string threePlayers = "[{\"value\":\"Federer, Roger\",\"id\":1},{\"value\":\"Ferrer, David\",\"id\":4},{\"value\":\"Ferrero, Juan Carlos\",\"id\":8}]";
            var response = client.GetAsync(site.BaseUrl + "PlayersAutoComplete.ashx?term=fe").Result;
            Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
            Assert.Equal(threePlayers, response.Content.ReadAsStringAsync().Result);
            // The same three-entry answer is expected for "fe" and "FE", so the handler matches
            // the term without regard to case, and a term with no match gives an empty JSON array.
            Assert.Equal(threePlayers, client.GetStringAsync(site.BaseUrl + "PlayersAutoComplete.ashx?term=FE").Result);
            Assert.Equal("[]", client.GetStringAsync(site.BaseUrl + "PlayersAutoComplete.ashx?term=x").Result);
        }

        [Fact]
        public void PickedPlayerIsShownEncoded()
        {
            var browser = site.Browser();
            browser.Get("");
            Assert.Contains(".autocomplete({", browser.Html);
            browser.PostBack("PlayerName", "Ferrer, David", "PlayerID", "4", "Button1", "Pick");
            Assert.Contains("You picked up: Ferrer, David, ID=4", browser.Html);
            // A name containing '<' must come back as &lt;, so the label text is HTML-encoded, not
            // written raw.
            browser.PostBack("PlayerName", "Ferrer < 3", "PlayerID", "4", "Button1", "Pick");
            Assert.Contains("You picked up: Ferrer &lt; 3, ID=4", browser.Html);
        }
    }
}
