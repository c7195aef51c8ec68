namespace Validation
{
    public partial class Stock
    {
        protected global::System.Web.UI.WebControls.TextBox fname;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator fnameValidator;

        protected global::System.Web.UI.WebControls.TextBox lname;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator lnameValidator;

        protected global::System.Web.UI.WebControls.TextBox age;

        protected global::System.Web.UI.WebControls.CompareValidator ageValidator;

        protected global::System.Web.UI.WebControls.TextBox email;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator emailValidator;

        protected global::System.Web.UI.WebControls.TextBox hired;

        protected global::System.Web.UI.WebControls.CompareValidator hiredValidator;

        protected global::System.Web.UI.WebControls.RangeValidator hiredDateValidator;

        protected global::System.Web.UI.WebControls.TextBox membership;

        protected global::System.Web.UI.WebControls.CustomValidator membershipValidator;

        protected global::System.Web.UI.WebControls.LinkButton Linkbutton1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
