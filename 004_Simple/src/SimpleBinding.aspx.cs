/*
 * Code-behind for a data-binding page whose Page_Load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Simple
{
    public partial class SimpleBinding : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
