/*
 * Application class for the site; all five application and session event handlers are empty, so
 * those events do no extra work here.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace UserProfileDemo
{    
    public class Global : System.Web.HttpApplication
    {
        private void Application_Start(object sender, EventArgs e)
        {

        }

        private void Application_End(object sender, EventArgs e)
        {

        }

        private void Application_Error(object sender, EventArgs e)
        {

        }

        private void Session_Start(object sender, EventArgs e)
        {

        }

        private void Session_End(object sender, EventArgs e)
        {

        }
    }
}
