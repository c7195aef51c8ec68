/*
 * Code-behind of a page holding a ChangePassword control; its Page_Load adds no logic of its own.
 */
using System;
using System.Web.UI;

namespace CustomAuth.Account
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
