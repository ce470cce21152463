namespace Galbemex.Services.OPGateway.InstallerClients.ODGRef {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.integration.webservices.odg", ConfigurationName="ODGRef.OnDemandGateway")]
    public interface OnDemandGateway {
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void init();
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void cleanup();
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        updateOpgInfoResponse updateOpgInfo(updateOpgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        invokeODResponse invokeOD(invokeODRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesRequest" +
            "", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getRegisteredOPServicesResponse getRegisteredOPServices(getRegisteredOPServicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getRegisteredOPQueuesResponse getRegisteredOPQueues(getRegisteredOPQueuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        validateLicenseResponse validateLicense(validateLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        validateAssetResponse validateAsset(validateAssetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        uplodCertificateResponse uplodCertificate(uplodCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetRequest" +
            "", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        uplodCertificateForAssetResponse uplodCertificateForAsset(uplodCertificateForAssetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformRe" +
            "quest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        uplodCertificateForPlatformResponse uplodCertificateForPlatform(uplodCertificateForPlatformRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getDynamicTunnelIdResponse getDynamicTunnelId(getDynamicTunnelIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        postMessageResponse postMessage(postMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoRelocatedQueu" +
            "eRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoRelocatedQueueResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getOpMessageIntoRelocatedQueueResponse getOpMessageIntoRelocatedQueue(getOpMessageIntoRelocatedQueueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextRequest" +
            "", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getProvisioningContextResponse getProvisioningContext(getProvisioningContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextRequ" +
            "est", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getOdpProvisioningContextResponse getOdpProvisioningContext(getOdpProvisioningContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        testConnectionResponse testConnection(testConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        postMessageBytesResponse postMessageBytes(postMessageBytesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void initStatisticsDB();
    }
}
