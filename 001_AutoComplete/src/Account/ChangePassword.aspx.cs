/*
 * Code-behind for the password-change page: it declares the change-password control and adds no
 * logic.
 */
namespace AutoComplete.Account
{
    using System;
    using System.Web.UI;

    public class ChangePassword : Page
    {
        protected System.Web.UI.WebControls.ChangePassword ChangeUserPassword;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
