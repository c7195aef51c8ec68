/*
 * Builds the registration link so the incoming ReturnUrl is passed on to the register page.
 */
using System;
using System.Web;
using System.Web.UI;

namespace ScriptFun.Account {
    public partial class Login : Page {
        protected void Page_Load(object sender, EventArgs e) {
            // Encoding keeps the ReturnUrl as a single query value, and a missing ReturnUrl leaves
            // the parameter empty.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
