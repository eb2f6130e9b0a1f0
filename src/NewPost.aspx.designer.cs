namespace Blog {
    
    
    public partial class NewPost {
        
        /// <summary>
        /// Label1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// uiUsername control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox uiUsername;
        
        /// <summary>
        /// uiLanguage control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList uiLanguage;
        
        /// <summary>
        /// Label3 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label3;
        
        /// <summary>
        /// uiTitle control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox uiTitle;
        
        /// <summary>
        /// uiPostBody control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox uiPostBody;
        
        /// <summary>
        /// uiSend control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button uiSend;
    }
}
