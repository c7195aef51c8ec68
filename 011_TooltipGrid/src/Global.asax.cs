/*
 * Application and session lifecycle handlers that ASP.NET calls by their method names. Every
 * handler is empty, so no startup, shutdown, error or session logic runs.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;

namespace TooltipGrid
{
    public class Global : HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
        }

        void Application_End(object sender, EventArgs e)
        {
        }

        void Application_Error(object sender, EventArgs e)
        {
        }

        void Session_Start(object sender, EventArgs e)
        {
        }

        void Session_End(object sender, EventArgs e)
        {
        }
    }
}
