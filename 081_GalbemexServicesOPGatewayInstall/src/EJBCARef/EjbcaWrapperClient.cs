#pragma warning disable 1591

namespace Galbemex.Services.OPGateway.InstallerClients.EJBCARef {
    /// <summary>
    ///     This class was generated automatically by the tool.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EjbcaWrapperClient : System.ServiceModel.ClientBase<EjbcaWrapper>, EjbcaWrapper {
        public EjbcaWrapperClient() {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbcaWrapperClient(string endpointConfigurationName,
            System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbcaWrapperClient(System.ServiceModel.Channels.Binding binding,
            System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getCustomerList
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getCustomerListResponse EJBCARef.EjbcaWrapper.getCustomerList(EJBCARef.getCustomerListRequest request) {
            return base.Channel.getCustomerList(request);
        }
        
        public EJBCARef.CustomerBean[] getCustomerList(EJBCARef.GetCustomerRequest arg0) {
            EJBCARef.getCustomerListRequest inValue = new EJBCARef.getCustomerListRequest();
            inValue.arg0 = arg0;
            EJBCARef.getCustomerListResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).getCustomerList(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getVcgServerCertificate
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getVcgServerCertificateResponse EJBCARef.EjbcaWrapper.getVcgServerCertificate(
            EJBCARef.getVcgServerCertificateRequest request) {
            return base.Channel.getVcgServerCertificate(request);
        }
        
        public EJBCARef.ServerCertificateResponseWithPKCS10 getVcgServerCertificate(
            EJBCARef.ServerCertificateRequestWithPKCS10 serverCertificateRequestWithPKCS10) {
            EJBCARef.getVcgServerCertificateRequest inValue = new EJBCARef.getVcgServerCertificateRequest();
            inValue.serverCertificateRequestWithPKCS10 = serverCertificateRequestWithPKCS10;
            EJBCARef.getVcgServerCertificateResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).getVcgServerCertificate(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getRootCaCertificates
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getRootCaCertificatesResponse EJBCARef.EjbcaWrapper.getRootCaCertificates(
            EJBCARef.getRootCaCertificatesRequest request) {
            return base.Channel.getRootCaCertificates(request);
        }
        
        public string[] getRootCaCertificates(EJBCARef.RootCertificatesRequest req) {
            EJBCARef.getRootCaCertificatesRequest inValue = new EJBCARef.getRootCaCertificatesRequest();
            inValue.req = req;
            EJBCARef.getRootCaCertificatesResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).getRootCaCertificates(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getApplicationCertificateForPlatform
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getApplicationCertificateForPlatformResponse EJBCARef.EjbcaWrapper.getApplicationCertificateForPlatform(
            EJBCARef.getApplicationCertificateForPlatformRequest request) {
            return base.Channel.getApplicationCertificateForPlatform(request);
        }
        
        public EJBCARef.ApplicationCertificateForPlatformResponse getApplicationCertificateForPlatform(
            EJBCARef.ApplicationCertificateForPlatformRequest certificateRequest) {
            EJBCARef.getApplicationCertificateForPlatformRequest inValue =
                new EJBCARef.getApplicationCertificateForPlatformRequest();
            inValue.certificateRequest = certificateRequest;
            EJBCARef.getApplicationCertificateForPlatformResponse retVal =
                ((EJBCARef.EjbcaWrapper)(this)).getApplicationCertificateForPlatform(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.revokeEntity
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.revokeEntityResponse EJBCARef.EjbcaWrapper.revokeEntity(EJBCARef.revokeEntityRequest request) {
            return base.Channel.revokeEntity(request);
        }
        
        public EJBCARef.RevokeEndEntityResponse revokeEntity(
            EJBCARef.RevokeEndEntityRequest revokeEndEntityRequest) {
            EJBCARef.revokeEntityRequest inValue = new EJBCARef.revokeEntityRequest();
            inValue.revokeEndEntityRequest = revokeEndEntityRequest;
            EJBCARef.revokeEntityResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).revokeEntity(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.startSession
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.startSessionResponse EJBCARef.EjbcaWrapper.startSession(EJBCARef.startSessionRequest request) {
            return base.Channel.startSession(request);
        }
        
        public EJBCARef.StartODPSessionResponse startSession(
            EJBCARef.StartODPSessionRequest startODPSessionRequest) {
            EJBCARef.startSessionRequest inValue = new EJBCARef.startSessionRequest();
            inValue.startODPSessionRequest = startODPSessionRequest;
            EJBCARef.startSessionResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).startSession(inValue);
            return retVal.@return;
        }
        
        public void endSession() {
            base.Channel.endSession();
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.checkOpgVersion
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.checkOpgVersionResponse EJBCARef.EjbcaWrapper.checkOpgVersion(
            EJBCARef.checkOpgVersionRequest request) {
            return base.Channel.checkOpgVersion(request);
        }
        
        public EJBCARef.OpgVersionResponse checkOpgVersion(string opgVersion) {
            EJBCARef.checkOpgVersionRequest inValue = new EJBCARef.checkOpgVersionRequest();
            inValue.opgVersion = opgVersion;
            EJBCARef.checkOpgVersionResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).checkOpgVersion(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.testConnection
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.testConnectionResponse EJBCARef.EjbcaWrapper.testConnection(
            EJBCARef.testConnectionRequest request) {
            return base.Channel.testConnection(request);
        }
        
        public string testConnection() {
            EJBCARef.testConnectionRequest inValue = new EJBCARef.testConnectionRequest();
            EJBCARef.testConnectionResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).testConnection(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getChallengeResultAndStartSession
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getChallengeResultAndStartSessionResponse EJBCARef.EjbcaWrapper.getChallengeResultAndStartSession(
            EJBCARef.getChallengeResultAndStartSessionRequest request) {
            return base.Channel.getChallengeResultAndStartSession(request);
        }
        
        public EJBCARef.OPChallengeResult getChallengeResultAndStartSession(
            EJBCARef.OPChallengeRequest getChallengeResultAndStartSession1) {
            EJBCARef.getChallengeResultAndStartSessionRequest inValue =
                new EJBCARef.getChallengeResultAndStartSessionRequest();
            inValue.getChallengeResultAndStartSession = getChallengeResultAndStartSession1;
            EJBCARef.getChallengeResultAndStartSessionResponse retVal =
                ((EJBCARef.EjbcaWrapper)(this)).getChallengeResultAndStartSession(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getApplicationCertificate
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getApplicationCertificateResponse EJBCARef.EjbcaWrapper.getApplicationCertificate(
            EJBCARef.getApplicationCertificateRequest request) {
            return base.Channel.getApplicationCertificate(request);
        }
        
        public EJBCARef.ApplicationCertificateResponseWithPKCS10 getApplicationCertificate(
            EJBCARef.ApplicationCertificateRequestWithPKCS10 certificateRequestWithPKCS10) {
            EJBCARef.getApplicationCertificateRequest inValue = new EJBCARef.getApplicationCertificateRequest();
            inValue.certificateRequestWithPKCS10 = certificateRequestWithPKCS10;
            EJBCARef.getApplicationCertificateResponse retVal =
                ((EJBCARef.EjbcaWrapper)(this)).getApplicationCertificate(inValue);
            return retVal.@return;
        }
        
        /// <summary>
        ///     Implements EJBCARef.EjbcaWrapper.getCertificate
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EJBCARef.getCertificateResponse EJBCARef.EjbcaWrapper.getCertificate(EJBCARef.getCertificateRequest request) {
            return base.Channel.getCertificate(request);
        }
        
        public EJBCARef.CertificateResponseWithPKCS10 getCertificate(
            EJBCARef.CertificateRequestWithPKCS10 certificateRequestWithPKCS10) {
            EJBCARef.getCertificateRequest inValue = new EJBCARef.getCertificateRequest();
            inValue.certificateRequestWithPKCS10 = certificateRequestWithPKCS10;
            EJBCARef.getCertificateResponse retVal = ((EJBCARef.EjbcaWrapper)(this)).getCertificate(inValue);
            return retVal.@return;
        }
    }
}
