namespace Simple {
    
    
    public partial class CountryList {
        
        /// <summary>
        /// Countries control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBoxList Countries;
        
        /// <summary>
        /// Button1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button Button1;
        
        /// <summary>
        /// CustomerList control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ListBox CustomerList;
    }
}
