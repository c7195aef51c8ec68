using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Validation
{
    public partial class DoSearch : System.Web.UI.Page
    {
        // access anything which is publicly available in the page (selectedkeywords)
        public Crosspage PreviousPage
        {
            get
            {
                // Cast fails with an exception if a page of another type posted here.
                return (Crosspage)base.PreviousPage;
            }
        }
        //checks if valid
        protected void Page_Load(Object sender, EventArgs e)
        {
            // Null when the page is requested directly rather than posted from Crosspage.
            if (PreviousPage == null)
            {
                //tests if cross page works
                Message.Text = "Must be a cross-page post.";
            }
            else
            {
                // Mono unloads the previous page before this runs, and its validators then leave
                // PreviousPage.Validators, so IsValid alone passes any input: the keyword check,
                // which also refuses an empty keyword, is run again here.
                var keyword = new ServerValidateEventArgs(PreviousPage.SelectedKeywords, true);
                PreviousPage.EnsureValidKeywords(this, keyword);
                if (!PreviousPage.IsValid || !keyword.IsValid)
                {
                    Message.Text = "Sorry, the original page contains invalid input.";
                }
                else
                    KeywordsBeingUsed.Text = PreviousPage.SelectedKeywords;
            }
        }
    }
}
