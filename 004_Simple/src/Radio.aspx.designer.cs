namespace Simple {
    
    
    public partial class Radio {
        
        /// <summary>
        /// BulletOptions control.
        /// </summary>
        protected global::System.Web.UI.WebControls.RadioButtonList BulletOptions;
        
        /// <summary>
        /// BulletedList1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.BulletedList BulletedList1;
    }
}
