// The data types of the OnDemandGateway (ODG) service proxy, written from their use in the proxy
// (OnDemandGatewayClient) and its callers (no WSDL is in the tree). Serialized by XmlSerializer.
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.Services.CloudLink.Library.ODGRef
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GatewayEvent
    {
        /// <summary>
        /// The Order values 0 to 2 fix the element sequence that XmlSerializer writes: eventId,
        /// then eventType, then properties. Once one member of a class sets Order, every serialized
        /// member of that class must set it too, so a new property here needs an Order value. An
        /// int has no null state and no Specified companion, so eventId is always written, as 0
        /// when never set.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public int eventId { get; set; }

        /// <summary>
        /// Unqualified form puts this child element in no namespace, even though the type itself is
        /// mapped to the odg namespace. A null string is left out of the output entirely.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string eventType { get; set; }

        /// <summary>
        /// XmlElement on an array flattens it: each GatewayEventProperty becomes its own properties
        /// element directly inside the event, with no wrapping element. A null array writes
        /// nothing.
        /// </summary>
        [XmlElement("properties", Form = XmlSchemaForm.Unqualified, Order = 2)]
        public GatewayEventProperty[] properties { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GatewayEventProperty
    {
        /// <summary>
        /// The array only holds these pairs, so duplicate keys are kept and sent as repeated
        /// entries.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string key { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GatewayEventStatus
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public int eventId { get; set; }

        /// <summary>
        /// A bool has no null state, so this element is written on every status, as "false" when
        /// never set.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public bool eventExecuted { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string eventDetails { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GetOPServicesRequest
    {
        /// <summary>
        /// Both members are strings, and null ones are omitted, so a request with neither set
        /// serializes as an empty element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string opgVersion { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GetOPQueuesRequest
    {
        /// <summary>
        /// This request's only content is the tunnel id.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UserAndLicenseRequest
    {
        /// <summary>
        /// The Order values 0 to 3, not the order of the properties in the code, decide the element
        /// sequence. Changing them changes what the service receives.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string userName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string password { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string licenseKey { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UserAndAssetRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string userName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string password { get; set; }

        /// <summary>
        /// XmlElement gives no name here, so the element name is the property name exactly as
        /// written. Renaming the property therefore renames the element on the wire unless the name
        /// is set in the attribute.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string applicaitonInstanceAssetURI { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string userName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string password { get; set; }

        /// <summary>
        /// As above, the element name comes from the property name as it stands, so it must not
        /// change without a matching name in the attribute.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string applicationInsanceURI { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string licenseKey { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string dynamicTunnelId { get; set; }

        /// <summary>
        /// DataType base64Binary sends the byte array as base64 text. For example, the bytes 01 02
        /// 03 are written as "AQID".
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 5)]
        public byte[] opCertificate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateResponse
    {
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateForAssetRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string userName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string password { get; set; }

        /// <summary>
        /// This name also goes on the wire unchanged, since the attribute sets no element name.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string applicationInsanceAssetURI { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string dynamicTunnelId { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 4)]
        public byte[] opCertificate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateForAssetResponse
    {
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateForPlatformRequest
    {
        /// <summary>
        /// Here a token stands where the other upload requests carry user name, password and
        /// license key, so Order restarts at 0 with three members.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string token { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string dynamicTunnelId { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 2)]
        public byte[] opCertificate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class UploadOPCertificateForPlatformResponse
    {
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GetDynamicTunnelRequest
    {
        /// <summary>
        /// certificateData and signedOPGHostname are both base64 text, with the plain OPGHostname
        /// string between them at Order 1. The element name keeps its upper-case letters, since XML
        /// names are case-sensitive.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 0)]
        public byte[] certificateData { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string OPGHostname { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 2)]
        public byte[] signedOPGHostname { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class GetDynamicTunnelResponse
    {
        /// <summary>
        /// If the response has no dynamicTunnelId element, the property stays null after reading.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OPPostMessageRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }

        /// <summary>
        /// This is written as a nested messageContext element, whose content follows
        /// CommonMessageContext's own serialization mapping.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public CommonMessageContext messageContext { get; set; }

        /// <summary>
        /// The body is plain text, so XmlSerializer escapes any markup characters in it rather than
        /// embedding them as XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string messageBody { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OPPostMessageResponse
    {
        /// <summary>
        /// An absent errorMessage element reads back as null.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string errorMessage { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OpRelocatedQueues
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }

        /// <summary>
        /// Queues are flattened like event properties: each entry is a separate queues element with
        /// no wrapper.
        /// </summary>
        [XmlElement("queues", Form = XmlSchemaForm.Unqualified, Order = 1)]
        public OpRelocatedQueuesEntry[] queues { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OpRelocatedQueuesEntry
    {
        /// <summary>
        /// This has the same key and value shape as GatewayEventProperty but is a separate type
        /// under its own XmlType name, so the two are not interchangeable in code.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string key { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OpRelocatedQueuesResponse
    {
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class ProvisioningContextRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class ProvisioningContextResponse
    {
        /// <summary>
        /// The wire order here is applicationType, serviceName, serviceRelease, serviceType.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string applicationType { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string serviceName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string serviceRelease { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string serviceType { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OdpProvisioningContextRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OdpProvisioningContextResponse
    {
        /// <summary>
        /// Unlike ProvisioningContextResponse, this type puts serviceType before serviceRelease and
        /// has no serviceName. Its Order numbers must match the sequence the service sends.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string applicationType { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string serviceType { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string serviceRelease { get; set; }

        /// <summary>
        /// Each string becomes its own path element. For example, {"a","b"} is written as two path
        /// elements in array order.
        /// </summary>
        [XmlElement("path", Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string[] path { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class OpgInfoRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string dynamicTunnelId { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string opgVersion { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string soVersion { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string dotNetFrameVersion { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string host { get; set; }

        /// <summary>
        /// port is an int, so it is always sent, as 0 when unset, and an absent element reads back
        /// as 0.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public int port { get; set; }

        /// <summary>
        /// Each GatewayEventStatus becomes a separate eventsStatus element, in array order.
        /// </summary>
        [XmlElement("eventsStatus", Form = XmlSchemaForm.Unqualified, Order = 6)]
        public GatewayEventStatus[] eventsStatus { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class ODDataRequest
    {
        /// <summary>
        /// These members start with capitals, and the element names keep that case. So
        /// ApplicationType here and applicationType in other types are different XML elements.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string ApplicationType { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string OrganizationNumber { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string CountryCode { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string MethodName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string Parameters { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string RequestID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string ServiceType { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string ServiceName { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
        public string ServiceRelease { get; set; }

        /// <summary>
        /// DynamicTunnelId comes last here, at Order 9, and differs by case from the
        /// dynamicTunnelId element used in the other requests.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
        public string DynamicTunnelId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "com.galbemex.integration.webservices.odg")]
    public partial class DataResponse
    {
        /// <summary>
        /// Each of the three strings is omitted when null on write and left null when its element
        /// is missing on read.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string ResponseID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string Response { get; set; }

        /// <summary>
        /// ExceptionMsg is a plain string element, read the same way as Response.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string ExceptionMsg { get; set; }
    }
}
