/*
 * On postback, runs every validator on the page and writes True to the response when all of them
 * pass.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Validation
{
    public partial class Stock : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) return;
            // Calling Validate here makes IsValid readable in Page_Load, which runs before control
            // events would trigger validation.
            Validate();
            if (IsValid) Response.Write(IsValid);
        }
    }
}
