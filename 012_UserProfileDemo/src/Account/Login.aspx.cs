/*
 * Builds the login page's registration link and carries the incoming ReturnUrl query value forward
 * to it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace UserProfileDemo.Account
{

    public partial class Login : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Encoding keeps the return address as a single query value; Register checks it again
            // before any use.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);           
        }
    }
}
