/*
 * Code-behind for the home page; page load does nothing.
 */
using System;
using System.Web.UI;

namespace UserProfileDemo
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
