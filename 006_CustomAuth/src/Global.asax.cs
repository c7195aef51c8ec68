/*
 * After authentication on each request, replaces a GenericPrincipal backed by a FormsIdentity with
 * a MyPrincipal that holds the same identity and the ticket's userData split on '|'. Any other
 * principal is left as it is, and Default.aspx reads the two parts back.
 */
using System;
using System.Security.Principal;
using System.Web.Security;
using System.Web;
using CustomAuth.Account;

namespace CustomAuth
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_PostAuthenticateRequest()
        {
            GenericPrincipal gp = HttpContext.Current.User as GenericPrincipal;
            if (gp == null) return;
            FormsIdentity fi = gp.Identity as FormsIdentity;
            if (fi == null) return;
            string[] roles = new string[0];
            if (HttpContext.Current.User as RolePrincipal != null)
                roles = (HttpContext.Current.User as RolePrincipal).GetRoles();

            string data = fi.Ticket.UserData ?? string.Empty;
            string[] allCustomData = data.Split('|');
            MyPrincipal newUser = new MyPrincipal(fi, roles);
            newUser.CurrentTime = allCustomData[0];
            // Empty userData splits into one empty string, so CurrentTime becomes "" and Number
            // falls back to ""; "t|7" gives "t" and "7".
            newUser.Number = allCustomData.Length > 1 ? allCustomData[1] : string.Empty;

            HttpContext.Current.User = newUser;
        }
    }
}
