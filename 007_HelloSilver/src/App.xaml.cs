/*
 * Sets up the Silverlight application. The constructor wires the startup, exit and
 * unhandled-exception handlers before loading its XAML, and startup shows MainPage as the root
 * visual. When no debugger is attached, unhandled exceptions are marked handled and passed to the
 * hosting page as a JavaScript error.
 */
namespace HelloSilver
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Diagnostics;
    using System.Windows.Browser;

    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached, Handled stays false and the exception is left unhandled.
            if (!Debugger.IsAttached)
            {
                e.Handled = true;
                // Reporting is queued on the dispatcher rather than done inside the event handler
                // itself.
                Deployment.Current.Dispatcher.BeginInvoke(delegate{ ReportErrorToDOM(e); }); 
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;        
                // Escapes backslashes, turns double quotes into single quotes and folds every
                // line-break form into a literal \n, so the message fits inside the JavaScript
                // string literal below. \r\n is replaced first so that it becomes one \n, not two.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", @"\n").Replace("\n", @"\n").Replace("\r", @"\n");
        
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
