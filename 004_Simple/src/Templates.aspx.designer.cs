namespace Simple {
    
    
    public partial class Templates {
        
        /// <summary>
        /// Countries control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList Countries;
        
        /// <summary>
        /// Repeater1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
