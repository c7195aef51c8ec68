/*
 * On load, the page keeps ReturnUrl as the post-registration destination only when it passes a
 * local-path check. Once a user is created, it signs them in with a non-persistent cookie and
 * redirects to that URL, or to the site root.
 */
using System;
using System.Web.UI;
using System.Web.Security;
namespace ScriptFun.Account
{
    public partial class Register : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            // A null destination makes the created-user handler fall back to "~/".
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            if (url[0] == '/')
            {
                // "/" and "/a" pass, while "//host" and "/\host" fail.
                return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
            }
            if (url.Length > 1 && url[0] == '~' && url[1] == '/')
            {
                // "~/" and "~/a" pass, while "~//x" fails.
                return url.Length == 2 || (url[2] != '/' && url[2] != '\\');
            }
            return false;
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
    }
}
