/*
 * Code-behind for the About page, whose Page_Load handler is empty.
 */
using System;
using System.Web.UI;

namespace Simple
{
    public partial class About : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
