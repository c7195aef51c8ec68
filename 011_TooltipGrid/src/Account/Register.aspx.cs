/*
 * Creates accounts through a wizard control and then redirects the new user. Page_Load copies the
 * ReturnUrl query value into the wizard. After a user is created, the handler signs them in with a
 * session-only forms cookie. It then redirects to that value only if IsLocalUrl accepts it, and
 * otherwise to the site root.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace TooltipGrid.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterUser.ContinueDestinationPageUrl = Request.QueryString["ReturnUrl"];
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, createPersistentCookie: false);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            // Because the null-or-empty test comes first and short-circuits, IsLocalUrl never gets
            // a null or empty string.
            if (string.IsNullOrEmpty(continueUrl) || !IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }

        private static bool IsLocalUrl(string url)
        {
            // "~/Default.aspx" becomes "/Default.aspx", which passes the check.
            if (url.StartsWith("~/", StringComparison.Ordinal))
            {
                url = url.Substring(1);
            }
            return url.Length > 0 && url[0] == '/'
                && (url.Length == 1 || (url[1] != '/' && url[1] != '\\'));
        }
    }
}
