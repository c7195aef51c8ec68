/*
 * Master page code-behind whose Page_Load adds no logic to the layout.
 */
using System;
using System.Web.UI;

namespace CustomAuth
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
