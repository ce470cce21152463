// The message wrappers of the OnDemandGateway (ODG) service proxy (OnDemandGateway, OnDemandGatewayClient),
// written from their use in the proxy and its callers (no WSDL is in the tree).
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.Services.CloudLink.Library.ODGRef
{
    [MessageContract(WrapperName = "getEvents", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getEventsRequest
    {
        /// <summary>
        /// With XmlSerializer formatting, this field becomes a child element named arg0 inside the
        /// getEvents wrapper. Both the empty Namespace and the unqualified Form leave that child
        /// element with no namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GatewayEventRequest arg0;
    }

    [MessageContract(WrapperName = "getEventsResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getEventsResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public GatewayEvent[] @return;
    }

    [MessageContract(WrapperName = "getRegisteredOPServices", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getRegisteredOPServicesRequest
    {
        /// <summary>
        /// The request object for registered services goes out as arg0, the element name most
        /// requests in this file use.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GetOPServicesRequest arg0;
    }

    [MessageContract(WrapperName = "getRegisteredOPServicesResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getRegisteredOPServicesResponse
    {
        /// <summary>
        /// Each registered service name arrives as its own return element, and the strings are read
        /// in document order.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string[] @return;
    }

    [MessageContract(WrapperName = "getRegisteredOPQueues", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getRegisteredOPQueuesRequest
    {
        /// <summary>
        /// Same shape as the services request: one unqualified arg0 element inside the
        /// getRegisteredOPQueues wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GetOPQueuesRequest arg0;
    }

    [MessageContract(WrapperName = "getRegisteredOPQueuesResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getRegisteredOPQueuesResponse
    {
        /// <summary>
        /// Queue names come back flattened like the service names, one return element per string.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string[] @return;
    }

    [MessageContract(WrapperName = "invokeOD", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class invokeODRequest
    {
        /// <summary>
        /// Here the element takes the field's name, ODDataRequest, rather than arg0, because
        /// XmlElement gives no name and the field name is used.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ODDataRequest ODDataRequest;
    }

    [MessageContract(WrapperName = "invokeODResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class invokeODResponse
    {
        /// <summary>
        /// A single DataResponse, so this is one return element, not a repeated one like the array
        /// replies.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DataResponse @return;
    }

    [MessageContract(WrapperName = "validateLicense", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class validateLicenseRequest
    {
        /// <summary>
        /// The user and license data travel as arg0 in the validateLicense wrapper of the odg
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UserAndLicenseRequest arg0;
    }

    [MessageContract(WrapperName = "validateLicenseResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class validateLicenseResponse
    {
        /// <summary>
        /// The license check result is one boolean return element; with XmlSerializer its text is
        /// read as an XML boolean, so true, false, 1 or 0.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [MessageContract(WrapperName = "validateAsset", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class validateAssetRequest
    {
        /// <summary>
        /// validateAsset has the same shape as validateLicense: one arg0 element carrying the user
        /// and asset data.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UserAndAssetRequest arg0;
    }

    [MessageContract(WrapperName = "validateAssetResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class validateAssetResponse
    {
        /// <summary>
        /// The answer to validateAsset, again a single boolean return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [MessageContract(WrapperName = "uplodCertificate", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateRequest
    {
        /// <summary>
        /// The wrapper name uplodCertificate is what appears on the wire; renaming the class would
        /// not change it, but changing WrapperName would.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateRequest arg0;
    }

    [MessageContract(WrapperName = "uplodCertificateResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateResponse
    {
        /// <summary>
        /// The upload reply is one UploadOPCertificateResponse, read from the return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateResponse @return;
    }

    [MessageContract(WrapperName = "uplodCertificateForAsset", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateForAssetRequest
    {
        /// <summary>
        /// A certificate upload tied to an asset, sent as arg0 under the uplodCertificateForAsset
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateForAssetRequest arg0;
    }

    [MessageContract(WrapperName = "uplodCertificateForAssetResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateForAssetResponse
    {
        /// <summary>
        /// Its response follows the same pattern: a single return element of the matching response
        /// type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateForAssetResponse @return;
    }

    [MessageContract(WrapperName = "uplodCertificateForPlatform", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateForPlatformRequest
    {
        /// <summary>
        /// Platform variant of the certificate upload; only the wrapper name and the arg0 type
        /// differ from the asset variant.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateForPlatformRequest arg0;
    }

    [MessageContract(WrapperName = "uplodCertificateForPlatformResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class uplodCertificateForPlatformResponse
    {
        /// <summary>
        /// The platform upload reply, one return element of its own response type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public UploadOPCertificateForPlatformResponse @return;
    }

    [MessageContract(WrapperName = "getDynamicTunnelId", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getDynamicTunnelIdRequest
    {
        /// <summary>
        /// The element name is getDynamicTunnelRequest, taken from the field name, unlike the
        /// requests that send arg0.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GetDynamicTunnelRequest getDynamicTunnelRequest;
    }

    [MessageContract(WrapperName = "getDynamicTunnelIdResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getDynamicTunnelIdResponse
    {
        /// <summary>
        /// The reply carries the dynamic tunnel data as one return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GetDynamicTunnelResponse @return;
    }

    [MessageContract(WrapperName = "postMessage", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class postMessageRequest
    {
        /// <summary>
        /// The posted message goes out as an element named OPPostMessageRequest, after the field.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OPPostMessageRequest OPPostMessageRequest;
    }

    [MessageContract(WrapperName = "postMessageResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class postMessageResponse
    {
        /// <summary>
        /// One OPPostMessageResponse comes back in the return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OPPostMessageResponse @return;
    }

    [MessageContract(WrapperName = "getOpMessageIntoRelocatedQueue", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getOpMessageIntoRelocatedQueueRequest
    {
        /// <summary>
        /// The relocated queues object is sent as arg0 inside the getOpMessageIntoRelocatedQueue
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OpRelocatedQueues arg0;
    }

    [MessageContract(WrapperName = "getOpMessageIntoRelocatedQueueResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getOpMessageIntoRelocatedQueueResponse
    {
        /// <summary>
        /// The reply is a single OpRelocatedQueuesResponse return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OpRelocatedQueuesResponse @return;
    }

    [MessageContract(WrapperName = "getProvisioningContext", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getProvisioningContextRequest
    {
        /// <summary>
        /// The provisioning context request is sent as arg0 inside the getProvisioningContext
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ProvisioningContextRequest arg0;
    }

    [MessageContract(WrapperName = "getProvisioningContextResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getProvisioningContextResponse
    {
        /// <summary>
        /// One ProvisioningContextResponse is read from the return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ProvisioningContextResponse @return;
    }

    [MessageContract(WrapperName = "getOdpProvisioningContext", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getOdpProvisioningContextRequest
    {
        /// <summary>
        /// The Odp variant of the provisioning request, also sent as arg0 but in its own wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OdpProvisioningContextRequest arg0;
    }

    [MessageContract(WrapperName = "getOdpProvisioningContextResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class getOdpProvisioningContextResponse
    {
        /// <summary>
        /// Unlike the plain provisioning reply, this one is an array, so each context arrives as a
        /// repeated return element directly in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public OdpProvisioningContextResponse[] @return;
    }

    [MessageContract(WrapperName = "testConnection", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class testConnectionRequest
    {
        /// <summary>
        /// The only request in this file whose body is a plain string rather than a request object.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string arg0;
    }

    [MessageContract(WrapperName = "testConnectionResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class testConnectionResponse
    {
        /// <summary>
        /// The connection test answer is a plain string in the return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string @return;
    }

    [MessageContract(WrapperName = "updateOpgInfo", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class updateOpgInfoRequest
    {
        /// <summary>
        /// Gateway information goes out as arg0 under the updateOpgInfo wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OpgInfoRequest arg0;
    }

    [MessageContract(WrapperName = "updateOpgInfoResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class updateOpgInfoResponse
    {
        /// <summary>
        /// One OpgInfoResponse is returned in the return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OpgInfoResponse @return;
    }

    [MessageContract(WrapperName = "postMessageBytes", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class postMessageBytesRequest
    {
        /// <summary>
        /// Byte variant of postMessage; its element is named OPPostMessageBytesRequest, after the
        /// field.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OPPostMessageBytesRequest OPPostMessageBytesRequest;
    }

    [MessageContract(WrapperName = "postMessageBytesResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class postMessageBytesResponse
    {
        /// <summary>
        /// The reply is a single OPPostMessageBytesResponse return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public OPPostMessageBytesResponse @return;
    }
}
