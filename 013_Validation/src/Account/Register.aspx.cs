/*
 * Registers a new user and then sends them to a return address that must be local. Page_Load
 * copies ReturnUrl into the wizard's continue URL only when IsLocalUrl accepts it. After the
 * wizard creates the user, RegisterUser_CreatedUser signs them in with a non-persistent cookie and
 * redirects. It checks the URL a second time and falls back to the site root.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Validation.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            foreach (char c in url)
            {
                if (Char.IsControl(c))
                {
                    return false;
                }
            }
            string path = url.TrimStart().Replace('\\', '/');
            // Once backslashes become slashes, inputs such as \\host or //host are
            // protocol-relative and would lead off the site.
            if (path.StartsWith("//") || path.StartsWith("~//"))
            {
                return false;
            }
            Uri uri;
            return Uri.TryCreate(url, UriKind.Relative, out uri);
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (String.IsNullOrEmpty(continueUrl) || !IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
