/*
 * On each load, points the register link at Register.aspx and carries the incoming ReturnUrl query
 * value forward.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Validation.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // UrlEncode stops characters such as & or ? in ReturnUrl from breaking this query
            // string; a missing value leaves ReturnUrl empty.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
