/*
 * Lets the CreateUserWizard register a user, then signs them in with a session-only forms cookie
 * and redirects. The ReturnUrl query value is kept as the continue address only when IsLocalUrl
 * accepts it; otherwise the redirect goes to the site root.
 */
using System;
using System.Web.Security;
using System.Web.UI;

namespace CustomAuth.Account
{
    public partial class Register : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (String.IsNullOrEmpty(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }

        /// <summary>Only "/x" and "~/x" stay on this site; "//host" and "/\host" lead to another.</summary>
        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            string path = url.StartsWith("~/", StringComparison.Ordinal) ? url.Substring(1) : url;
            return path[0] == '/' && (path.Length == 1 || (path[1] != '/' && path[1] != '\\'));
        }
    }
}
