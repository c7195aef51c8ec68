/*
 * Registration page code-behind. On load it keeps a ReturnUrl as the wizard's continue page only
 * if the URL stays on this site. After the wizard creates the user, the handler signs them in and
 * redirects to that page, or to the site root when none was kept.
 */
namespace AutoComplete.Account
{
    using System;
    using System.Web.Security;
    using System.Web.UI;

    public class Register : Page
    {
        protected System.Web.UI.WebControls.CreateUserWizard RegisterUser;

        protected System.Web.UI.WebControls.CreateUserWizardStep RegisterUserWizardStep;

        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = this.Request.QueryString["ReturnUrl"];
            // A missing or off-site ReturnUrl leaves null, which the created-user handler replaces
            // with the root.
            this.RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            // A non-persistent cookie, so the sign-in lasts only for the browser session.
            FormsAuthentication.SetAuthCookie(this.RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = this.RegisterUser.ContinueDestinationPageUrl;
            if (string.IsNullOrEmpty(continueUrl))
            {
                continueUrl = "~/";
            }

            this.Response.Redirect(continueUrl);
        }

        /// <summary>Only "/x" and "~/x" stay on this site; "//host" and "/\host" lead to another.</summary>
        private static bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            string path = url.StartsWith("~/", StringComparison.Ordinal) ? url.Substring(1) : url;
            // For example, "~/Default.aspx" is checked as "/Default.aspx" and passes, and "~/"
            // becomes "/" and passes through the length-1 case.
            return path[0] == '/' && (path.Length == 1 || (path[1] != '/' && path[1] != '\\'));
        }
    }
}
