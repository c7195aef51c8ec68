/*
 * Code-behind for the page shown after a password change; no logic.
 */
using System;

namespace UserProfileDemo.Account
{
    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
