/*
 * Login page code-behind that points its register link at Register.aspx, passing along the
 * incoming ReturnUrl.
 */
namespace AutoComplete.Account
{
    using System;
    using System.Web;
    using System.Web.UI;

    public class Login : Page
    {
        protected System.Web.UI.WebControls.HyperLink RegisterHyperLink;

        protected System.Web.UI.WebControls.Login LoginUser;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Encoding keeps the whole ReturnUrl as one query value, and Register then checks it.
            this.RegisterHyperLink.NavigateUrl =
                "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(this.Request.QueryString["ReturnUrl"]);
        }
    }
}
