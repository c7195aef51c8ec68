/*
 * Login page code-behind that points the registration link at Register.aspx and passes along the
 * ReturnUrl query value it received.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Simple.Account
{
    public partial class Login : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Encoding keeps characters such as & or ? in the return address from splitting the
            // link's own query string.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
