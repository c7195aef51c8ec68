/*
 * Creates accounts through the wizard control, signs the new member in with a non-persistent
 * cookie, then redirects only to local paths taken from ReturnUrl.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace UserProfileDemo.Account
{

    public partial class Register : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            // A non-local address becomes empty, which the created-user handler later turns into
            // "~/".
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : String.Empty;           
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
                return false;
            // Trimming the leading "~" lets app-relative paths pass, e.g. "~/Home.aspx" is checked
            // as "/Home.aspx".
            if (url.StartsWith("~/"))
                url = url.Substring(1);
            return url[0] == '/' && (url.Length == 1 || (url[1] != '/' && url[1] != '\\'));
        }
        
        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            // Log the user in after they register.
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);
            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            // Checked again because the destination property may have been set elsewhere.
            if (!IsLocalUrl(continueUrl)) 
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
