#pragma warning disable 1591

namespace Galbemex.Services.OPGateway.Shared.EJBCARef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EjbcaWrapperClient : System.ServiceModel.ClientBase<EjbcaWrapper>, EjbcaWrapper {
        
        public EjbcaWrapperClient() {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbcaWrapperClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerListResponse EjbcaWrapper.getCustomerList(getCustomerListRequest request) {
            return base.Channel.getCustomerList(request);
        }
        
        public CustomerBean[] getCustomerList(GetCustomerRequest arg0) {
            getCustomerListRequest inValue = new getCustomerListRequest();
            inValue.arg0 = arg0;
            getCustomerListResponse retVal = ((EjbcaWrapper)(this)).getCustomerList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerListResponse> EjbcaWrapper.getCustomerListAsync(getCustomerListRequest request) {
            return base.Channel.getCustomerListAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomerListResponse> getCustomerListAsync(GetCustomerRequest arg0) {
            getCustomerListRequest inValue = new getCustomerListRequest();
            inValue.arg0 = arg0;
            return ((EjbcaWrapper)(this)).getCustomerListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startSessionResponse EjbcaWrapper.startSession(startSessionRequest request) {
            return base.Channel.startSession(request);
        }
        
        public StartODPSessionResponse startSession(StartODPSessionRequest startODPSessionRequest) {
            startSessionRequest inValue = new startSessionRequest();
            inValue.startODPSessionRequest = startODPSessionRequest;
            startSessionResponse retVal = ((EjbcaWrapper)(this)).startSession(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<startSessionResponse> EjbcaWrapper.startSessionAsync(startSessionRequest request) {
            return base.Channel.startSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<startSessionResponse> startSessionAsync(StartODPSessionRequest startODPSessionRequest) {
            startSessionRequest inValue = new startSessionRequest();
            inValue.startODPSessionRequest = startODPSessionRequest;
            return ((EjbcaWrapper)(this)).startSessionAsync(inValue);
        }
        
        public void endSession() {
            base.Channel.endSession();
        }
        
        public System.Threading.Tasks.Task endSessionAsync() {
            return base.Channel.endSessionAsync();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkOpgVersionResponse EjbcaWrapper.checkOpgVersion(checkOpgVersionRequest request) {
            return base.Channel.checkOpgVersion(request);
        }
        
        public OpgVersionResponse checkOpgVersion(string opgVersion) {
            checkOpgVersionRequest inValue = new checkOpgVersionRequest();
            inValue.opgVersion = opgVersion;
            checkOpgVersionResponse retVal = ((EjbcaWrapper)(this)).checkOpgVersion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkOpgVersionResponse> EjbcaWrapper.checkOpgVersionAsync(checkOpgVersionRequest request) {
            return base.Channel.checkOpgVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkOpgVersionResponse> checkOpgVersionAsync(string opgVersion) {
            checkOpgVersionRequest inValue = new checkOpgVersionRequest();
            inValue.opgVersion = opgVersion;
            return ((EjbcaWrapper)(this)).checkOpgVersionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testConnectionResponse EjbcaWrapper.testConnection(testConnectionRequest request) {
            return base.Channel.testConnection(request);
        }
        
        public string testConnection() {
            testConnectionRequest inValue = new testConnectionRequest();
            testConnectionResponse retVal = ((EjbcaWrapper)(this)).testConnection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<testConnectionResponse> EjbcaWrapper.testConnectionAsync(testConnectionRequest request) {
            return base.Channel.testConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<testConnectionResponse> testConnectionAsync() {
            testConnectionRequest inValue = new testConnectionRequest();
            return ((EjbcaWrapper)(this)).testConnectionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVCGServerCertificateByAppDetailsResponse EjbcaWrapper.getVCGServerCertificateByAppDetails(getVCGServerCertificateByAppDetailsRequest request) {
            return base.Channel.getVCGServerCertificateByAppDetails(request);
        }
        
        public ServerCertificateResponseWithAppDetails getVCGServerCertificateByAppDetails(ServerCertificateRequestWithAppDetails serverCertificateRequestWithAppDetails) {
            getVCGServerCertificateByAppDetailsRequest inValue = new getVCGServerCertificateByAppDetailsRequest();
            inValue.serverCertificateRequestWithAppDetails = serverCertificateRequestWithAppDetails;
            getVCGServerCertificateByAppDetailsResponse retVal = ((EjbcaWrapper)(this)).getVCGServerCertificateByAppDetails(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVCGServerCertificateByAppDetailsResponse> EjbcaWrapper.getVCGServerCertificateByAppDetailsAsync(getVCGServerCertificateByAppDetailsRequest request) {
            return base.Channel.getVCGServerCertificateByAppDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getVCGServerCertificateByAppDetailsResponse> getVCGServerCertificateByAppDetailsAsync(ServerCertificateRequestWithAppDetails serverCertificateRequestWithAppDetails) {
            getVCGServerCertificateByAppDetailsRequest inValue = new getVCGServerCertificateByAppDetailsRequest();
            inValue.serverCertificateRequestWithAppDetails = serverCertificateRequestWithAppDetails;
            return ((EjbcaWrapper)(this)).getVCGServerCertificateByAppDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVcgServerCertificateResponse EjbcaWrapper.getVcgServerCertificate(getVcgServerCertificateRequest request) {
            return base.Channel.getVcgServerCertificate(request);
        }
        
        public ServerCertificateResponseWithPKCS10 getVcgServerCertificate(ServerCertificateRequestWithPKCS10 serverCertificateRequestWithPKCS10) {
            getVcgServerCertificateRequest inValue = new getVcgServerCertificateRequest();
            inValue.serverCertificateRequestWithPKCS10 = serverCertificateRequestWithPKCS10;
            getVcgServerCertificateResponse retVal = ((EjbcaWrapper)(this)).getVcgServerCertificate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVcgServerCertificateResponse> EjbcaWrapper.getVcgServerCertificateAsync(getVcgServerCertificateRequest request) {
            return base.Channel.getVcgServerCertificateAsync(request);
        }
        
        public System.Threading.Tasks.Task<getVcgServerCertificateResponse> getVcgServerCertificateAsync(ServerCertificateRequestWithPKCS10 serverCertificateRequestWithPKCS10) {
            getVcgServerCertificateRequest inValue = new getVcgServerCertificateRequest();
            inValue.serverCertificateRequestWithPKCS10 = serverCertificateRequestWithPKCS10;
            return ((EjbcaWrapper)(this)).getVcgServerCertificateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRootCaCertificatesResponse EjbcaWrapper.getRootCaCertificates(getRootCaCertificatesRequest request) {
            return base.Channel.getRootCaCertificates(request);
        }
        
        public string[] getRootCaCertificates(RootCertificatesRequest req) {
            getRootCaCertificatesRequest inValue = new getRootCaCertificatesRequest();
            inValue.req = req;
            getRootCaCertificatesResponse retVal = ((EjbcaWrapper)(this)).getRootCaCertificates(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRootCaCertificatesResponse> EjbcaWrapper.getRootCaCertificatesAsync(getRootCaCertificatesRequest request) {
            return base.Channel.getRootCaCertificatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRootCaCertificatesResponse> getRootCaCertificatesAsync(RootCertificatesRequest req) {
            getRootCaCertificatesRequest inValue = new getRootCaCertificatesRequest();
            inValue.req = req;
            return ((EjbcaWrapper)(this)).getRootCaCertificatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        revokeEntityResponse EjbcaWrapper.revokeEntity(revokeEntityRequest request) {
            return base.Channel.revokeEntity(request);
        }
        
        public RevokeEndEntityResponse revokeEntity(RevokeEndEntityRequest revokeEndEntityRequest) {
            revokeEntityRequest inValue = new revokeEntityRequest();
            inValue.revokeEndEntityRequest = revokeEndEntityRequest;
            revokeEntityResponse retVal = ((EjbcaWrapper)(this)).revokeEntity(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<revokeEntityResponse> EjbcaWrapper.revokeEntityAsync(revokeEntityRequest request) {
            return base.Channel.revokeEntityAsync(request);
        }
        
        public System.Threading.Tasks.Task<revokeEntityResponse> revokeEntityAsync(RevokeEndEntityRequest revokeEndEntityRequest) {
            revokeEntityRequest inValue = new revokeEntityRequest();
            inValue.revokeEndEntityRequest = revokeEndEntityRequest;
            return ((EjbcaWrapper)(this)).revokeEntityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCertificateResponse EjbcaWrapper.getCertificate(getCertificateRequest request) {
            return base.Channel.getCertificate(request);
        }
        
        public CertificateResponseWithPKCS10 getCertificate(CertificateRequestWithPKCS10 certificateRequestWithPKCS10) {
            getCertificateRequest inValue = new getCertificateRequest();
            inValue.certificateRequestWithPKCS10 = certificateRequestWithPKCS10;
            getCertificateResponse retVal = ((EjbcaWrapper)(this)).getCertificate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCertificateResponse> EjbcaWrapper.getCertificateAsync(getCertificateRequest request) {
            return base.Channel.getCertificateAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCertificateResponse> getCertificateAsync(CertificateRequestWithPKCS10 certificateRequestWithPKCS10) {
            getCertificateRequest inValue = new getCertificateRequest();
            inValue.certificateRequestWithPKCS10 = certificateRequestWithPKCS10;
            return ((EjbcaWrapper)(this)).getCertificateAsync(inValue);
        }
    }
}
#pragma warning restore 1591
