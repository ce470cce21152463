#pragma warning disable 1591

namespace Galbemex.Services.CloudLink.Library.ODGRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    // The Task-returning calls run the synchronous operation: WCF on Mono does not read a message
    // contract returned through Task<T>. Its client makes its channel unsafely when two threads ask
    // at once, hence the lock.
    public class OnDemandGatewayClient : System.ServiceModel.ClientBase<Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway>, Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway {
        
        public OnDemandGatewayClient() {
        }
        
        public OnDemandGatewayClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OnDemandGatewayClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnDemandGatewayClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnDemandGatewayClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getEventsResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getEvents(Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest request) {
            return base.Channel.getEvents(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.GatewayEvent[] getEvents(Galbemex.Services.CloudLink.Library.ODGRef.GatewayEventRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getEventsResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getEvents(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getEventsResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getEventsAsync(Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getEvents(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getEventsResponse> getEventsAsync(Galbemex.Services.CloudLink.Library.ODGRef.GatewayEventRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getEventsRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getEventsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getRegisteredOPServices(Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest request) {
            return base.Channel.getRegisteredOPServices(request);
        }
        
        public string[] getRegisteredOPServices(Galbemex.Services.CloudLink.Library.ODGRef.GetOPServicesRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getRegisteredOPServices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getRegisteredOPServicesAsync(Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getRegisteredOPServices(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesResponse> getRegisteredOPServicesAsync(Galbemex.Services.CloudLink.Library.ODGRef.GetOPServicesRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPServicesRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getRegisteredOPServicesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getRegisteredOPQueues(Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest request) {
            return base.Channel.getRegisteredOPQueues(request);
        }
        
        public string[] getRegisteredOPQueues(Galbemex.Services.CloudLink.Library.ODGRef.GetOPQueuesRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getRegisteredOPQueues(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getRegisteredOPQueuesAsync(Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getRegisteredOPQueues(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesResponse> getRegisteredOPQueuesAsync(Galbemex.Services.CloudLink.Library.ODGRef.GetOPQueuesRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getRegisteredOPQueuesRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getRegisteredOPQueuesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.invokeODResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.invokeOD(Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest request) {
            return base.Channel.invokeOD(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.DataResponse invokeOD(Galbemex.Services.CloudLink.Library.ODGRef.ODDataRequest ODDataRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest();
            inValue.ODDataRequest = ODDataRequest;
            Galbemex.Services.CloudLink.Library.ODGRef.invokeODResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).invokeOD(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.invokeODResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.invokeODAsync(Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.invokeOD(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.invokeODResponse> invokeODAsync(Galbemex.Services.CloudLink.Library.ODGRef.ODDataRequest ODDataRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.invokeODRequest();
            inValue.ODDataRequest = ODDataRequest;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).invokeODAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.validateLicense(Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest request) {
            return base.Channel.validateLicense(request);
        }
        
        public bool validateLicense(Galbemex.Services.CloudLink.Library.ODGRef.UserAndLicenseRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).validateLicense(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.validateLicenseAsync(Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.validateLicense(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseResponse> validateLicenseAsync(Galbemex.Services.CloudLink.Library.ODGRef.UserAndLicenseRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.validateLicenseRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).validateLicenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.validateAssetResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.validateAsset(Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest request) {
            return base.Channel.validateAsset(request);
        }
        
        public bool validateAsset(Galbemex.Services.CloudLink.Library.ODGRef.UserAndAssetRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.validateAssetResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).validateAsset(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.validateAssetResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.validateAssetAsync(Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.validateAsset(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.validateAssetResponse> validateAssetAsync(Galbemex.Services.CloudLink.Library.ODGRef.UserAndAssetRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.validateAssetRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).validateAssetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificate(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest request) {
            return base.Channel.uplodCertificate(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateResponse uplodCertificate(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificateAsync(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.uplodCertificate(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateResponse> uplodCertificateAsync(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificateForAsset(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest request) {
            return base.Channel.uplodCertificateForAsset(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForAssetResponse uplodCertificateForAsset(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForAssetRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificateForAsset(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificateForAssetAsync(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.uplodCertificateForAsset(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetResponse> uplodCertificateForAssetAsync(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForAssetRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForAssetRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificateForAssetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificateForPlatform(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest request) {
            return base.Channel.uplodCertificateForPlatform(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForPlatformResponse uplodCertificateForPlatform(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForPlatformRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificateForPlatform(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.uplodCertificateForPlatformAsync(Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.uplodCertificateForPlatform(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformResponse> uplodCertificateForPlatformAsync(Galbemex.Services.CloudLink.Library.ODGRef.UploadOPCertificateForPlatformRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.uplodCertificateForPlatformRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).uplodCertificateForPlatformAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getDynamicTunnelId(Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest request) {
            return base.Channel.getDynamicTunnelId(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.GetDynamicTunnelResponse getDynamicTunnelId(Galbemex.Services.CloudLink.Library.ODGRef.GetDynamicTunnelRequest getDynamicTunnelRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest();
            inValue.getDynamicTunnelRequest = getDynamicTunnelRequest;
            Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getDynamicTunnelId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getDynamicTunnelIdAsync(Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getDynamicTunnelId(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdResponse> getDynamicTunnelIdAsync(Galbemex.Services.CloudLink.Library.ODGRef.GetDynamicTunnelRequest getDynamicTunnelRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getDynamicTunnelIdRequest();
            inValue.getDynamicTunnelRequest = getDynamicTunnelRequest;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getDynamicTunnelIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.postMessageResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.postMessage(Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest request) {
            return base.Channel.postMessage(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageResponse postMessage(Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageRequest OPPostMessageRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest();
            inValue.OPPostMessageRequest = OPPostMessageRequest;
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).postMessage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.postMessageResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.postMessageAsync(Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.postMessage(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.postMessageResponse> postMessageAsync(Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageRequest OPPostMessageRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.postMessageRequest();
            inValue.OPPostMessageRequest = OPPostMessageRequest;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).postMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getOpMessageIntoRelocatedQueue(Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest request) {
            return base.Channel.getOpMessageIntoRelocatedQueue(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.OpRelocatedQueuesResponse getOpMessageIntoRelocatedQueue(Galbemex.Services.CloudLink.Library.ODGRef.OpRelocatedQueues arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getOpMessageIntoRelocatedQueue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getOpMessageIntoRelocatedQueueAsync(Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getOpMessageIntoRelocatedQueue(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueResponse> getOpMessageIntoRelocatedQueueAsync(Galbemex.Services.CloudLink.Library.ODGRef.OpRelocatedQueues arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getOpMessageIntoRelocatedQueueRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getOpMessageIntoRelocatedQueueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getProvisioningContext(Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest request) {
            return base.Channel.getProvisioningContext(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.ProvisioningContextResponse getProvisioningContext(Galbemex.Services.CloudLink.Library.ODGRef.ProvisioningContextRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getProvisioningContext(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getProvisioningContextAsync(Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getProvisioningContext(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextResponse> getProvisioningContextAsync(Galbemex.Services.CloudLink.Library.ODGRef.ProvisioningContextRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getProvisioningContextRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getProvisioningContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getOdpProvisioningContext(Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest request) {
            return base.Channel.getOdpProvisioningContext(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.OdpProvisioningContextResponse[] getOdpProvisioningContext(Galbemex.Services.CloudLink.Library.ODGRef.OdpProvisioningContextRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getOdpProvisioningContext(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.getOdpProvisioningContextAsync(Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.getOdpProvisioningContext(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextResponse> getOdpProvisioningContextAsync(Galbemex.Services.CloudLink.Library.ODGRef.OdpProvisioningContextRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.getOdpProvisioningContextRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).getOdpProvisioningContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.testConnectionResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.testConnection(Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest request) {
            return base.Channel.testConnection(request);
        }
        
        public string testConnection(string arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.testConnectionResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).testConnection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.testConnectionResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.testConnectionAsync(Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.testConnection(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.testConnectionResponse> testConnectionAsync(string arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.testConnectionRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).testConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.updateOpgInfo(Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest request) {
            return base.Channel.updateOpgInfo(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.OpgInfoResponse updateOpgInfo(Galbemex.Services.CloudLink.Library.ODGRef.OpgInfoRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest();
            inValue.arg0 = arg0;
            Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).updateOpgInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.updateOpgInfoAsync(Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.updateOpgInfo(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoResponse> updateOpgInfoAsync(Galbemex.Services.CloudLink.Library.ODGRef.OpgInfoRequest arg0) {
            Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.updateOpgInfoRequest();
            inValue.arg0 = arg0;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).updateOpgInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesResponse Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.postMessageBytes(Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest request) {
            return base.Channel.postMessageBytes(request);
        }
        
        public Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageBytesResponse postMessageBytes(Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageBytesRequest OPPostMessageBytesRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest();
            inValue.OPPostMessageBytesRequest = OPPostMessageBytesRequest;
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesResponse retVal = ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).postMessageBytes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesResponse> Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway.postMessageBytesAsync(Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest request) {
            OnDemandGateway channel; lock (this) { channel = base.Channel; } return System.Threading.Tasks.Task.Run(() => channel.postMessageBytes(request));
        }
        
        public System.Threading.Tasks.Task<Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesResponse> postMessageBytesAsync(Galbemex.Services.CloudLink.Library.ODGRef.OPPostMessageBytesRequest OPPostMessageBytesRequest) {
            Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest inValue = new Galbemex.Services.CloudLink.Library.ODGRef.postMessageBytesRequest();
            inValue.OPPostMessageBytesRequest = OPPostMessageBytesRequest;
            return ((Galbemex.Services.CloudLink.Library.ODGRef.OnDemandGateway)(this)).postMessageBytesAsync(inValue);
        }
        
        public void initStatisticsDB() {
            base.Channel.initStatisticsDB();
        }
        
        public System.Threading.Tasks.Task initStatisticsDBAsync() {
            return base.Channel.initStatisticsDBAsync();
        }
        
        public void init() {
            base.Channel.init();
        }
        
        public System.Threading.Tasks.Task initAsync() {
            return base.Channel.initAsync();
        }

        public void cleanup()
        {
            base.Channel.cleanup();
        }
        
        public System.Threading.Tasks.Task cleanupAsync() {
            return base.Channel.cleanupAsync();
        }
    }
}
#pragma warning restore 1591
