namespace TooltipGrid
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
