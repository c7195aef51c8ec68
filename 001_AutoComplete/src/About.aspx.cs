/*
 * Code-behind for a page whose load handler does nothing.
 */
namespace AutoComplete
{
    using System;
    using System.Web.UI;

    public class About : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
