namespace Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.integration.webservices.tm", ConfigurationName="TunnelManagerRef.TunnelManager")]
    public interface TunnelManager {
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.tm/TunnelManager/getSshBinariesUrlRequest", ReplyAction="com.galbemex.integration.webservices.tm/TunnelManager/getSshBinariesUrlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSshBinariesUrlResponse getSshBinariesUrl(getSshBinariesUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.tm/TunnelManager/getOPApplicationInstanceListReq" +
            "uest", ReplyAction="com.galbemex.integration.webservices.tm/TunnelManager/getOPApplicationInstanceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getOPApplicationInstanceListResponse getOPApplicationInstanceList(getOPApplicationInstanceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.tm/TunnelManager/removeTunnelInfoRequest", ReplyAction="com.galbemex.integration.webservices.tm/TunnelManager/removeTunnelInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        removeTunnelInfoResponse removeTunnelInfo(removeTunnelInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.tm/TunnelManager/pingTMRequest", ReplyAction="com.galbemex.integration.webservices.tm/TunnelManager/pingTMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        pingTMResponse pingTM(pingTMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.tm/TunnelManager/getTunnelInfoRequest", ReplyAction="com.galbemex.integration.webservices.tm/TunnelManager/getTunnelInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getTunnelInfoResponse getTunnelInfo(getTunnelInfoRequest request);
    }
}
