/*
 * Runs the shared account tests on the tooltip grid site and checks that pressing its button fills
 * the grid with ten rows, each carrying a title attribute as its tooltip.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
    public class TooltipGridSite : Site
    {
        public TooltipGridSite() : base("011_TooltipGrid/src") { }
    }

    public class TooltipGridTests : AccountTests<TooltipGridSite>
    {
        public TooltipGridTests(TooltipGridSite site) : base(site) { }

        [Fact]
        public void ButtonShowsTenPlayersWithTooltips()
        {
            var browser = site.Browser();
            browser.Get("");
            string html = browser.PostBack("Button1", "Show players");
            Assert.Equal(10, Regex.Matches(html, "<tr title=").Count);
            Assert.Contains("<tr title=\"I am King Roger of Tennis Land\">", html);
            Assert.Matches("<td>2</td>\\s*<td>Nadal, Rafael</td>", html);
        }
    }
}
