/*
 * Starts two sites from one folder group: ScriptFun, which also runs the shared account tests, and
 * BindScript, which gets only its grid test. ScriptFun's page must carry each of its three scripts
 * exactly once and serve the jQuery include; BindScript's Test page must fill its grid.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
    public class ScriptFunSite : Site
    {
        public ScriptFunSite() : base("009_ScriptFun/src/ScriptFun") { }
    }

    public class BindScriptSite : Site
    {
        public BindScriptSite() : base("009_ScriptFun/src/BindScript") { }
    }

    public class ScriptFunTests : AccountTests<ScriptFunSite>
    {
        public ScriptFunTests(ScriptFunSite site) : base(site) { }

        [Fact]
        public void PageCarriesTheThreeScriptsAndTheIncludeIsServed()
        {
            string html = site.Browser().Get("");
            // Assert.Single fails when a script is registered twice as well as when it is missing.
            Assert.Single(Regex.Matches(html, "alert\\('Hello World'\\);"));
            Assert.Single(Regex.Matches(html, "<script src=\"/Scripts/jquery-1.4.1.min.js\" type=\"text/javascript\"></script>"));
            Assert.Single(Regex.Matches(html, "function DoClick\\(\\) \\{\\$\\('#Message'\\).val\\('Text from client script.'\\);\\} </script>"));
            Assert.Contains("id=\"Message\"", html);
            Assert.Contains("jQuery", new HttpClient().GetStringAsync(site.BaseUrl + "Scripts/jquery-1.4.1.min.js").Result);
        }
    }

    public class BindScriptTests : IClassFixture<BindScriptSite>
    {
        private readonly BindScriptSite site;

        public BindScriptTests(BindScriptSite site)
        {
            this.site = site;
        }

        [Fact]
        public void TestPageShowsTheCustomersInTheGrid()
        {
            string html = site.Browser().Get("Test.aspx");
            // Counts only rows that open with a data cell, so a header row built from th cells is
            // left out of the 23.
            Assert.Equal(23, Regex.Matches(html, "<tr>\\s*<td>").Count);
            Assert.Matches("<td>ALFKI</td><td>Alfreds Futterkiste</td><td>Berlin</td><td>Germany</td>", html);
        }
    }
}
