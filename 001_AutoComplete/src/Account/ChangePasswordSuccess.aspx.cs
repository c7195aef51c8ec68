/*
 * Code-behind for a page whose load handler does nothing.
 */
namespace AutoComplete.Account
{
    using System;
    using System.Web.UI;

    public class ChangePasswordSuccess : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
