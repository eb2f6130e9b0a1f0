namespace Blog {
    
    
    public partial class Post {
        
        /// <summary>
        /// uiPanel control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel uiPanel;
        
        /// <summary>
        /// uiDate control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label uiDate;
        
        /// <summary>
        /// uiTitle control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiTitle;
        
        /// <summary>
        /// uiBody control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiBody;
    }
}
