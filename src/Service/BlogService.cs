#pragma warning disable 1591

namespace Blog.Service {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BlogServiceSoap", Namespace="http://www.lanrorel.dk/")]
    public partial class BlogService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsernamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public BlogService() {
            this.Url = global::Blog.Properties.Settings.Default.Blog_Service_BlogService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AddEntryCompletedEventHandler AddEntryCompleted;
        
        /// <remarks/>
        public event GetUsernamesCompletedEventHandler GetUsernamesCompleted;
        
        /// <remarks/>
        public event GetEntriesByUserCompletedEventHandler GetEntriesByUserCompleted;
        
        /// <remarks/>
        public event GetEntriesCompletedEventHandler GetEntriesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lanrorel.dk/AddEntry", RequestNamespace="http://www.lanrorel.dk/", ResponseNamespace="http://www.lanrorel.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddEntry(string entry) {
            object[] results = this.Invoke("AddEntry", new object[] {
                        entry});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddEntryAsync(string entry) {
            this.AddEntryAsync(entry, null);
        }
        
        /// <remarks/>
        public void AddEntryAsync(string entry, object userState) {
            if ((this.AddEntryOperationCompleted == null)) {
                this.AddEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddEntryOperationCompleted);
            }
            this.InvokeAsync("AddEntry", new object[] {
                        entry}, this.AddEntryOperationCompleted, userState);
        }
        
        private void OnAddEntryOperationCompleted(object arg) {
            if ((this.AddEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddEntryCompleted(this, new AddEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lanrorel.dk/GetUsernames", RequestNamespace="http://www.lanrorel.dk/", ResponseNamespace="http://www.lanrorel.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsernames() {
            object[] results = this.Invoke("GetUsernames", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsernamesAsync() {
            this.GetUsernamesAsync(null);
        }
        
        /// <remarks/>
        public void GetUsernamesAsync(object userState) {
            if ((this.GetUsernamesOperationCompleted == null)) {
                this.GetUsernamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsernamesOperationCompleted);
            }
            this.InvokeAsync("GetUsernames", new object[0], this.GetUsernamesOperationCompleted, userState);
        }
        
        private void OnGetUsernamesOperationCompleted(object arg) {
            if ((this.GetUsernamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsernamesCompleted(this, new GetUsernamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lanrorel.dk/GetEntriesByUser", RequestNamespace="http://www.lanrorel.dk/", ResponseNamespace="http://www.lanrorel.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEntriesByUser(string username, int count, int offset) {
            object[] results = this.Invoke("GetEntriesByUser", new object[] {
                        username,
                        count,
                        offset});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEntriesByUserAsync(string username, int count, int offset) {
            this.GetEntriesByUserAsync(username, count, offset, null);
        }
        
        /// <remarks/>
        public void GetEntriesByUserAsync(string username, int count, int offset, object userState) {
            if ((this.GetEntriesByUserOperationCompleted == null)) {
                this.GetEntriesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesByUserOperationCompleted);
            }
            this.InvokeAsync("GetEntriesByUser", new object[] {
                        username,
                        count,
                        offset}, this.GetEntriesByUserOperationCompleted, userState);
        }
        
        private void OnGetEntriesByUserOperationCompleted(object arg) {
            if ((this.GetEntriesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesByUserCompleted(this, new GetEntriesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lanrorel.dk/GetEntries", RequestNamespace="http://www.lanrorel.dk/", ResponseNamespace="http://www.lanrorel.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEntries(int count, int offset) {
            object[] results = this.Invoke("GetEntries", new object[] {
                        count,
                        offset});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEntriesAsync(int count, int offset) {
            this.GetEntriesAsync(count, offset, null);
        }
        
        /// <remarks/>
        public void GetEntriesAsync(int count, int offset, object userState) {
            if ((this.GetEntriesOperationCompleted == null)) {
                this.GetEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesOperationCompleted);
            }
            this.InvokeAsync("GetEntries", new object[] {
                        count,
                        offset}, this.GetEntriesOperationCompleted, userState);
        }
        
        private void OnGetEntriesOperationCompleted(object arg) {
            if ((this.GetEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesCompleted(this, new GetEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUsernamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsernamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEntriesByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEntriesByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddEntryCompletedEventHandler(object sender, AddEntryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetUsernamesCompletedEventHandler(object sender, GetUsernamesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetEntriesByUserCompletedEventHandler(object sender, GetEntriesByUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetEntriesCompletedEventHandler(object sender, GetEntriesCompletedEventArgs e);
}

#pragma warning restore 1591
