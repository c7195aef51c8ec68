/*
 * Checks credentials against Membership and, on success, writes its own forms cookie: a persistent
 * 30-minute ticket whose userData is the login time and a random number joined by '|'. Global.asax
 * splits that userData on later requests, so both must keep the same format.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CustomAuth.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) {
            // The ReturnUrl is passed on URL-encoded, and Register.aspx uses it only if it is a
            // local path.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            return false;
        }

        protected void LoginUser_Authenticate(object sender, AuthenticateEventArgs e)
        {
            string userName = LoginUser.UserName;
            string password = LoginUser.Password;

            bool isValidUser = Membership.ValidateUser(userName, password);
            if (!isValidUser)
            {
                e.Authenticated = false;
                return;
            }
            var persistCookie = true;

            //add some customdata
            Random rnd = new Random();
            // Next(0, 100) excludes the upper bound, so the number runs from 0 to 99.
            int rndNumber = rnd.Next(0, 100);
            string customData = string.Format("{0}|{1}", DateTime.Now, rndNumber);

            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(
             3,/* verison*/
             userName, /*user*/
             DateTime.Now, /*issueDate*/
             DateTime.Now.AddMinutes(30), /*expiration*/
             persistCookie,  /*persistent?*/
            customData /*userData*/
            );

            string encTicket = FormsAuthentication.Encrypt(ticket);
            HttpCookie cookie = FormsAuthentication.GetAuthCookie(FormsAuthentication.FormsCookieName, persistCookie);
            // GetAuthCookie supplies the cookie name, path and persistence, and its value is then
            // swapped for the ticket that carries the custom userData.
            cookie.Value = encTicket;

            HttpContext.Current.Response.Cookies.Add(cookie);            
            // Redirect with one argument ends the response here, so the Login control never issues
            // its own cookie.
            Response.Redirect(FormsAuthentication.DefaultUrl);
        }

        protected void LoginUser_LoggedIn(object sender, EventArgs e)
        {
        }
    }
}
