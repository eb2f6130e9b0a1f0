namespace Blog {
    
    
    public partial class BlogMenu {
        
        /// <summary>
        /// head2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head2;
        
        /// <summary>
        /// ContentPlaceHolder2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder2;
        
        /// <summary>
        /// uiMenu control.
        /// </summary>
        protected global::System.Web.UI.WebControls.BulletedList uiMenu;
    }
}
