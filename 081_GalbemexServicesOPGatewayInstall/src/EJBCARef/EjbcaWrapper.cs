namespace Galbemex.Services.OPGateway.InstallerClients.EJBCARef {
    /// <summary>
    ///     This class was generated automatically by the tool.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "com.galbemex.integration.webservices.ejbcaw",
        ConfigurationName = "EJBCARef.EjbcaWrapper")]
    public interface EjbcaWrapper {
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getCustomerListResponse getCustomerList(getCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getVcgServerCertificateResponse getVcgServerCertificate(getVcgServerCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getRootCaCertificatesResponse getRootCaCertificates(getRootCaCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getApplicationCertificateForPlatformRequest",
            ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getApplicationCertificateForPlatformResponse")
        ]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getApplicationCertificateForPlatformResponse getApplicationCertificateForPlatform(
            getApplicationCertificateForPlatformRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        revokeEntityResponse revokeEntity(revokeEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        startSessionResponse startSession(startSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionRequest",
            ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        void endSession();
        
        [System.ServiceModel.OperationContractAttribute(
            Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionRequest",
            ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        checkOpgVersionResponse checkOpgVersion(checkOpgVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        testConnectionResponse testConnection(testConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getChallengeResultAndStartSessionRequest",
            ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getChallengeResultAndStartSessionResponse")
        ]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getChallengeResultAndStartSessionResponse getChallengeResultAndStartSession(
            getChallengeResultAndStartSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getApplicationCertificateRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getApplicationCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getApplicationCertificateResponse getApplicationCertificate(getApplicationCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(
            Action = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateRequest",
            ReplyAction = "com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getCertificateResponse getCertificate(getCertificateRequest request);
    }
}
