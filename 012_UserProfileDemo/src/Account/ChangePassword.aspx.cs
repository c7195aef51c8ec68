/*
 * Code-behind for the change-password page; page load does nothing.
 */
using System;

namespace UserProfileDemo.Account {
    
    public partial class ChangePassword : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
        }

    }
}
