namespace Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationClient : System.ServiceModel.ClientBase<Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration>, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration {
        
        public IntegrationClient() {
        }
        
        public IntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyIdResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getCompanyId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyIdRequest request) {
            return base.Channel.getCompanyId(request);
        }
        
        public long getCompanyId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.companyDto companyDto) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyIdRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyIdRequest();
            inValue.companyDto = companyDto;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyIdResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getCompanyId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getFirstServiceInstanceURLResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getFirstServiceInstanceURL(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getFirstServiceInstanceURLRequest request) {
            return base.Channel.getFirstServiceInstanceURL(request);
        }
        
        public string getFirstServiceInstanceURL(string applicationInstanceURI, string serviceType) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getFirstServiceInstanceURLRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getFirstServiceInstanceURLRequest();
            inValue.applicationInstanceURI = applicationInstanceURI;
            inValue.serviceType = serviceType;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getFirstServiceInstanceURLResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getFirstServiceInstanceURL(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateMessageTypeSubscriptionResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.updateMessageTypeSubscription(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateMessageTypeSubscriptionRequest request) {
            return base.Channel.updateMessageTypeSubscription(request);
        }
        
        public void updateMessageTypeSubscription(long idCompany, string applicationInstanceURI, string protocolMessageType, string payloadMessageType) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateMessageTypeSubscriptionRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateMessageTypeSubscriptionRequest();
            inValue.idCompany = idCompany;
            inValue.applicationInstanceURI = applicationInstanceURI;
            inValue.protocolMessageType = protocolMessageType;
            inValue.payloadMessageType = payloadMessageType;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).updateMessageTypeSubscription(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameForCustomerResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODGHostNameForCustomer(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameForCustomerRequest request) {
            return base.Channel.getODGHostNameForCustomer(request);
        }
        
        public string getODGHostNameForCustomer(string applicationTypeName, long idCustomerOfGalbemex) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameForCustomerRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameForCustomerRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.idCustomerOfGalbemex = idCustomerOfGalbemex;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameForCustomerResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODGHostNameForCustomer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameWithFewestPortsAssignedResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODGHostNameWithFewestPortsAssigned(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameWithFewestPortsAssignedRequest request) {
            return base.Channel.getODGHostNameWithFewestPortsAssigned(request);
        }
        
        public string getODGHostNameWithFewestPortsAssigned(string arg0) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameWithFewestPortsAssignedRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameWithFewestPortsAssignedRequest();
            inValue.arg0 = arg0;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODGHostNameWithFewestPortsAssignedResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODGHostNameWithFewestPortsAssigned(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getAvailablePortForODGHostNameResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getAvailablePortForODGHostName(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getAvailablePortForODGHostNameRequest request) {
            return base.Channel.getAvailablePortForODGHostName(request);
        }
        
        public int getAvailablePortForODGHostName(string arg0, int[] arg1, int arg2, int arg3) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getAvailablePortForODGHostNameRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getAvailablePortForODGHostNameRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getAvailablePortForODGHostNameResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getAvailablePortForODGHostName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexExistsResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.customerOfGalbemexExists(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexExistsRequest request) {
            return base.Channel.customerOfGalbemexExists(request);
        }
        
        public bool customerOfGalbemexExists(long id) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexExistsRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexExistsRequest();
            inValue.id = id;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexExistsResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).customerOfGalbemexExists(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateUserRolesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.updateUserRoles(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateUserRolesRequest request) {
            return base.Channel.updateUserRoles(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.userResponseDto[] updateUserRoles(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.usersRolesDto users) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateUserRolesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateUserRolesRequest();
            inValue.users = users;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateUserRolesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).updateUserRoles(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyResponse1 Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.createCompany(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyRequest request) {
            return base.Channel.createCompany(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyResponse createCompany(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompany company) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyRequest();
            inValue.company = company;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createCompanyResponse1 retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).createCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.checkLiveResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.checkLive(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.checkLiveRequest request) {
            return base.Channel.checkLive(request);
        }
        
        public bool checkLive() {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.checkLiveRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.checkLiveRequest();
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.checkLiveResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).checkLive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeMessageResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.routeMessage(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeMessageRequest request) {
            return base.Channel.routeMessage(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeDestination[] routeMessage(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeRequest request) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeMessageRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeMessageRequest();
            inValue.request = request;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.routeMessageResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).routeMessage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getOPServicesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getOPServices(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getOPServicesRequest request) {
            return base.Channel.getOPServices(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.serviceInstanceOpDto[] getOPServices(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.invokeOPRequest invokeOPRequest) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getOPServicesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getOPServicesRequest();
            inValue.invokeOPRequest = invokeOPRequest;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getOPServicesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getOPServices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODServices(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesRequest request) {
            return base.Channel.getODServices(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.invokeOD getODServices(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.invokeODRequest invokeODRequest) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesRequest();
            inValue.invokeODRequest = invokeODRequest;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODServices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyIdResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODServicesByCompanyId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyIdRequest request) {
            return base.Channel.getODServicesByCompanyId(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeOD getODServicesByCompanyId(string applicationTypeOfCaller, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeODRequestByCompanyId requestByCompanyId) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyIdRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyIdRequest();
            inValue.applicationTypeOfCaller = applicationTypeOfCaller;
            inValue.requestByCompanyId = requestByCompanyId;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyIdResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODServicesByCompanyId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODCompanyBasedOnOPCompanyResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODCompanyBasedOnOPCompany(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODCompanyBasedOnOPCompanyRequest request) {
            return base.Channel.getODCompanyBasedOnOPCompany(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.companyDto1 getODCompanyBasedOnOPCompany(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.opCompanyDetails opCompanyDetails) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODCompanyBasedOnOPCompanyRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODCompanyBasedOnOPCompanyRequest();
            inValue.opCompanyDetails = opCompanyDetails;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODCompanyBasedOnOPCompanyResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODCompanyBasedOnOPCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceMessageTypeQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerOPApplicationInstanceMessageTypeQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceMessageTypeQueueRequest request) {
            return base.Channel.registerOPApplicationInstanceMessageTypeQueue(request);
        }
        
        public string registerOPApplicationInstanceMessageTypeQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceMessageTypeIdentifier applicationInstanceMessageTypeIdentifier, string queueName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceMessageTypeQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceMessageTypeQueueRequest();
            inValue.applicationInstanceMessageTypeIdentifier = applicationInstanceMessageTypeIdentifier;
            inValue.queueName = queueName;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceMessageTypeQueueResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerOPApplicationInstanceMessageTypeQueue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceMessageTypeQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterOPApplicationInstanceMessageTypeQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceMessageTypeQueueRequest request) {
            return base.Channel.deregisterOPApplicationInstanceMessageTypeQueue(request);
        }
        
        public void deregisterOPApplicationInstanceMessageTypeQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceMessageTypeIdentifier applicationInstanceMessageTypeIdentifier) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceMessageTypeQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceMessageTypeQueueRequest();
            inValue.applicationInstanceMessageTypeIdentifier = applicationInstanceMessageTypeIdentifier;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterOPApplicationInstanceMessageTypeQueue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomerIfUserHasAdminRoleResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getCustomerIfUserHasAdminRole(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomerIfUserHasAdminRoleRequest request) {
            return base.Channel.getCustomerIfUserHasAdminRole(request);
        }
        
        public long getCustomerIfUserHasAdminRole(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerIfUserHasAdminRoleRequest customerIfUserHasAdminRoleRequest) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomerIfUserHasAdminRoleRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomerIfUserHasAdminRoleRequest();
            inValue.customerIfUserHasAdminRoleRequest = customerIfUserHasAdminRoleRequest;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomerIfUserHasAdminRoleResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getCustomerIfUserHasAdminRole(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerOPApplicationQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationQueueRequest request) {
            return base.Channel.registerOPApplicationQueue(request);
        }
        
        public string registerOPApplicationQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto, string queueName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationQueueRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            inValue.queueName = queueName;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationQueueResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerOPApplicationQueue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterOPApplicationQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationQueueRequest request) {
            return base.Channel.deregisterOPApplicationQueue(request);
        }
        
        public void deregisterOPApplicationQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationQueueRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterOPApplicationQueue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterOPApplicationInstanceQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceQueueRequest request) {
            return base.Channel.deregisterOPApplicationInstanceQueue(request);
        }
        
        public string deregisterOPApplicationInstanceQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceQueueRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPApplicationInstanceQueueResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterOPApplicationInstanceQueue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceQueueResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerOPApplicationInstanceQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceQueueRequest request) {
            return base.Channel.registerOPApplicationInstanceQueue(request);
        }
        
        public void registerOPApplicationInstanceQueue(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto, string queueName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceQueueRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceQueueRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            inValue.queueName = queueName;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerOPApplicationInstanceQueue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUserIdByUserEmailResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getUserIdByUserEmail(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUserIdByUserEmailRequest request) {
            return base.Channel.getUserIdByUserEmail(request);
        }
        
        public long getUserIdByUserEmail(string userEmail) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUserIdByUserEmailRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUserIdByUserEmailRequest();
            inValue.userEmail = userEmail;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUserIdByUserEmailResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getUserIdByUserEmail(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.addTunnelResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.addTunnel(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.addTunnelRequest request) {
            return base.Channel.addTunnel(request);
        }
        
        public long addTunnel(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.tunnelCreation createTunnel) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.addTunnelRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.addTunnelRequest();
            inValue.createTunnel = createTunnel;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.addTunnelResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).addTunnel(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deleteTunnelResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deleteTunnel(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deleteTunnelRequest request) {
            return base.Channel.deleteTunnel(request);
        }
        
        public void deleteTunnel(long id) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deleteTunnelRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deleteTunnelRequest();
            inValue.id = id;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deleteTunnel(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstanceByUriResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getApplicationInstanceByUri(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstanceByUriRequest request) {
            return base.Channel.getApplicationInstanceByUri(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceDto getApplicationInstanceByUri(string uri) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstanceByUriRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstanceByUriRequest();
            inValue.uri = uri;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstanceByUriResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getApplicationInstanceByUri(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByQueueNameResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getApplicationInstancesByQueueName(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByQueueNameRequest request) {
            return base.Channel.getApplicationInstancesByQueueName(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceDto[] getApplicationInstancesByQueueName(string applicationInstance) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByQueueNameRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByQueueNameRequest();
            inValue.applicationInstance = applicationInstance;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByQueueNameResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getApplicationInstancesByQueueName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByTunnelIdResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getApplicationInstancesByTunnelId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByTunnelIdRequest request) {
            return base.Channel.getApplicationInstancesByTunnelId(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceDto[] getApplicationInstancesByTunnelId(long idTunnel) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByTunnelIdRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByTunnelIdRequest();
            inValue.idTunnel = idTunnel;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getApplicationInstancesByTunnelIdResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getApplicationInstancesByTunnelId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyInfoResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getCompanyInfo(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyInfoRequest request) {
            return base.Channel.getCompanyInfo(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.companyDto getCompanyInfo(long id) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyInfoRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyInfoRequest();
            inValue.id = id;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyInfoResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getCompanyInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getTunnelForCustomerOpgHostResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getTunnelForCustomerOpgHost(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getTunnelForCustomerOpgHostRequest request) {
            return base.Channel.getTunnelForCustomerOpgHost(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.tunnelDto getTunnelForCustomerOpgHost(long idCustomerOfGalbemex, string opgHostName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getTunnelForCustomerOpgHostRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getTunnelForCustomerOpgHostRequest();
            inValue.idCustomerOfGalbemex = idCustomerOfGalbemex;
            inValue.opgHostName = opgHostName;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getTunnelForCustomerOpgHostResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getTunnelForCustomerOpgHost(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateTimestampForTunnelsListResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.updateTimestampForTunnelsList(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateTimestampForTunnelsListRequest request) {
            return base.Channel.updateTimestampForTunnelsList(request);
        }
        
        public void updateTimestampForTunnelsList(long[] arg0) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateTimestampForTunnelsListRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.updateTimestampForTunnelsListRequest();
            inValue.arg0 = arg0;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).updateTimestampForTunnelsList(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerCallResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.validateCustomerCall(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerCallRequest request) {
            return base.Channel.validateCustomerCall(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerResponse validateCustomerCall(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerRequest validateCustomerRequest) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerCallRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerCallRequest();
            inValue.validateCustomerRequest = validateCustomerRequest;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.validateCustomerCallResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).validateCustomerCall(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.uploadCertificateResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.uploadCertificate(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.uploadCertificateRequest request) {
            return base.Channel.uploadCertificate(request);
        }
        
        public bool uploadCertificate(long odpUserId, string licenseKey, string applicationInstanceUri, byte[] certificate, long odpCustomerId) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.uploadCertificateRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.uploadCertificateRequest();
            inValue.odpUserId = odpUserId;
            inValue.licenseKey = licenseKey;
            inValue.applicationInstanceUri = applicationInstanceUri;
            inValue.certificate = certificate;
            inValue.odpCustomerId = odpCustomerId;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.uploadCertificateResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).uploadCertificate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.importOrUpdateCompaniesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.importOrUpdateCompanies(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.importOrUpdateCompaniesRequest request) {
            return base.Channel.importOrUpdateCompanies(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.companiesResponse importOrUpdateCompanies(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.companies companies) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.importOrUpdateCompaniesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.importOrUpdateCompaniesRequest();
            inValue.companies = companies;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.importOrUpdateCompaniesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).importOrUpdateCompanies(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createOrUpdateUsersAndRolesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.createOrUpdateUsersAndRoles(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createOrUpdateUsersAndRolesRequest request) {
            return base.Channel.createOrUpdateUsersAndRoles(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.userResponseDto[] createOrUpdateUsersAndRoles(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.usersDto users) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createOrUpdateUsersAndRolesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createOrUpdateUsersAndRolesRequest();
            inValue.users = users;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.createOrUpdateUsersAndRolesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).createOrUpdateUsersAndRoles(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstanceResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstanceRequest request) {
            return base.Channel.registerServiceInstance(request);
        }
        
        public void registerServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstance registerServiceInstance1) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstanceRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstanceRequest();
            inValue.registerServiceInstance = registerServiceInstance1;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerServiceInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterServiceInstanceResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterServiceInstanceRequest request) {
            return base.Channel.deregisterServiceInstance(request);
        }
        
        public void deregisterServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.serviceDto serviceDto) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterServiceInstanceRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterServiceInstanceRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            inValue.serviceDto = serviceDto;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterServiceInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPDataByTunnelIdResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterOPDataByTunnelId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPDataByTunnelIdRequest request) {
            return base.Channel.deregisterOPDataByTunnelId(request);
        }
        
        public void deregisterOPDataByTunnelId(long idTunnel, long idCustomer) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPDataByTunnelIdRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPDataByTunnelIdRequest();
            inValue.idTunnel = idTunnel;
            inValue.idCustomer = idCustomer;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterOPDataByTunnelId(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.hasCustomerAsChildResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.hasCustomerAsChild(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.hasCustomerAsChildRequest request) {
            return base.Channel.hasCustomerAsChild(request);
        }
        
        public bool hasCustomerAsChild(long idCustomer) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.hasCustomerAsChildRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.hasCustomerAsChildRequest();
            inValue.idCustomer = idCustomer;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.hasCustomerAsChildResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).hasCustomerAsChild(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyDetailsResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODServicesByCompanyDetails(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyDetailsRequest request) {
            return base.Channel.getODServicesByCompanyDetails(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeOD getODServicesByCompanyDetails(string applicationTypeOfCaller, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeODRequestByCompanyDetails requestByCompanyDetails) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyDetailsRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyDetailsRequest();
            inValue.applicationTypeOfCaller = applicationTypeOfCaller;
            inValue.requestByCompanyDetails = requestByCompanyDetails;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServicesByCompanyDetailsResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODServicesByCompanyDetails(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomersForUserWithRoleInApplicationTypeResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getCustomersForUserWithRoleInApplicationType(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomersForUserWithRoleInApplicationTypeRequest request) {
            return base.Channel.getCustomersForUserWithRoleInApplicationType(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.customerOfGalbemexDto[] getCustomersForUserWithRoleInApplicationType(long userId, string applicationTypeName, string roleName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomersForUserWithRoleInApplicationTypeRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomersForUserWithRoleInApplicationTypeRequest();
            inValue.userId = userId;
            inValue.applicationTypeName = applicationTypeName;
            inValue.roleName = roleName;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCustomersForUserWithRoleInApplicationTypeResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getCustomersForUserWithRoleInApplicationType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUriOfRegisteredOPServicesResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getUriOfRegisteredOPServices(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUriOfRegisteredOPServicesRequest request) {
            return base.Channel.getUriOfRegisteredOPServices(request);
        }
        
        public string[] getUriOfRegisteredOPServices(long idCustomer, string opgHostName, string opgVersion) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUriOfRegisteredOPServicesRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUriOfRegisteredOPServicesRequest();
            inValue.idCustomer = idCustomer;
            inValue.opgHostName = opgHostName;
            inValue.opgVersion = opgVersion;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getUriOfRegisteredOPServicesResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getUriOfRegisteredOPServices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getQueueOfRegisteredOPApplicationsResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getQueueOfRegisteredOPApplications(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getQueueOfRegisteredOPApplicationsRequest request) {
            return base.Channel.getQueueOfRegisteredOPApplications(request);
        }
        
        public string[] getQueueOfRegisteredOPApplications(long idCustomer, string opgHostName) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getQueueOfRegisteredOPApplicationsRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getQueueOfRegisteredOPApplicationsRequest();
            inValue.idCustomer = idCustomer;
            inValue.opgHostName = opgHostName;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getQueueOfRegisteredOPApplicationsResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getQueueOfRegisteredOPApplications(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerOPApplicationInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceRequest request) {
            return base.Channel.registerOPApplicationInstance(request);
        }
        
        public void registerOPApplicationInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerApplicationInstance registerApplicationInstance) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPApplicationInstanceRequest();
            inValue.registerApplicationInstance = registerApplicationInstance;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerOPApplicationInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServiceInstancesByCompanyIdResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getODServiceInstancesByCompanyId(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServiceInstancesByCompanyIdRequest request) {
            return base.Channel.getODServiceInstancesByCompanyId(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeODResponse getODServiceInstancesByCompanyId(string applicationTypeOfCaller, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.interInvokeODRequestByCompanyId requestByCompanyId) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServiceInstancesByCompanyIdRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServiceInstancesByCompanyIdRequest();
            inValue.applicationTypeOfCaller = applicationTypeOfCaller;
            inValue.requestByCompanyId = requestByCompanyId;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getODServiceInstancesByCompanyIdResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getODServiceInstancesByCompanyId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyByODMessageResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.getCompanyByODMessage(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyByODMessageRequest request) {
            return base.Channel.getCompanyByODMessage(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.messageToODResponse getCompanyByODMessage(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.messageToODRequest messageToODRequest) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyByODMessageRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyByODMessageRequest();
            inValue.messageToODRequest = messageToODRequest;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.getCompanyByODMessageResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).getCompanyByODMessage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateODCompanyApplicationResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.activateODCompanyApplication(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateODCompanyApplicationRequest request) {
            return base.Channel.activateODCompanyApplication(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateCompanyApplicationResponse activateODCompanyApplication(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateCompanyApplication activateCompanyApplication) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateODCompanyApplicationRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateODCompanyApplicationRequest();
            inValue.activateCompanyApplication = activateCompanyApplication;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.activateODCompanyApplicationResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).activateODCompanyApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPServiceInstanceResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.registerOPServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPServiceInstanceRequest request) {
            return base.Channel.registerOPServiceInstance(request);
        }
        
        public void registerOPServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerServiceInstance registerServiceInstance) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPServiceInstanceRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.registerOPServiceInstanceRequest();
            inValue.registerServiceInstance = registerServiceInstance;
            ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).registerOPServiceInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceInstanceResponse Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration.deregisterOPServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceInstanceRequest request) {
            return base.Channel.deregisterOPServiceInstance(request);
        }
        
        public Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceResponse deregisterOPServiceInstance(Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.applicationInstanceCustomerDto applicationInstanceCustomerDto, Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.serviceDto serviceDto) {
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceInstanceRequest inValue = new Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceInstanceRequest();
            inValue.applicationInstanceCustomerDto = applicationInstanceCustomerDto;
            inValue.serviceDto = serviceDto;
            Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.deregisterOPServiceInstanceResponse retVal = ((Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy.Integration)(this)).deregisterOPServiceInstance(inValue);
            return retVal.@return;
        }
    }
}
