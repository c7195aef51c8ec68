using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
    public class CustomAuthSite : Site
    {
        public CustomAuthSite() : base("006_CustomAuth/src") { }
    }

    public class CustomAuthTests : IClassFixture<CustomAuthSite>
    {
        private readonly CustomAuthSite site;

        public CustomAuthTests(CustomAuthSite site)
        {
            this.site = site;
        }

        private static string Label(string html, string id)
        {
            return Regex.Match(html, "id=\"ctl00_MainContent_" + id + "\">([^<]*)<").Groups[1].Value;
        }

        /// <summary>Only registered: the ticket carries no user data, and Default shows empty labels.</summary>
        [Fact]
        public void LogInShowsTheTicketDataOnDefault()
        {
            var browser = site.Browser();
            string user = Accounts.Register(browser);
            browser.Get("Default.aspx");
            Assert.Equal(System.Net.HttpStatusCode.OK, browser.Status);
            Assert.Equal("", Label(browser.Html, "CurrentTimeOfLogIn"));
            Assert.Equal("", Label(browser.Html, "RandomNumberForLogIn"));
            Accounts.LogOut(browser);
            Accounts.LogIn(browser, user, "secret1!");
            Assert.Equal("/Default.aspx", browser.Url.AbsolutePath);
            Assert.Equal(DateTime.Today, DateTime.Parse(Label(browser.Html, "CurrentTimeOfLogIn")).Date);
            Assert.InRange(int.Parse(Label(browser.Html, "RandomNumberForLogIn")), 0, 99);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Accounts.WrongPasswordIsRefused(site);
        }

        [Fact]
        public void ChangePassword()
        {
            Accounts.ChangePassword(site);
        }
    }
}
