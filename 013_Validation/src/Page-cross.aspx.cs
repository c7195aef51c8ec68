using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Validation
{
   //first page which redirects to second->do search
    public partial class Crosspage : System.Web.UI.Page
    {
        //sets servervalidate
        public void EnsureValidKeywords(Object source, ServerValidateEventArgs args)
        {
            //by default not a valid word
            args.IsValid = false;
            // Comparison is ordinal and case-sensitive, so "rowan" fails.
            if (String.Equals(args.Value, "Rowan"))
                args.IsValid = true;
        }

        /// <summary>
        /// Public so the target page can read the keyword after a cross-page post.
        /// </summary>
        public String SelectedKeywords
        {
            //textbox text
            get { return Keyword.Text; }
        }
    }
}
