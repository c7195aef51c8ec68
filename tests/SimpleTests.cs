/*
 * Runs the shared account tests on the Simple site and checks four of its data pages by posting
 * checkbox, radio and drop-down choices and matching the rendered lists. The helpers look up the
 * generated form names the page gives its controls, so a test can post by country or by a short
 * control name.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
    public class SimpleSite : Site
    {
        public SimpleSite() : base("004_Simple/src") { }
    }

    public class SimpleTests : AccountTests<SimpleSite>
    {
        public SimpleTests(SimpleSite site) : base(site) { }

        private static string CheckBox(string html, string country)
        {
            // Finds a checkbox by its value and returns its generated name, because the list items
            // post under their own names rather than under the country. An unknown country gives
            // an empty name.
            return Regex.Match(html, "name=\"([^\"]*)\" value=\"" + country + "\"").Groups[1].Value;
        }

        private static string Pick(Browser browser, string page, string country)
        {
            browser.Get(page);
            // Acts like the drop-down's auto post-back: __EVENTTARGET names the Countries control,
            // and Browser maps the short name "Countries" to the full field name ending in
            // $Countries.
            return browser.PostBack("__EVENTTARGET", "ctl00$MainContent$Countries", "Countries", country);
        }

        /// <summary>One checked country still ends in a comma, so both take the multi-country query.</summary>
        [Fact]
        public void CountryListShowsCustomersOfTheCheckedCountries()
        {
            var browser = site.Browser();
            string page = browser.Get("CountryList.aspx");
            string html = browser.PostBack(CheckBox(page, "France"), "France", CheckBox(page, "Germany"), "Germany", "Button1", "Show");
            Assert.Equal(13, Regex.Matches(html, "<option ").Count);
            Assert.Contains(">Alfreds Futterkiste<", html);
            Assert.Contains(">Du monde entier<", html);
            browser.Get("CountryList.aspx");
            // Reuses the names read from the first page load, which works only while the checkbox
            // names stay the same between loads; this time only UK is checked.
            html = browser.PostBack(CheckBox(page, "UK"), "UK", "Button1", "Show");
            Assert.Equal(new[] { "Around the Horn", "B&#39;s Beverages", "Consolidated Holdings" },
                Regex.Matches(html, "<option [^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void RadioRendersTheChosenBulletStyle()
        {
            var browser = site.Browser();
            Assert.Contains("<ul id=\"ctl00_MainContent_BulletedList1\"", browser.Get("Radio.aspx"));
            string html = browser.PostBack("BulletOptions", "Numbered");
            Assert.Matches("<ol id=\"ctl00_MainContent_BulletedList1\"[^>]*>\\s*<li>Germany</li>", html);
        }

        [Fact]
        public void SimpleBindingShowsThatCountrysCustomersByName()
        {
            string html = Pick(site.Browser(), "SimpleBinding.aspx", "Spain");
            Assert.Equal(new[] { "B&#243;lido Comidas preparadas", "FISSA Fabrica Inter. Salchichas S.A.", "Galer&#237;a del gastr&#243;nomo" },
                Regex.Matches(html, "<tr>\\s*<td>([^<]*)</td>").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        /// <summary>France has two customers in Nantes and two in Paris: each city is listed once.</summary>
        [Fact]
        public void TemplatesListsEachCityOnceWithTheCount()
        {
            string html = Pick(site.Browser(), "Templates.aspx", "Germany");
            // Germany gives six list items and a count of 6. For France, Nantes appears once and
            // the count is 5, so repeated cities are merged into one entry.
            Assert.Equal(6, Regex.Matches(html, "<li>").Count);
            Assert.Contains("<li>München</li>", html);
            Assert.Contains("Cities: 6", html);
            html = Pick(site.Browser(), "Templates.aspx", "France");
            Assert.Single(Regex.Matches(html, "<li>Nantes</li>"));
            Assert.Contains("Cities: 5", html);
        }
    }
}
