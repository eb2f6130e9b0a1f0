namespace Blog {
    
    
    public partial class BlogTop {
        
        /// <summary>
        /// head1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head1;
        
        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// uiUsername control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox uiUsername;
        
        /// <summary>
        /// uiTheme control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList uiTheme;
        
        /// <summary>
        /// uiLanguage control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList uiLanguage;
        
        /// <summary>
        /// ContentPlaceHolder1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
