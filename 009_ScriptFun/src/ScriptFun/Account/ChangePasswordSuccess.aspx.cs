/*
 * Code-behind for a confirmation page whose load handler does nothing.
 */
using System;
using System.Web.UI;

namespace ScriptFun.Account
{
    public partial class ChangePasswordSuccess : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
