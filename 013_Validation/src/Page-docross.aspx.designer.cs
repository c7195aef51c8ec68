namespace Validation
{
    public partial class DoSearch
    {
        protected global::System.Web.UI.WebControls.Label Message;

        protected global::System.Web.UI.WebControls.Label KeywordsBeingUsed;
    }
}
