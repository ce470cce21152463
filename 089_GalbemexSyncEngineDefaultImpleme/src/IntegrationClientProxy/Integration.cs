namespace Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.odp.ws", ConfigurationName="IntegrationClientProxy.Integration")]
    public interface Integration {
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyIdRequest) of message getCompanyIdRequest does not match the default value (getCompanyId)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getCompanyIdRequest", ReplyAction="com.galbemex.odp.ws/Integration/getCompanyIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCompanyIdResponse getCompanyId(getCompanyIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getFirstServiceInstanceURLRequest) of message getFirstServiceInstanceURLRequest does not match the default value (getFirstServiceInstanceURL)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getFirstServiceInstanceURLRequest", ReplyAction="com.galbemex.odp.ws/Integration/getFirstServiceInstanceURLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getFirstServiceInstanceURLResponse getFirstServiceInstanceURL(getFirstServiceInstanceURLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateMessageTypeSubscriptionRequest) of message updateMessageTypeSubscriptionRequest does not match the default value (updateMessageTypeSubscription)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/updateMessageTypeSubscriptionRequest", ReplyAction="com.galbemex.odp.ws/Integration/updateMessageTypeSubscriptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        updateMessageTypeSubscriptionResponse updateMessageTypeSubscription(updateMessageTypeSubscriptionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODGHostNameForCustomerRequest) of message getODGHostNameForCustomerRequest does not match the default value (getODGHostNameForCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODGHostNameForCustomerRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODGHostNameForCustomerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODGHostNameForCustomerResponse getODGHostNameForCustomer(getODGHostNameForCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODGHostNameWithFewestPortsAssignedRequest) of message getODGHostNameWithFewestPortsAssignedRequest does not match the default value (getODGHostNameWithFewestPortsAssigned)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODGHostNameWithFewestPortsAssignedRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODGHostNameWithFewestPortsAssignedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODGHostNameWithFewestPortsAssignedResponse getODGHostNameWithFewestPortsAssigned(getODGHostNameWithFewestPortsAssignedRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getAvailablePortForODGHostNameRequest) of message getAvailablePortForODGHostNameRequest does not match the default value (getAvailablePortForODGHostName)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getAvailablePortForODGHostNameRequest", ReplyAction="com.galbemex.odp.ws/Integration/getAvailablePortForODGHostNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAvailablePortForODGHostNameResponse getAvailablePortForODGHostName(getAvailablePortForODGHostNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (customerOfGalbemexExistsRequest) of message customerOfGalbemexExistsRequest does not match the default value (customerOfGalbemexExists)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/customerOfGalbemexExistsRequest", ReplyAction="com.galbemex.odp.ws/Integration/customerOfGalbemexExistsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        customerOfGalbemexExistsResponse customerOfGalbemexExists(customerOfGalbemexExistsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateUserRolesRequest) of message updateUserRolesRequest does not match the default value (updateUserRoles)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/updateUserRolesRequest", ReplyAction="com.galbemex.odp.ws/Integration/updateUserRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserImportException), Action="com.galbemex.odp.ws/Integration/updateUserRoles/Fault/UserImportException", Name="UserImportException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        updateUserRolesResponse updateUserRoles(updateUserRolesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createCompanyRequest) of message createCompanyRequest does not match the default value (createCompany)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/createCompanyRequest", ReplyAction="com.galbemex.odp.ws/Integration/createCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/createCompany/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        createCompanyResponse1 createCompany(createCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (checkLiveRequest) of message checkLiveRequest does not match the default value (checkLive)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/checkLiveRequest", ReplyAction="com.galbemex.odp.ws/Integration/checkLiveResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        checkLiveResponse checkLive(checkLiveRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (routeMessageRequest) of message routeMessageRequest does not match the default value (routeMessage)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/routeMessageRequest", ReplyAction="com.galbemex.odp.ws/Integration/routeMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        routeMessageResponse routeMessage(routeMessageRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOPServicesRequest) of message getOPServicesRequest does not match the default value (getOPServices)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getOPServicesRequest", ReplyAction="com.galbemex.odp.ws/Integration/getOPServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getOPServices/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getOPServicesResponse getOPServices(getOPServicesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODServicesRequest) of message getODServicesRequest does not match the default value (getODServices)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODServicesRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getODServices/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODServicesResponse getODServices(getODServicesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODServicesByCompanyIdRequest) of message getODServicesByCompanyIdRequest does not match the default value (getODServicesByCompanyId)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODServicesByCompanyIdRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODServicesByCompanyIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODServicesByCompanyIdResponse getODServicesByCompanyId(getODServicesByCompanyIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODCompanyBasedOnOPCompanyRequest) of message getODCompanyBasedOnOPCompanyRequest does not match the default value (getODCompanyBasedOnOPCompany)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODCompanyBasedOnOPCompanyRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODCompanyBasedOnOPCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getODCompanyBasedOnOPCompany/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODCompanyBasedOnOPCompanyResponse getODCompanyBasedOnOPCompany(getODCompanyBasedOnOPCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerOPApplicationInstanceMessageTypeQueueRequest) of message registerOPApplicationInstanceMessageTypeQueueRequest does not match the default value (registerOPApplicationInstanceMessageTypeQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceMessageTypeQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceMessageTypeQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceMessageTypeQueue/Fault/IntegrationException" +
            "", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        registerOPApplicationInstanceMessageTypeQueueResponse registerOPApplicationInstanceMessageTypeQueue(registerOPApplicationInstanceMessageTypeQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterOPApplicationInstanceMessageTypeQueueRequest) of message deregisterOPApplicationInstanceMessageTypeQueueRequest does not match the default value (deregisterOPApplicationInstanceMessageTypeQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceMessageTypeQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceMessageTypeQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceMessageTypeQueue/Fault/Integ" +
            "rationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        deregisterOPApplicationInstanceMessageTypeQueueResponse deregisterOPApplicationInstanceMessageTypeQueue(deregisterOPApplicationInstanceMessageTypeQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerIfUserHasAdminRoleRequest) of message getCustomerIfUserHasAdminRoleRequest does not match the default value (getCustomerIfUserHasAdminRole)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getCustomerIfUserHasAdminRoleRequest", ReplyAction="com.galbemex.odp.ws/Integration/getCustomerIfUserHasAdminRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getCustomerIfUserHasAdminRole/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCustomerIfUserHasAdminRoleResponse getCustomerIfUserHasAdminRole(getCustomerIfUserHasAdminRoleRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerOPApplicationQueueRequest) of message registerOPApplicationQueueRequest does not match the default value (registerOPApplicationQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerOPApplicationQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerOPApplicationQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerOPApplicationQueue/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        registerOPApplicationQueueResponse registerOPApplicationQueue(registerOPApplicationQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterOPApplicationQueueRequest) of message deregisterOPApplicationQueueRequest does not match the default value (deregisterOPApplicationQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterOPApplicationQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationQueue/Fault/IntegrationException" +
            "", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        deregisterOPApplicationQueueResponse deregisterOPApplicationQueue(deregisterOPApplicationQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterOPApplicationInstanceQueueRequest) of message deregisterOPApplicationInstanceQueueRequest does not match the default value (deregisterOPApplicationInstanceQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterOPApplicationInstanceQueue/Fault/Integration" +
            "Exception", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        deregisterOPApplicationInstanceQueueResponse deregisterOPApplicationInstanceQueue(deregisterOPApplicationInstanceQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerOPApplicationInstanceQueueRequest) of message registerOPApplicationInstanceQueueRequest does not match the default value (registerOPApplicationInstanceQueue)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceQueueRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceQueue/Fault/IntegrationE" +
            "xception", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        registerOPApplicationInstanceQueueResponse registerOPApplicationInstanceQueue(registerOPApplicationInstanceQueueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserIdByUserEmailRequest) of message getUserIdByUserEmailRequest does not match the default value (getUserIdByUserEmail)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getUserIdByUserEmailRequest", ReplyAction="com.galbemex.odp.ws/Integration/getUserIdByUserEmailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getUserIdByUserEmailResponse getUserIdByUserEmail(getUserIdByUserEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (addTunnelRequest) of message addTunnelRequest does not match the default value (addTunnel)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/addTunnelRequest", ReplyAction="com.galbemex.odp.ws/Integration/addTunnelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addTunnelResponse addTunnel(addTunnelRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deleteTunnelRequest) of message deleteTunnelRequest does not match the default value (deleteTunnel)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deleteTunnelRequest", ReplyAction="com.galbemex.odp.ws/Integration/deleteTunnelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deleteTunnel/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        deleteTunnelResponse deleteTunnel(deleteTunnelRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceByUriRequest) of message getApplicationInstanceByUriRequest does not match the default value (getApplicationInstanceByUri)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getApplicationInstanceByUriRequest", ReplyAction="com.galbemex.odp.ws/Integration/getApplicationInstanceByUriResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getApplicationInstanceByUriResponse getApplicationInstanceByUri(getApplicationInstanceByUriRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesByQueueNameRequest) of message getApplicationInstancesByQueueNameRequest does not match the default value (getApplicationInstancesByQueueName)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getApplicationInstancesByQueueNameRequest", ReplyAction="com.galbemex.odp.ws/Integration/getApplicationInstancesByQueueNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getApplicationInstancesByQueueNameResponse getApplicationInstancesByQueueName(getApplicationInstancesByQueueNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesByTunnelIdRequest) of message getApplicationInstancesByTunnelIdRequest does not match the default value (getApplicationInstancesByTunnelId)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getApplicationInstancesByTunnelIdRequest", ReplyAction="com.galbemex.odp.ws/Integration/getApplicationInstancesByTunnelIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getApplicationInstancesByTunnelIdResponse getApplicationInstancesByTunnelId(getApplicationInstancesByTunnelIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyInfoRequest) of message getCompanyInfoRequest does not match the default value (getCompanyInfo)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getCompanyInfoRequest", ReplyAction="com.galbemex.odp.ws/Integration/getCompanyInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCompanyInfoResponse getCompanyInfo(getCompanyInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getTunnelForCustomerOpgHostRequest) of message getTunnelForCustomerOpgHostRequest does not match the default value (getTunnelForCustomerOpgHost)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getTunnelForCustomerOpgHostRequest", ReplyAction="com.galbemex.odp.ws/Integration/getTunnelForCustomerOpgHostResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getTunnelForCustomerOpgHostResponse getTunnelForCustomerOpgHost(getTunnelForCustomerOpgHostRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateTimestampForTunnelsListRequest) of message updateTimestampForTunnelsListRequest does not match the default value (updateTimestampForTunnelsList)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/updateTimestampForTunnelsListRequest", ReplyAction="com.galbemex.odp.ws/Integration/updateTimestampForTunnelsListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        updateTimestampForTunnelsListResponse updateTimestampForTunnelsList(updateTimestampForTunnelsListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (validateCustomerCallRequest) of message validateCustomerCallRequest does not match the default value (validateCustomerCall)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/validateCustomerCallRequest", ReplyAction="com.galbemex.odp.ws/Integration/validateCustomerCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        validateCustomerCallResponse validateCustomerCall(validateCustomerCallRequest request);

        // CODEGEN: Generating message contract since the wrapper name (uploadCertificateRequest) of message uploadCertificateRequest does not match the default value (uploadCertificate)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/uploadCertificateRequest", ReplyAction="com.galbemex.odp.ws/Integration/uploadCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/uploadCertificate/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        uploadCertificateResponse uploadCertificate(uploadCertificateRequest request);

        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateCompaniesRequest) of message importOrUpdateCompaniesRequest does not match the default value (importOrUpdateCompanies)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/importOrUpdateCompaniesRequest", ReplyAction="com.galbemex.odp.ws/Integration/importOrUpdateCompaniesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        importOrUpdateCompaniesResponse importOrUpdateCompanies(importOrUpdateCompaniesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createOrUpdateUsersAndRolesRequest) of message createOrUpdateUsersAndRolesRequest does not match the default value (createOrUpdateUsersAndRoles)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/createOrUpdateUsersAndRolesRequest", ReplyAction="com.galbemex.odp.ws/Integration/createOrUpdateUsersAndRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserImportException), Action="com.galbemex.odp.ws/Integration/createOrUpdateUsersAndRoles/Fault/UserImportException", Name="UserImportException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        createOrUpdateUsersAndRolesResponse createOrUpdateUsersAndRoles(createOrUpdateUsersAndRolesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerServiceInstanceRequest) of message registerServiceInstanceRequest does not match the default value (registerServiceInstance)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerServiceInstanceRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerServiceInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerServiceInstance/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        registerServiceInstanceResponse registerServiceInstance(registerServiceInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterServiceInstanceRequest) of message deregisterServiceInstanceRequest does not match the default value (deregisterServiceInstance)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterServiceInstanceRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterServiceInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterServiceInstance/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        deregisterServiceInstanceResponse deregisterServiceInstance(deregisterServiceInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterOPDataByTunnelIdRequest) of message deregisterOPDataByTunnelIdRequest does not match the default value (deregisterOPDataByTunnelId)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterOPDataByTunnelIdRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterOPDataByTunnelIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterOPDataByTunnelId/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        deregisterOPDataByTunnelIdResponse deregisterOPDataByTunnelId(deregisterOPDataByTunnelIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (hasCustomerAsChildRequest) of message hasCustomerAsChildRequest does not match the default value (hasCustomerAsChild)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/hasCustomerAsChildRequest", ReplyAction="com.galbemex.odp.ws/Integration/hasCustomerAsChildResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        hasCustomerAsChildResponse hasCustomerAsChild(hasCustomerAsChildRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODServicesByCompanyDetailsRequest) of message getODServicesByCompanyDetailsRequest does not match the default value (getODServicesByCompanyDetails)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODServicesByCompanyDetailsRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODServicesByCompanyDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODServicesByCompanyDetailsResponse getODServicesByCompanyDetails(getODServicesByCompanyDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomersForUserWithRoleInApplicationTypeRequest) of message getCustomersForUserWithRoleInApplicationTypeRequest does not match the default value (getCustomersForUserWithRoleInApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getCustomersForUserWithRoleInApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws/Integration/getCustomersForUserWithRoleInApplicationTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCustomersForUserWithRoleInApplicationTypeResponse getCustomersForUserWithRoleInApplicationType(getCustomersForUserWithRoleInApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUriOfRegisteredOPServicesRequest) of message getUriOfRegisteredOPServicesRequest does not match the default value (getUriOfRegisteredOPServices)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getUriOfRegisteredOPServicesRequest", ReplyAction="com.galbemex.odp.ws/Integration/getUriOfRegisteredOPServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getUriOfRegisteredOPServices/Fault/IntegrationException" +
            "", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getUriOfRegisteredOPServicesResponse getUriOfRegisteredOPServices(getUriOfRegisteredOPServicesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getQueueOfRegisteredOPApplicationsRequest) of message getQueueOfRegisteredOPApplicationsRequest does not match the default value (getQueueOfRegisteredOPApplications)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getQueueOfRegisteredOPApplicationsRequest", ReplyAction="com.galbemex.odp.ws/Integration/getQueueOfRegisteredOPApplicationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getQueueOfRegisteredOPApplications/Fault/IntegrationExcep" +
            "tion", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getQueueOfRegisteredOPApplicationsResponse getQueueOfRegisteredOPApplications(getQueueOfRegisteredOPApplicationsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerOPApplicationInstanceRequest) of message registerOPApplicationInstanceRequest does not match the default value (registerOPApplicationInstance)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerOPApplicationInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerOPApplicationInstance/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        registerOPApplicationInstanceResponse registerOPApplicationInstance(registerOPApplicationInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getODServiceInstancesByCompanyIdRequest) of message getODServiceInstancesByCompanyIdRequest does not match the default value (getODServiceInstancesByCompanyId)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getODServiceInstancesByCompanyIdRequest", ReplyAction="com.galbemex.odp.ws/Integration/getODServiceInstancesByCompanyIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getODServiceInstancesByCompanyIdResponse getODServiceInstancesByCompanyId(getODServiceInstancesByCompanyIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByODMessageRequest) of message getCompanyByODMessageRequest does not match the default value (getCompanyByODMessage)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/getCompanyByODMessageRequest", ReplyAction="com.galbemex.odp.ws/Integration/getCompanyByODMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/getCompanyByODMessage/Fault/IntegrationException", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCompanyByODMessageResponse getCompanyByODMessage(getCompanyByODMessageRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (activateODCompanyApplicationRequest) of message activateODCompanyApplicationRequest does not match the default value (activateODCompanyApplication)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/activateODCompanyApplicationRequest", ReplyAction="com.galbemex.odp.ws/Integration/activateODCompanyApplicationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        activateODCompanyApplicationResponse activateODCompanyApplication(activateODCompanyApplicationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registerOPServiceInstanceRequest) of message registerOPServiceInstanceRequest does not match the default value (registerOPServiceInstance)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/registerOPServiceInstanceRequest", ReplyAction="com.galbemex.odp.ws/Integration/registerOPServiceInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/registerOPServiceInstance/Fault/IntegrationException" +
            "", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        registerOPServiceInstanceResponse registerOPServiceInstance(registerOPServiceInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deregisterOPServiceInstanceRequest) of message deregisterOPServiceInstanceRequest does not match the default value (deregisterOPServiceInstance)
        [System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws/Integration/deregisterOPServiceInstanceRequest", ReplyAction="com.galbemex.odp.ws/Integration/deregisterOPServiceInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationException), Action="com.galbemex.odp.ws/Integration/deregisterOPServiceInstance/Fault/IntegrationException" +
            "", Name="IntegrationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ssoIntegrationMessage))]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        deregisterOPServiceInstanceResponse deregisterOPServiceInstance(deregisterOPServiceInstanceRequest request);
    }
}
