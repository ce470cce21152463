namespace Galbemex.Services.OPGateway.Shared.EJBCARef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.integration.webservices.ejbcaw", ConfigurationName="EJBCARef.EjbcaWrapper")]
    public interface EjbcaWrapper {
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.getCustomerListResponse getCustomerList(Galbemex.Services.OPGateway.Shared.EJBCARef.getCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCustomerListResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.getCustomerListResponse> getCustomerListAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.getCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.startSessionResponse startSession(Galbemex.Services.OPGateway.Shared.EJBCARef.startSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/startSessionResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.startSessionResponse> startSessionAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.startSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void endSession();
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/endSessionResponse")]
        System.Threading.Tasks.Task endSessionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.checkOpgVersionResponse checkOpgVersion(Galbemex.Services.OPGateway.Shared.EJBCARef.checkOpgVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/checkOpgVersionResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.checkOpgVersionResponse> checkOpgVersionAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.checkOpgVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.testConnectionResponse testConnection(Galbemex.Services.OPGateway.Shared.EJBCARef.testConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/testConnectionResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.testConnectionResponse> testConnectionAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.testConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVCGServerCertificateByAppDetailsRequ" +
            "est", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVCGServerCertificateByAppDetailsRespon" +
            "se")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.getVCGServerCertificateByAppDetailsResponse getVCGServerCertificateByAppDetails(Galbemex.Services.OPGateway.Shared.EJBCARef.getVCGServerCertificateByAppDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVCGServerCertificateByAppDetailsRequ" +
            "est", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVCGServerCertificateByAppDetailsRespon" +
            "se")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.getVCGServerCertificateByAppDetailsResponse> getVCGServerCertificateByAppDetailsAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.getVCGServerCertificateByAppDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateRespons" +
            "e")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.getVcgServerCertificateResponse getVcgServerCertificate(Galbemex.Services.OPGateway.Shared.EJBCARef.getVcgServerCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getVcgServerCertificateRespons" +
            "e")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.getVcgServerCertificateResponse> getVcgServerCertificateAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.getVcgServerCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.getRootCaCertificatesResponse getRootCaCertificates(Galbemex.Services.OPGateway.Shared.EJBCARef.getRootCaCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getRootCaCertificatesResponse" +
            "")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.getRootCaCertificatesResponse> getRootCaCertificatesAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.getRootCaCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.revokeEntityResponse revokeEntity(Galbemex.Services.OPGateway.Shared.EJBCARef.revokeEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/revokeEntityResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.revokeEntityResponse> revokeEntityAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.revokeEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.Services.OPGateway.Shared.EJBCARef.getCertificateResponse getCertificate(Galbemex.Services.OPGateway.Shared.EJBCARef.getCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateRequest", ReplyAction="com.galbemex.integration.webservices.ejbcaw/EjbcaWrapper/getCertificateResponse")]
        System.Threading.Tasks.Task<Galbemex.Services.OPGateway.Shared.EJBCARef.getCertificateResponse> getCertificateAsync(Galbemex.Services.OPGateway.Shared.EJBCARef.getCertificateRequest request);
    }
}
