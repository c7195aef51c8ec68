/*
 * Code-behind for the password-change confirmation page; its load handler is empty.
 */
using System;
using System.Web.UI;

namespace Simple.Account
{
    public partial class ChangePasswordSuccess : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
