/*
 * Home page code-behind: on a button click it shows the chosen player's name and hidden ID in a
 * label.
 */
namespace AutoComplete
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class _Default : Page
    {
        protected TextBox PlayerName;

        protected HiddenField PlayerID;

        protected Label Label1;

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Both values come from the browser, so they are HTML-encoded before going into the
            // label's markup.
            Label1.Text = string.Format(
                "You picked up: {0}, ID={1}",
                HttpUtility.HtmlEncode(PlayerName.Text),
                HttpUtility.HtmlEncode(PlayerID.Value));
        }
    }
}
