// Plain stand-in for the cloud's OnDemandGateway SOAP service (an outside server): the operations
// the gateway's timers and calls use, answered from what the gateway gave and from the program's
// arguments (the on-premises services and queues the cloud has registered for the gateway).
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using Galbemex.Services.CloudLink.Library.ODGRef;

namespace OnDemandGatewayServer
{
    [ServiceContract(Namespace = "com.galbemex.integration.webservices.odg", Name = "OnDemandGateway")]
    public interface IOnDemandGateway
    {
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getEventsRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getEventsResponse")]
        getEventsResponse getEvents(getEventsRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getRegisteredOPServicesRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getRegisteredOPServicesResponse")]
        getRegisteredOPServicesResponse getRegisteredOPServices(getRegisteredOPServicesRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getRegisteredOPQueuesRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getRegisteredOPQueuesResponse")]
        getRegisteredOPQueuesResponse getRegisteredOPQueues(getRegisteredOPQueuesRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getDynamicTunnelIdRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getDynamicTunnelIdResponse")]
        getDynamicTunnelIdResponse getDynamicTunnelId(getDynamicTunnelIdRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "postMessageRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "postMessageResponse")]
        postMessageResponse postMessage(postMessageRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "postMessageBytesRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "postMessageBytesResponse")]
        postMessageBytesResponse postMessageBytes(postMessageBytesRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getProvisioningContextRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getProvisioningContextResponse")]
        getProvisioningContextResponse getProvisioningContext(getProvisioningContextRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getOdpProvisioningContextRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "getOdpProvisioningContextResponse")]
        getOdpProvisioningContextResponse getOdpProvisioningContext(getOdpProvisioningContextRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "testConnectionRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "testConnectionResponse")]
        testConnectionResponse testConnection(testConnectionRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "updateOpgInfoRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "updateOpgInfoResponse")]
        updateOpgInfoResponse updateOpgInfo(updateOpgInfoRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "validateLicenseRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "validateLicenseResponse")]
        validateLicenseResponse validateLicense(validateLicenseRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "invokeODRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/" + "invokeODResponse")]
        invokeODResponse invokeOD(invokeODRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class OnDemandGatewayService : IOnDemandGateway
    {
        /// <summary>The tunnel id given to each gateway (by its host name).</summary>
        public static readonly ConcurrentDictionary<string, string> Tunnels = new ConcurrentDictionary<string, string>();

        private readonly string[] m_opServices;
        private readonly string[] m_opQueues;

        public OnDemandGatewayService(string[] opServices, string[] opQueues)
        {
            m_opServices = opServices;
            m_opQueues = opQueues;
        }

        /// <summary>One informative event: the stand-in's greeting.</summary>
        public getEventsResponse getEvents(getEventsRequest request) => new getEventsResponse
        {
            @return = new[] { new GatewayEvent { eventId = 1, eventType = "INFO", properties = new[] { new GatewayEventProperty { key = "message", value = "Connected to the OnDemandGateway stand-in" } } } }
        };

        public getRegisteredOPServicesResponse getRegisteredOPServices(getRegisteredOPServicesRequest request) => new getRegisteredOPServicesResponse { @return = m_opServices };

        public getRegisteredOPQueuesResponse getRegisteredOPQueues(getRegisteredOPQueuesRequest request) => new getRegisteredOPQueuesResponse { @return = m_opQueues };

        public getDynamicTunnelIdResponse getDynamicTunnelId(getDynamicTunnelIdRequest request)
        {
            var id = Tunnels.GetOrAdd(request.getDynamicTunnelRequest.OPGHostname, _ => Guid.NewGuid().ToString());
            Console.WriteLine($"Tunnel {id} for VCG {request.getDynamicTunnelRequest.OPGHostname}");
            return new getDynamicTunnelIdResponse { @return = new GetDynamicTunnelResponse { dynamicTunnelId = id } };
        }

        public postMessageResponse postMessage(postMessageRequest request)
        {
            var message = request.OPPostMessageRequest;
            Console.WriteLine($"Message {message.messageContext?.messageId} ({message.messageContext?.protocolMessageType}) over tunnel {message.dynamicTunnelId}: {message.messageBody}");
            return new postMessageResponse { @return = new OPPostMessageResponse() };
        }

        public postMessageBytesResponse postMessageBytes(postMessageBytesRequest request)
        {
            var message = request.OPPostMessageBytesRequest;
            Console.WriteLine($"Message {message.messageContext?.messageId} over tunnel {message.dynamicTunnelId}: {message.messageBytesBody?.Length ?? 0} bytes");
            return new postMessageBytesResponse { @return = new OPPostMessageBytesResponse() };
        }

        public getProvisioningContextResponse getProvisioningContext(getProvisioningContextRequest request) =>
            new getProvisioningContextResponse { @return = new ProvisioningContextResponse { applicationType = "IPProvisioning", serviceName = "Provisioning", serviceRelease = "1", serviceType = "Provisioning" } };

        public getOdpProvisioningContextResponse getOdpProvisioningContext(getOdpProvisioningContextRequest request) =>
            new getOdpProvisioningContextResponse { @return = new[] { new OdpProvisioningContextResponse { applicationType = "ODP", serviceType = "Connect", serviceRelease = "1", path = new[] { "connect/token" } } } };

        public testConnectionResponse testConnection(testConnectionRequest request) => new testConnectionResponse { @return = request.arg0 };

        public updateOpgInfoResponse updateOpgInfo(updateOpgInfoRequest request)
        {
            Console.WriteLine($"VCG {request.arg0.opgVersion} at {request.arg0.host} remote port {request.arg0.port}");
            return new updateOpgInfoResponse { @return = new OpgInfoResponse() };
        }

        /// <summary>A licence check: the stand-in refuses every licence.</summary>
        public validateLicenseResponse validateLicense(validateLicenseRequest request) => new validateLicenseResponse { @return = false };

        public invokeODResponse invokeOD(invokeODRequest request)
        {
            var call = request.ODDataRequest;
            return new invokeODResponse { @return = new DataResponse { ResponseID = call.RequestID, Response = $"OD answer to {call.MethodName}: {call.Parameters}" } };
        }

    }
}
