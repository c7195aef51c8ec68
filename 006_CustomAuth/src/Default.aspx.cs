/*
 * For a signed-in request, shows the login time and random number that Global.asax copied from the
 * forms ticket into MyPrincipal; anonymous requests leave both labels unset.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CustomAuth.Account;

namespace CustomAuth
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(Object sender, EventArgs e)
        {
            if (Request.IsAuthenticated)
            {
                MyPrincipal principal = User as MyPrincipal;
                CurrentTimeOfLogIn.Text = principal.CurrentTime;
                RandomNumberForLogIn.Text = principal.Number;
            }
        }
    }
}
