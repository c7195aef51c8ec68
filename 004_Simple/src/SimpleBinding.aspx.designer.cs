namespace Simple {
    
    
    public partial class SimpleBinding {
        
        /// <summary>
        /// Countries control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList Countries;
        
        /// <summary>
        /// ObjectDataSource2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource2;
        
        /// <summary>
        /// ObjectDataSource1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
        
        /// <summary>
        /// GridView1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
