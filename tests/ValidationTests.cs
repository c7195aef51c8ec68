/*
 * Runs the shared account tests on the validation site and adds checks for the stock form's
 * server-side validation, a cross-page post, and one more return URL that must not be followed.
 */
using Xunit;

namespace Backend.Tests
{
    public class ValidationSite : Site
    {
        public ValidationSite() : base("013_Validation/src") { }
    }

    public class ValidationTests : AccountTests<ValidationSite>
    {
        public ValidationTests(ValidationSite site) : base(site) { }

        private static string PostStock(Browser browser, string lastName)
        {
            return browser.PostBack("fname", "Ann", "lname", lastName, "age", "30", "email", "ann@example.com",
                "hired", "6/1/2010", "membership", "gold", "Button1", "Submit");
        }

        [Fact]
        public void StockFormIsValidatedOnPostBack()
        {
            var browser = site.Browser();
            Assert.StartsWith("<!DOCTYPE", browser.Get("Stock.aspx"));
            Assert.Contains("ValidationSummary1", browser.Html);
            // A valid post answers with True written before the page markup; an empty last name
            // gives the plain page, with the summary listing the required-field message.
            Assert.StartsWith("True<!DOCTYPE", PostStock(browser, "Lee"));
            string html = PostStock(browser, "");
            Assert.StartsWith("<!DOCTYPE", html);
            Assert.Matches("ValidationSummary1\"[^>]*>\\s*<ul><li>Last name is required.</li>", html);
        }

        [Fact]
        public void CrossPageSearchTakesOnlyTheValidKeyword()
        {
            var browser = site.Browser();
            browser.Get("Page-cross.aspx");
            // PostBackTo sends the cross page's fields to another page. The capitalised keyword
            // passes while the lowercase one is reported as invalid, and a plain Get with no
            // cross-page post is refused.
            Assert.Contains("KeywordsBeingUsed\">Rowan<", browser.PostBackTo("Page-docross.aspx", "Keyword", "Rowan", "buttonPost", "Search"));
            browser.Get("Page-cross.aspx");
            Assert.Contains("Sorry, the original page contains invalid input.", browser.PostBackTo("Page-docross.aspx", "Keyword", "rowan", "buttonPost", "Search"));
            Assert.Contains("Must be a cross-page post.", browser.Get("Page-docross.aspx"));
        }

        [Theory]
        [InlineData("/About.aspx\t")]
        public void RegisterFollowsOnlyLocalUrls(string returnUrl)
        {
            // A tab after an otherwise local path is enough for the return URL to be rejected, so
            // registering lands on the site root.
            var browser = site.Browser();
            Register(browser, returnUrl);
            Assert.Equal(site.BaseUrl, browser.Url.ToString());
        }
    }
}
