/*
 * Runs the shared account tests on the profile demo site and checks that unit choices saved in a
 * visitor's profile persist across requests for that visitor only.
 */
using Xunit;

namespace Backend.Tests
{
    public class UserProfileDemoSite : Site
    {
        public UserProfileDemoSite() : base("012_UserProfileDemo/src") { }
    }

    public class UserProfileDemoTests : AccountTests<UserProfileDemoSite>
    {
        public UserProfileDemoTests(UserProfileDemoSite site) : base(site) { }

        private static void AssertUnits(string html, string wind, string temperature)
        {
            Assert.Matches("lblWindSpeed\">\\d+ " + wind + "<", html);
            Assert.Matches("lblTemperature\">\\d+ " + temperature + "<", html);
        }

        [Fact]
        public void SavedUnitsAreKeptForThisVisitorOnly()
        {
            var browser = site.Browser();
            AssertUnits(browser.Get("ProfileDemo.aspx"), "mph", "F");
            browser.PostBack("chkEuroMetric", "on", "rdlTempSystem", "C", "Button1", "Save");
            Assert.Equal("/ProfileDemo.aspx", browser.Url.AbsolutePath);
            AssertUnits(browser.Html, "kmh", "C");
            AssertUnits(browser.Get("ProfileDemo.aspx"), "kmh", "C");
            // A fresh Browser has no cookies, so it is a new anonymous visitor and sees the
            // defaults mph and F.
            AssertUnits(site.Browser().Get("ProfileDemo.aspx"), "mph", "F");
        }
    }
}
