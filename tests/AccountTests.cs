using System;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The account jobs that seven sites share: register, log in and out, change password. Each of
    /// those sites' test classes derives from this one and so runs these tests on its own site.
    /// </summary>
    public abstract class AccountTests<TSite> : IClassFixture<TSite> where TSite : Site
    {
        protected readonly TSite site;

        protected AccountTests(TSite site)
        {
            this.site = site;
        }

        /// <summary>Registers a new member (password secret1!), coming from returnUrl where one is given.</summary>
        protected static string Register(Browser browser, string returnUrl = null)
        {
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            browser.Get("Account/Register.aspx" + (returnUrl == null ? "" : "?ReturnUrl=" + Uri.EscapeDataString(returnUrl)));
            browser.PostBack("UserName", user, "Password", "secret1!", "ConfirmPassword", "secret1!",
                "Email", user + "@example.com", "StepNextButtonButton", "Create User");
            return user;
        }

        protected static void LogIn(Browser browser, string user, string password)
        {
            browser.Get("Account/Login.aspx");
            browser.PostBack("UserName", user, "Password", password, "LoginButton", "Log In");
        }

        protected static void LogOut(Browser browser)
        {
            browser.PostBack("__EVENTTARGET", "ctl00$HeadLoginView$HeadLoginStatus$ctl00");
        }

        /// <summary>Registering signs the member in; logging out and in again shows the name in the master.</summary>
        [Fact]
        public void RegisterLogOutLogIn()
        {
            var browser = site.Browser();
            string user = Register(browser);
            AssertSignedIn(browser, user);
            LogOut(browser);
            Assert.DoesNotContain("Log Out", browser.Html);
            Assert.Contains("Log In", browser.Get(""));
            LogIn(browser, user, "secret1!");
            AssertSignedIn(browser, user);
        }

        private static void AssertSignedIn(Browser browser, string user)
        {
            Assert.Contains("Log Out", browser.Html);
            Assert.Contains(">" + user + "</span>", browser.Html);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var browser = site.Browser();
            string user = Register(browser);
            LogOut(browser);
            LogIn(browser, user, "wrong1!");
            Assert.DoesNotContain("Log Out", browser.Html);
            Assert.Contains("not successful", browser.Html);
        }

        /// <summary>A local ReturnUrl is followed; one on another host (here this site under the name localhost) is not.</summary>
        [Fact]
        public void RegisterFollowsOnlyALocalReturnUrl()
        {
            var browser = site.Browser();
            Register(browser, "/About.aspx");
            Assert.Equal(site.BaseUrl + "About.aspx", browser.Url.ToString());
            foreach (string returnUrl in new[] { "//example.com", site.BaseUrl.Replace("127.0.0.1", "localhost") + "About.aspx" })
            {
                browser = site.Browser();
                Register(browser, returnUrl);
                Assert.Equal(site.BaseUrl, browser.Url.ToString());
            }
        }

        /// <summary>After the change, the old password is refused and the new one accepted.</summary>
        [Fact]
        public void ChangePassword()
        {
            var browser = site.Browser();
            string user = Register(browser);
            browser.Get("Account/ChangePassword.aspx");
            browser.PostBack("CurrentPassword", "secret1!", "NewPassword", "secret2!", "ConfirmNewPassword", "secret2!",
                "ChangePasswordPushButton", "Change Password");
            Assert.Contains("changed", browser.Html);
            LogOut(browser);
            LogIn(browser, user, "secret1!");
            Assert.DoesNotContain("Log Out", browser.Html);
            LogIn(browser, user, "secret2!");
            AssertSignedIn(browser, user);
        }
    }
}
