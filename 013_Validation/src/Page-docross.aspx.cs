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
                // Reading IsValid on the previous page runs its validators, including the keyword
                // check.
                if (!PreviousPage.IsValid)
                {
                    Message.Text = "Sorry, the original page contains invalid input.";
                }
                else
                    KeywordsBeingUsed.Text = PreviousPage.SelectedKeywords;
            }
        }
    }
}
