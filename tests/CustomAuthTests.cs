/*
 * Runs the shared account tests on the custom-authentication site and checks what its Default page
 * shows from the login ticket, first right after registering and then after a real login.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
    public class CustomAuthSite : Site
    {
        public CustomAuthSite() : base("006_CustomAuth/src") { }
    }

    public class CustomAuthTests : AccountTests<CustomAuthSite>
    {
        public CustomAuthTests(CustomAuthSite site) : base(site) { }

        private static string Label(string html, string id)
        {
            // Reads the text of a span whose rendered id carries the master page's content prefix.
            // When no such element exists, Groups[1].Value is the empty string, so a missing label
            // and an empty one look alike.
            return Regex.Match(html, "id=\"ctl00_MainContent_" + id + "\">([^<]*)<").Groups[1].Value;
        }

        /// <summary>Only registered: the ticket carries no user data, and Default shows empty labels.</summary>
        [Fact]
        public void LogInShowsTheTicketDataOnDefault()
        {
            var browser = site.Browser();
            string user = Register(browser);
            browser.Get("Default.aspx");
            Assert.Equal(System.Net.HttpStatusCode.OK, browser.Status);
            Assert.Equal("", Label(browser.Html, "CurrentTimeOfLogIn"));
            Assert.Equal("", Label(browser.Html, "RandomNumberForLogIn"));
            LogOut(browser);
            LogIn(browser, user, "secret1!");
            Assert.Equal("/Default.aspx", browser.Url.AbsolutePath);
            Assert.Equal(DateTime.Today, DateTime.Parse(Label(browser.Html, "CurrentTimeOfLogIn")).Date);
            Assert.InRange(int.Parse(Label(browser.Html, "RandomNumberForLogIn")), 0, 99);
        }
    }
}
