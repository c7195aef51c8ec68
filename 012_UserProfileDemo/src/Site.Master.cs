/*
 * Code-behind for the site master page that holds the shared layout controls; page load does
 * nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace UserProfileDemo
{   
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {           
        }
    }
}
