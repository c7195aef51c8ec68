namespace Validation
{
    public partial class Crosspage
    {
        protected global::System.Web.UI.WebControls.TextBox Keyword;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator Validator1;

        protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;

        protected global::System.Web.UI.WebControls.Button buttonPost;
    }
}
