namespace Galbemex.Licensing.Client.LicensingService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(messageBase))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicensingWSPortBinding", Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class LicensingWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback updateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAgreementOperationCompleted;
        
        private System.Threading.SendOrPostCallback releaseCustomerLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback retrieveApplicationInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback activateLicenseApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback relocateApplicationInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback importOrUpdateUsageCompaniesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateLicenseCacheOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public LicensingWSService() {
            this.Url = global::Galbemex.Licensing.Client.Properties.Settings.Default.Galbemex_Licensing_Client_YYYYMM_LicensingService_LicensingWSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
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
        
        /// <remarks/>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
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
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event updateLicenseCompletedEventHandler updateLicenseCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event findAgreementCompletedEventHandler findAgreementCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event releaseCustomerLicenseCompletedEventHandler releaseCustomerLicenseCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event validateLicenseCompletedEventHandler validateLicenseCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event retrieveApplicationInstanceCompletedEventHandler retrieveApplicationInstanceCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event activateLicenseApplicationCompletedEventHandler activateLicenseApplicationCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event relocateApplicationInstanceCompletedEventHandler relocateApplicationInstanceCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event importOrUpdateUsageCompaniesCompletedEventHandler importOrUpdateUsageCompaniesCompleted;
        
        /// <remarks/>
        [method: System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public event updateLicenseCacheCompletedEventHandler updateLicenseCacheCompleted;
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validateLicenseReply updateLicense([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] updateLicenseRequest arg0) {
            object[] results = this.Invoke("updateLicense", new object[] {
                        arg0});
            return ((validateLicenseReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void updateLicenseAsync(updateLicenseRequest arg0) {
            this.updateLicenseAsync(arg0, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void updateLicenseAsync(updateLicenseRequest arg0, object userState) {
            if ((this.updateLicenseOperationCompleted == null)) {
                this.updateLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateLicenseOperationCompleted);
            }
            this.InvokeAsync("updateLicense", new object[] {
                        arg0}, this.updateLicenseOperationCompleted, userState);
        }
        
        private void OnupdateLicenseOperationCompleted(object arg) {
            if ((this.updateLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateLicenseCompleted(this, new updateLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public agreement findAgreement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("findAgreement", new object[] {
                        arg0});
            return ((agreement)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void findAgreementAsync(string arg0) {
            this.findAgreementAsync(arg0, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void findAgreementAsync(string arg0, object userState) {
            if ((this.findAgreementOperationCompleted == null)) {
                this.findAgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindAgreementOperationCompleted);
            }
            this.InvokeAsync("findAgreement", new object[] {
                        arg0}, this.findAgreementOperationCompleted, userState);
        }
        
        private void OnfindAgreementOperationCompleted(object arg) {
            if ((this.findAgreementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findAgreementCompleted(this, new findAgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public licenseFileReply releaseCustomerLicense([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long customerId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string applicationInstance, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            object[] results = this.Invoke("releaseCustomerLicense", new object[] {
                        customerId,
                        applicationInstance,
                        apiKey});
            return ((licenseFileReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void releaseCustomerLicenseAsync(long customerId, string applicationInstance, string apiKey) {
            this.releaseCustomerLicenseAsync(customerId, applicationInstance, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void releaseCustomerLicenseAsync(long customerId, string applicationInstance, string apiKey, object userState) {
            if ((this.releaseCustomerLicenseOperationCompleted == null)) {
                this.releaseCustomerLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreleaseCustomerLicenseOperationCompleted);
            }
            this.InvokeAsync("releaseCustomerLicense", new object[] {
                        customerId,
                        applicationInstance,
                        apiKey}, this.releaseCustomerLicenseOperationCompleted, userState);
        }
        
        private void OnreleaseCustomerLicenseOperationCompleted(object arg) {
            if ((this.releaseCustomerLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.releaseCustomerLicenseCompleted(this, new releaseCustomerLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validateLicenseReply validateLicense([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] validateLicenseRequest arg0) {
            object[] results = this.Invoke("validateLicense", new object[] {
                        arg0});
            return ((validateLicenseReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void validateLicenseAsync(validateLicenseRequest arg0) {
            this.validateLicenseAsync(arg0, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void validateLicenseAsync(validateLicenseRequest arg0, object userState) {
            if ((this.validateLicenseOperationCompleted == null)) {
                this.validateLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateLicenseOperationCompleted);
            }
            this.InvokeAsync("validateLicense", new object[] {
                        arg0}, this.validateLicenseOperationCompleted, userState);
        }
        
        private void OnvalidateLicenseOperationCompleted(object arg) {
            if ((this.validateLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateLicenseCompleted(this, new validateLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] retrieveApplicationInstance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string activationKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            object[] results = this.Invoke("retrieveApplicationInstance", new object[] {
                        activationKey,
                        apiKey});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void retrieveApplicationInstanceAsync(string activationKey, string apiKey) {
            this.retrieveApplicationInstanceAsync(activationKey, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void retrieveApplicationInstanceAsync(string activationKey, string apiKey, object userState) {
            if ((this.retrieveApplicationInstanceOperationCompleted == null)) {
                this.retrieveApplicationInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnretrieveApplicationInstanceOperationCompleted);
            }
            this.InvokeAsync("retrieveApplicationInstance", new object[] {
                        activationKey,
                        apiKey}, this.retrieveApplicationInstanceOperationCompleted, userState);
        }
        
        private void OnretrieveApplicationInstanceOperationCompleted(object arg) {
            if ((this.retrieveApplicationInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveApplicationInstanceCompleted(this, new retrieveApplicationInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validateLicenseReply activateLicenseApplication([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] activateLicenseRequest activateLicenseRequest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            object[] results = this.Invoke("activateLicenseApplication", new object[] {
                        activateLicenseRequest,
                        apiKey});
            return ((validateLicenseReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void activateLicenseApplicationAsync(activateLicenseRequest activateLicenseRequest, string apiKey) {
            this.activateLicenseApplicationAsync(activateLicenseRequest, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void activateLicenseApplicationAsync(activateLicenseRequest activateLicenseRequest, string apiKey, object userState) {
            if ((this.activateLicenseApplicationOperationCompleted == null)) {
                this.activateLicenseApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactivateLicenseApplicationOperationCompleted);
            }
            this.InvokeAsync("activateLicenseApplication", new object[] {
                        activateLicenseRequest,
                        apiKey}, this.activateLicenseApplicationOperationCompleted, userState);
        }
        
        private void OnactivateLicenseApplicationOperationCompleted(object arg) {
            if ((this.activateLicenseApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateLicenseApplicationCompleted(this, new activateLicenseApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void relocateApplicationInstance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string activationKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oldApplicationInstanceUri, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newApplicationInstanceUri, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            this.Invoke("relocateApplicationInstance", new object[] {
                        activationKey,
                        oldApplicationInstanceUri,
                        newApplicationInstanceUri,
                        apiKey});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void relocateApplicationInstanceAsync(string activationKey, string oldApplicationInstanceUri, string newApplicationInstanceUri, string apiKey) {
            this.relocateApplicationInstanceAsync(activationKey, oldApplicationInstanceUri, newApplicationInstanceUri, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void relocateApplicationInstanceAsync(string activationKey, string oldApplicationInstanceUri, string newApplicationInstanceUri, string apiKey, object userState) {
            if ((this.relocateApplicationInstanceOperationCompleted == null)) {
                this.relocateApplicationInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrelocateApplicationInstanceOperationCompleted);
            }
            this.InvokeAsync("relocateApplicationInstance", new object[] {
                        activationKey,
                        oldApplicationInstanceUri,
                        newApplicationInstanceUri,
                        apiKey}, this.relocateApplicationInstanceOperationCompleted, userState);
        }
        
        private void OnrelocateApplicationInstanceOperationCompleted(object arg) {
            if ((this.relocateApplicationInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.relocateApplicationInstanceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public operationReply importOrUpdateUsageCompanies([System.Xml.Serialization.XmlArrayItemAttribute("importOrUpdateUsageCompanies", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] importOrUpdateUsageCompany[] importOrUpdateUsageCompaniesInput, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            object[] results = this.Invoke("importOrUpdateUsageCompanies", new object[] {
                        importOrUpdateUsageCompaniesInput,
                        apiKey});
            return ((operationReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void importOrUpdateUsageCompaniesAsync(importOrUpdateUsageCompany[] importOrUpdateUsageCompaniesInput, string apiKey) {
            this.importOrUpdateUsageCompaniesAsync(importOrUpdateUsageCompaniesInput, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void importOrUpdateUsageCompaniesAsync(importOrUpdateUsageCompany[] importOrUpdateUsageCompaniesInput, string apiKey, object userState) {
            if ((this.importOrUpdateUsageCompaniesOperationCompleted == null)) {
                this.importOrUpdateUsageCompaniesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportOrUpdateUsageCompaniesOperationCompleted);
            }
            this.InvokeAsync("importOrUpdateUsageCompanies", new object[] {
                        importOrUpdateUsageCompaniesInput,
                        apiKey}, this.importOrUpdateUsageCompaniesOperationCompleted, userState);
        }
        
        private void OnimportOrUpdateUsageCompaniesOperationCompleted(object arg) {
            if ((this.importOrUpdateUsageCompaniesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importOrUpdateUsageCompaniesCompleted(this, new importOrUpdateUsageCompaniesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="com.galbemex.odp.webservices.licensing.secure", ResponseNamespace="com.galbemex.odp.webservices.licensing.secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public licenseFileReply updateLicenseCache([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long customerId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string applicationInstance, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string apiKey) {
            object[] results = this.Invoke("updateLicenseCache", new object[] {
                        customerId,
                        applicationInstance,
                        apiKey});
            return ((licenseFileReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void updateLicenseCacheAsync(long customerId, string applicationInstance, string apiKey) {
            this.updateLicenseCacheAsync(customerId, applicationInstance, apiKey, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
        public void updateLicenseCacheAsync(long customerId, string applicationInstance, string apiKey, object userState) {
            if ((this.updateLicenseCacheOperationCompleted == null)) {
                this.updateLicenseCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateLicenseCacheOperationCompleted);
            }
            this.InvokeAsync("updateLicenseCache", new object[] {
                        customerId,
                        applicationInstance,
                        apiKey}, this.updateLicenseCacheOperationCompleted, userState);
        }
        
        private void OnupdateLicenseCacheOperationCompleted(object arg) {
            if ((this.updateLicenseCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateLicenseCacheCompleted(this, new updateLicenseCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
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
}
