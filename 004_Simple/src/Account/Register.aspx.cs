/*
 * Registration page code-behind. On load it copies the ReturnUrl query value into the wizard's
 * continue address, but only if IsLocalUrl accepts it. After a user is created, it signs that user
 * in and redirects to that address or to the application root. IsLocalUrl accepts only
 * app-relative or root-relative paths.
 */
using System;
using System.Web.Security;
using System.Web.UI;

namespace Simple.Account
{
    public partial class Register : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            // A value that is not local becomes null, so RegisterUser_CreatedUser falls back to
            // the root.
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            // A non-persistent cookie keeps the sign-in for the browser session only.
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            // The check runs again here; an empty or non-local address sends the user to "~/".
            if (string.IsNullOrEmpty(continueUrl) || !IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }

        private static bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            // A leading "~" is dropped so "~/Default.aspx" is tested as "/Default.aspx".
            string path = url.StartsWith("~/", StringComparison.Ordinal) ? url.Substring(1) : url;
            return path[0] == '/' && (path.Length == 1 || (path[1] != '/' && path[1] != '\\'));
        }
    }
}
