/*
 * Code-behind for a page whose load handler is empty and adds no server-side behavior.
 */
using System;
using System.Web.UI;

namespace ScriptFun
{
    public partial class About : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
