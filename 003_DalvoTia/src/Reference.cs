#pragma warning disable 1591

namespace DalvoTia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PulsServiceDownloadSoap", Namespace="http://service-host.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class PulsServiceDownload : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private PulsAuth pulsAuthValueField;
        
        private System.Threading.SendOrPostCallback GetLinkToUpdateOperationCompleted;
        
        /// <remarks/>
        public PulsServiceDownload() {
            this.Url = "http://localhost:1627/ServiceDownload.asmx";
        }
        
        public PulsServiceDownload(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        public PulsAuth PulsAuthValue {
            get {
                return this.pulsAuthValueField;
            }
            set {
                this.pulsAuthValueField = value;
            }
        }
        
        /// <remarks/>
        public event GetLinkToUpdateCompletedEventHandler GetLinkToUpdateCompleted;


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PulsAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetLinkToUpdate", RequestNamespace="http://service-host.example/", ResponseNamespace="http://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetLinkToUpdate(int iVar) {
            object[] results = this.Invoke("GetLinkToUpdate", new object[] {
                        iVar});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLinkToUpdate(int iVar, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLinkToUpdate", new object[] {
                        iVar}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndGetLinkToUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLinkToUpdateAsync(int iVar) {
            this.GetLinkToUpdateAsync(iVar, null);
        }
        
        /// <remarks/>
        public void GetLinkToUpdateAsync(int iVar, object userState) {
            if ((this.GetLinkToUpdateOperationCompleted == null)) {
                this.GetLinkToUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinkToUpdateOperationCompleted);
            }
            this.InvokeAsync("GetLinkToUpdate", new object[] {
                        iVar}, this.GetLinkToUpdateOperationCompleted, userState);
        }
        
        private void OnGetLinkToUpdateOperationCompleted(object arg) {
            if ((this.GetLinkToUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinkToUpdateCompleted(this, new GetLinkToUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service-host.example/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://service-host.example/", IsNullable=false)]
    public class PulsAuth : System.Web.Services.Protocols.SoapHeader {
        
        private string userField;
        
        private string passwordField;
        
        private string somestringField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string somestring {
            get {
                return this.somestringField;
            }
            set {
                this.somestringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PulsServiceGetLicenseSoap", Namespace="http://service-host.example/")]
    public class PulsServiceGetLicense : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CheckINNOperationCompleted;
        
        /// <remarks/>
        public PulsServiceGetLicense() {
            this.Url = "http://localhost:1629/GetLicense.asmx";
        }
        
        public PulsServiceGetLicense(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        public event CheckINNCompletedEventHandler CheckINNCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/CheckINN", RequestNamespace="http://service-host.example/", ResponseNamespace="http://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CheckINN(string sTask, string sINN) {
            object[] results = this.Invoke("CheckINN", new object[] {
                        sTask,
                        sINN});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckINN(string sTask, string sINN, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckINN", new object[] {
                        sTask,
                        sINN}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndCheckINN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckINNAsync(string sTask, string sINN) {
            this.CheckINNAsync(sTask, sINN, null);
        }
        
        /// <remarks/>
        public void CheckINNAsync(string sTask, string sINN, object userState) {
            if ((this.CheckINNOperationCompleted == null)) {
                this.CheckINNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckINNOperationCompleted);
            }
            this.InvokeAsync("CheckINN", new object[] {
                        sTask,
                        sINN}, this.CheckINNOperationCompleted, userState);
        }
        
        private void OnCheckINNOperationCompleted(object arg) {
            if ((this.CheckINNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckINNCompleted(this, new CheckINNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
