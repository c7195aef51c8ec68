/*
 * Code-behind for the about page; page load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;

namespace UserProfile {
    
    public partial class About : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
