/*
 * A GenericPrincipal carrying two extra strings, the login time and random number from the forms
 * ticket; Global.asax creates and fills it, and Default.aspx reads it.
 */
using System.Security.Principal;

namespace CustomAuth.Account
{
    public class MyPrincipal : System.Security.Principal.GenericPrincipal
    {
        private string currentTime;
        public string CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }

        private string number;
        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        public MyPrincipal(IIdentity identity, string[] roles) : base(identity, roles) { }
    }
}
