namespace Blog {
    
    
    public partial class Default {
        
        /// <summary>
        /// uiPosts control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiPosts;
    }
}
