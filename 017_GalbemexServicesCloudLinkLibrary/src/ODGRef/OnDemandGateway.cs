/*
 * Defines a WCF service contract for an on-demand gateway SOAP service. Each remote operation
 * appears twice: once as a blocking method and once as a Task-returning method, and both send the
 * same Action header. Most calls take one request wrapper object and return one response wrapper.
 * The exceptions are initStatisticsDB, init and cleanup, which take no arguments and return
 * nothing but still wait for a reply. Every synchronous declaration uses XmlSerializer rather than
 * the data contract serializer and registers GatewayEventProperty arrays as a known type.
 */
namespace Galbemex.Services.CloudLink.Library.ODGRef {
    /// <summary>
    /// Namespace sets the XML namespace that the contract's messages and port type are written
    /// under. ConfigurationName is the string an endpoint's contract setting in application
    /// configuration must match. Renaming the interface therefore leaves configuration lookup
    /// working, but editing this string means every configured endpoint must change with it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.integration.webservices.odg", ConfigurationName="ODGRef.OnDemandGateway")]
    public interface OnDemandGateway {
    /// <summary>
    /// XmlSerializerFormat with SupportFaults=true sends the body, and any declared fault details,
    /// through XmlSerializer. ServiceKnownType lets the serializer accept a GatewayEventProperty[]
    /// where a more general type is declared. MessageParameter names the returned part "return"
    /// instead of the WCF default, which is the operation name plus "Result" (here
    /// "getEventsResult"). With the default name, the reply element would not be matched.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getEventsRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getEventsResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getEventsResponse getEvents(getEventsRequest request);

    /// <summary>
    /// Shares its Action and ReplyAction with getEvents and its name minus the Async suffix, so WCF
    /// treats the two as one operation. The serializer and known-type settings on the blocking
    /// declaration therefore apply here too. Awaiting the task sends the identical message without
    /// holding a thread while the reply is pending.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getEventsRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getEventsResponse")]
    global::System.Threading.Tasks.Task<getEventsResponse> getEventsAsync(getEventsRequest request);

    /// <summary>
    /// The ReplyAction is two constant literals that C# joins at compile time. For example,
    /// "…getRegisteredOPServicesRespons" + "e" becomes "…getRegisteredOPServicesResponse". The
    /// joined value, not how it is split, is what must equal the Action on the reply message.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesRespons" +
        "e")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getRegisteredOPServicesResponse getRegisteredOPServices(getRegisteredOPServicesRequest request);

    /// <summary>
    /// Its joined Action and ReplyAction must stay character-for-character equal to those on
    /// getRegisteredOPServices. If they differ, WCF will not merge the pair into a single
    /// operation.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPServicesRespons" +
        "e")]
    global::System.Threading.Tasks.Task<getRegisteredOPServicesResponse> getRegisteredOPServicesAsync(getRegisteredOPServicesRequest request);

    /// <summary>
    /// Same pattern again: "Respon" + "se" joins to a ReplyAction ending in
    /// "getRegisteredOPQueuesResponse". The response wrapper type returned here is what
    /// XmlSerializer fills from that reply's body.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getRegisteredOPQueuesResponse getRegisteredOPQueues(getRegisteredOPQueuesRequest request);

    /// <summary>
    /// Asynchronous twin of getRegisteredOPQueues. An edit to either Action string has to be made
    /// in both declarations.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getRegisteredOPQueuesRespon" +
        "se")]
    global::System.Threading.Tasks.Task<getRegisteredOPQueuesResponse> getRegisteredOPQueuesAsync(getRegisteredOPQueuesRequest request);

    /// <summary>
    /// The request and reply Actions are written as whole literals, so they can be compared
    /// directly with the method name. The wrapper types carry the actual parameters rather than the
    /// method signature.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    invokeODResponse invokeOD(invokeODRequest request);

    /// <summary>
    /// Task form of invokeOD. A fault returned by the service surfaces when the task is awaited,
    /// not when the method is called.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/invokeODResponse")]
    global::System.Threading.Tasks.Task<invokeODResponse> invokeODAsync(invokeODRequest request);

    /// <summary>
    /// Follows the same request/response wrapper pattern as the other operations. Which fields the
    /// license check reads lives in validateLicenseRequest, not in this contract.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    validateLicenseResponse validateLicense(validateLicenseRequest request);

    /// <summary>
    /// Task form of validateLicense, bound to it through the shared name and Action strings.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateLicenseResponse")]
    global::System.Threading.Tasks.Task<validateLicenseResponse> validateLicenseAsync(validateLicenseRequest request);

    /// <summary>
    /// A single request object goes in and a single response object comes out. Adding a field
    /// therefore changes the wrapper type, not this signature.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    validateAssetResponse validateAsset(validateAssetRequest request);

    /// <summary>
    /// Task form of validateAsset. It returns the same response type once the reply arrives.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/validateAssetResponse")]
    global::System.Threading.Tasks.Task<validateAssetResponse> validateAssetAsync(validateAssetRequest request);

    /// <summary>
    /// The operation name is spelled "uplod" both in the method and in the explicit Action strings.
    /// Because the Action is set explicitly, renaming only the method would leave the wire message
    /// unchanged. However, the async twin is paired by name and would then stop matching.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    uplodCertificateResponse uplodCertificate(uplodCertificateRequest request);

    /// <summary>
    /// Task form of uplodCertificate, carrying the same spelling. Any rename has to be applied to
    /// both methods together.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateResponse")]
    global::System.Threading.Tasks.Task<uplodCertificateResponse> uplodCertificateAsync(uplodCertificateRequest request);

    /// <summary>
    /// The ReplyAction joins "…uplodCertificateForAssetRespon" + "se". Only the request Action is a
    /// single literal.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    uplodCertificateForAssetResponse uplodCertificateForAsset(uplodCertificateForAssetRequest request);

    /// <summary>
    /// Task form of uplodCertificateForAsset. Both of its Action strings repeat the sync
    /// declaration's exact split literals.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForAssetRespon" +
        "se")]
    global::System.Threading.Tasks.Task<uplodCertificateForAssetResponse> uplodCertificateForAssetAsync(uplodCertificateForAssetRequest request);

    /// <summary>
    /// Here both strings are split. "…uplodCertificateForPlatformReque" + "st" gives the request
    /// Action, and "…uplodCertificateForPlatformRespo" + "nse" gives the reply Action.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformReque" +
        "st", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformRespo" +
        "nse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    uplodCertificateForPlatformResponse uplodCertificateForPlatform(uplodCertificateForPlatformRequest request);

    /// <summary>
    /// Task form of uplodCertificateForPlatform, with identical joined Action values so WCF pairs
    /// the two.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformReque" +
        "st", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/uplodCertificateForPlatformRespo" +
        "nse")]
    global::System.Threading.Tasks.Task<uplodCertificateForPlatformResponse> uplodCertificateForPlatformAsync(uplodCertificateForPlatformRequest request);

    /// <summary>
    /// The returned getDynamicTunnelIdResponse wrapper holds whatever the service sends back under
    /// the "return" part.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getDynamicTunnelIdResponse getDynamicTunnelId(getDynamicTunnelIdRequest request);

    /// <summary>
    /// Task form of getDynamicTunnelId.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getDynamicTunnelIdResponse")]
    global::System.Threading.Tasks.Task<getDynamicTunnelIdResponse> getDynamicTunnelIdAsync(getDynamicTunnelIdRequest request);

    /// <summary>
    /// Takes a postMessageRequest wrapper. A separate postMessageBytes operation has its own
    /// Action, so the two are dispatched independently even though the names share a prefix.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    postMessageResponse postMessage(postMessageRequest request);

    /// <summary>
    /// Task form of postMessage.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageResponse")]
    global::System.Threading.Tasks.Task<postMessageResponse> postMessageAsync(postMessageRequest request);

    /// <summary>
    /// Both Action strings are split mid-word: "Qu" + "eueRequest" and "Reloca" +
    /// "tedQueueResponse". The joined results read "getOpMessageIntoRelocatedQueueRequest" and
    /// "getOpMessageIntoRelocatedQueueResponse".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoRelocatedQu" +
        "eueRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoReloca" +
        "tedQueueResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getOpMessageIntoRelocatedQueueResponse getOpMessageIntoRelocatedQueue(getOpMessageIntoRelocatedQueueRequest request);

    /// <summary>
    /// Task form of getOpMessageIntoRelocatedQueue. Its split literals must join to the same two
    /// strings as the blocking declaration.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoRelocatedQu" +
        "eueRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOpMessageIntoReloca" +
        "tedQueueResponse")]
    global::System.Threading.Tasks.Task<getOpMessageIntoRelocatedQueueResponse> getOpMessageIntoRelocatedQueueAsync(getOpMessageIntoRelocatedQueueRequest request);

    /// <summary>
    /// The request Action joins "…getProvisioningContextRequ" + "est". It is distinct from
    /// getOdpProvisioningContext, which differs only by the "Odp" part of each Action.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextRequ" +
        "est", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getProvisioningContextResponse getProvisioningContext(getProvisioningContextRequest request);

    /// <summary>
    /// Task form of getProvisioningContext.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextRequ" +
        "est", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getProvisioningContextRespon" +
        "se")]
    global::System.Threading.Tasks.Task<getProvisioningContextResponse> getProvisioningContextAsync(getProvisioningContextRequest request);

    /// <summary>
    /// The joined Action strings end in "getOdpProvisioningContextRequest" and
    /// "getOdpProvisioningContextResponse". That "Odp" is the only thing separating this call from
    /// getProvisioningContext on the wire.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextRequ" +
        "est", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getOdpProvisioningContextResponse getOdpProvisioningContext(getOdpProvisioningContextRequest request);

    /// <summary>
    /// Task form of getOdpProvisioningContext.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextRequ" +
        "est", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/getOdpProvisioningContextRespon" +
        "se")]
    global::System.Threading.Tasks.Task<getOdpProvisioningContextResponse> getOdpProvisioningContextAsync(getOdpProvisioningContextRequest request);

    /// <summary>
    /// Like every operation here, it is request-reply, so a failed call comes back as an exception
    /// from the channel rather than a silently lost message.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    testConnectionResponse testConnection(testConnectionRequest request);

    /// <summary>
    /// Task form of testConnection. Awaiting it waits for the full reply before completing.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionResponse")]
    global::System.Threading.Tasks.Task<testConnectionResponse> testConnectionAsync(testConnectionRequest request);

    /// <summary>
    /// Sends an updateOpgInfoRequest wrapper and returns the service's updateOpgInfoResponse.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    updateOpgInfoResponse updateOpgInfo(updateOpgInfoRequest request);

    /// <summary>
    /// Task form of updateOpgInfo.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/updateOpgInfoResponse")]
    global::System.Threading.Tasks.Task<updateOpgInfoResponse> updateOpgInfoAsync(updateOpgInfoRequest request);

    /// <summary>
    /// The ReplyAction joins "…postMessageBytesRespo" + "nse".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesRespo" +
        "nse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    postMessageBytesResponse postMessageBytes(postMessageBytesRequest request);

    /// <summary>
    /// Task form of postMessageBytes. Its split strings match the blocking declaration's.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/postMessageBytesRespo" +
        "nse")]
    global::System.Threading.Tasks.Task<postMessageBytesResponse> postMessageBytesAsync(postMessageBytesRequest request);

    /// <summary>
    /// Has no parameters, no return value and no MessageParameter, because there is no result part
    /// to name. IsOneWay is left at its default of false, so the caller still blocks until an empty
    /// reply arrives, and a fault is still delivered.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBRespons" +
        "e")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    void initStatisticsDB();

    /// <summary>
    /// Non-generic Task form of initStatisticsDB. It completes when the empty reply is received and
    /// faults if the service returns a fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initStatisticsDBRespons" +
        "e")]
    global::System.Threading.Tasks.Task initStatisticsDBAsync();

    /// <summary>
    /// Parameterless and void, but request-reply like initStatisticsDB, so the call does not return
    /// until the service answers.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    void init();

    /// <summary>
    /// Task form of init. The task finishes when the empty reply comes back.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/initRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/initResponse")]
    global::System.Threading.Tasks.Task initAsync();

    /// <summary>
    /// Parameterless and void. Because IsOneWay is not set, cleanup waits for the service's reply
    /// before returning.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(GatewayEventProperty[]))]
    void cleanup();

    /// <summary>
    /// Task form of cleanup. It shares cleanup's Action and ReplyAction, so WCF treats both as one
    /// operation.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupRequest", ReplyAction="com.galbemex.integration.webservices.odg/OnDemandGateway/cleanupResponse")]
    global::System.Threading.Tasks.Task cleanupAsync();
    }
}
