/*
 * Master page code-behind whose load handler is empty.
 */
using System;
using System.Web.UI;

namespace ScriptFun
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }

}
