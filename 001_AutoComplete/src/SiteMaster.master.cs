/*
 * Master page code-behind that only declares the shared layout's controls; content pages fill its
 * two placeholders, and its load handler is empty.
 */
namespace AutoComplete
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class SiteMaster : MasterPage
    {
        protected ContentPlaceHolder HeadContent;

        protected ScriptManager MasterPageScriptManager;

        protected LoginView HeadLoginView;

        protected HtmlAnchor HeadHomeLink;

        protected HtmlAnchor HeadAboutLink;

        protected ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
