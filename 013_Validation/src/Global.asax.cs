/*
 * Lifecycle hooks for the application and for each session. Every handler is empty, so start, end
 * and error events run without custom handling.
 */
using System;

namespace Validation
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
