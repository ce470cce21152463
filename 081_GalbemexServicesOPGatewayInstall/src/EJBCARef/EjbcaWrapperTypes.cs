// The message wrappers and data types of the EjbcaWrapper service proxy, written from their use
// (no WSDL is in the tree); only the fields the callers set or read.
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.Services.OPGateway.InstallerClients.EJBCARef
{
	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class CustomerBean
	{
		/// <summary>
		/// Order fixes each field's place in the serialized sequence, so customerId comes before
		/// customerName; Unqualified writes the element name with no namespace, though the type
		/// itself is in the service namespace.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public long customerId;

		/// <summary>
		/// When read back, a missing customerName element leaves the field null, while customerId,
		/// a long, stays 0.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string customerName;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class GetCustomerRequest
	{
		/// <summary>
		/// The only field of the request that getCustomerList wraps; for the XmlSerializer a null
		/// licenseKey is left out of the XML rather than written as an empty element.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string licenseKey;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class StartODPSessionRequest
	{
		/// <summary>
		/// The three fields go out as email, password and opgVersion in that order, as set by Order
		/// 0 to 2.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string email;

		/// <summary>
		/// Strings are written as element text that the serializer escapes as XML requires, so
		/// characters such as &amp; or &lt; survive the round trip.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string password;

		/// <summary>
		/// opgVersion is also sent by checkOpgVersionRequest, where it is a direct body member
		/// rather than a field inside a type.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string opgVersion;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class StartODPSessionResponse
	{
		/// <summary>
		/// A missing loginResponse element reads as false, the default for bool, so an absent value
		/// and an explicit false look the same to the caller.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public bool loginResponse;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class OpgVersionResponse
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ServerCertificateRequestWithPKCS10
	{
		/// <summary>
		/// The serializer writes byte[] fields as base64 text inside their element; the caller sets
		/// and gets plain bytes.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateRequest;

		/// <summary>
		/// Once any member of a type uses Order, the XmlSerializer requires it on every member, so
		/// a new field means giving it an Order and renumbering the fields after it.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string fullName;

		/// <summary>
		/// opgId is a string, while signedOpgId at Order 5 is bytes; this type keeps them as two
		/// separate elements and does not link them.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string opgId;

		/// <summary>
		/// A null subjectAltName is left out of the XML, as are null arrays such as certificate and
		/// signedOpgId.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string subjectAltName;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public byte[] certificate;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public byte[] signedOpgId;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ServerCertificateResponseWithPKCS10
	{
		/// <summary>
		/// The only field read back from the getVcgServerCertificate result; it stays null when the
		/// reply has no certificateData element.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateData;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class RootCertificatesRequest
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class RevokeEndEntityRequest
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class RevokeEndEntityResponse
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class CertificateRequestWithPKCS10
	{
		/// <summary>
		/// Shaped like the Vcg request, but it carries a host name and customerId instead of
		/// fullName, opgId and the fields after them.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string opgHostname;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public byte[] certificateRequest;

		/// <summary>
		/// customerId is a long, like CustomerBean.customerId, so an id read from getCustomerList
		/// fits here without conversion.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public long customerId;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class CertificateResponseWithPKCS10
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateData;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ApplicationCertificateRequestWithPKCS10
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ApplicationCertificateResponseWithPKCS10
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ApplicationCertificateForPlatformRequest
	{
		/// <summary>
		/// opgHostname and certificateRequest have Order 0 and 1 here, as in
		/// CertificateRequestWithPKCS10, and three strings follow them.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string opgHostname;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public byte[] certificateRequest;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string applicationTypeName;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string platform;

		/// <summary>
		/// token is last in the sequence; like the other strings, it is left out of the message
		/// when null.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string token;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class ApplicationCertificateForPlatformResponse
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateData;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class OPChallengeRequest
	{
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.ejbcaw")]
	public partial class OPChallengeResult
	{
	}

	[MessageContract(WrapperName = "getCustomerList", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getCustomerListRequest
	{
		/// <summary>
		/// Each wrapped request carries one body part; Namespace = "" puts the arg0 element in no
		/// namespace inside the getCustomerList wrapper, while the wrapper itself is in the service
		/// namespace.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public GetCustomerRequest arg0;
	}

	[MessageContract(WrapperName = "getCustomerListResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getCustomerListResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public CustomerBean[] @return;
	}

	[MessageContract(WrapperName = "startSession", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class startSessionRequest
	{
		/// <summary>
		/// No name is given in XmlElement, so the field name, startODPSessionRequest, is also the
		/// element name.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public StartODPSessionRequest startODPSessionRequest;
	}

	[MessageContract(WrapperName = "startSessionResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class startSessionResponse
	{
		/// <summary>
		/// StartODPSessionResponse declares only loginResponse, so the serializer skips any other
		/// element inside return.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public StartODPSessionResponse @return;
	}

	[MessageContract(WrapperName = "checkOpgVersion", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class checkOpgVersionRequest
	{
		/// <summary>
		/// Unlike the other requests, the version string is itself the body member, written as an
		/// opgVersion element directly under the checkOpgVersion wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string opgVersion;
	}

	[MessageContract(WrapperName = "checkOpgVersionResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class checkOpgVersionResponse
	{
		/// <summary>
		/// OpgVersionResponse has no members, so whatever the server puts inside return is dropped,
		/// and only whether the element was present survives.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public OpgVersionResponse @return;
	}

	[MessageContract(WrapperName = "testConnection", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class testConnectionRequest
	{
	}

	[MessageContract(WrapperName = "testConnectionResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class testConnectionResponse
	{
		/// <summary>
		/// testConnectionRequest has no body member, so it sends an empty testConnection wrapper;
		/// the only content of the reply is this string.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public string @return;
	}

	[MessageContract(WrapperName = "getVcgServerCertificate", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getVcgServerCertificateRequest
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ServerCertificateRequestWithPKCS10 serverCertificateRequestWithPKCS10;
	}

	[MessageContract(WrapperName = "getVcgServerCertificateResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getVcgServerCertificateResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public ServerCertificateResponseWithPKCS10 @return;
	}

	[MessageContract(WrapperName = "getRootCaCertificates", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getRootCaCertificatesRequest
	{
		/// <summary>
		/// RootCertificatesRequest has no members, so req goes out as an empty element.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public RootCertificatesRequest req;
	}

	[MessageContract(WrapperName = "getRootCaCertificatesResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getRootCaCertificatesResponse
	{
		/// <summary>
		/// Each string of the reply comes as a separate return element, in the order the server
		/// writes them.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public string[] @return;
	}

	[MessageContract(WrapperName = "revokeEntity", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class revokeEntityRequest
	{
		/// <summary>
		/// Neither the request type nor the response type of revokeEntity declares members, so the
		/// call sends and reads back only empty elements.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public RevokeEndEntityRequest revokeEndEntityRequest;
	}

	[MessageContract(WrapperName = "revokeEntityResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class revokeEntityResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public RevokeEndEntityResponse @return;
	}

	[MessageContract(WrapperName = "getCertificate", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getCertificateRequest
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public CertificateRequestWithPKCS10 certificateRequestWithPKCS10;
	}

	[MessageContract(WrapperName = "getCertificateResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getCertificateResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public CertificateResponseWithPKCS10 @return;
	}

	[MessageContract(WrapperName = "getApplicationCertificate", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getApplicationCertificateRequest
	{
		/// <summary>
		/// It has the same name as getCertificateRequest's member, but its type is the empty
		/// ApplicationCertificateRequestWithPKCS10, so it sends no fields.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ApplicationCertificateRequestWithPKCS10 certificateRequestWithPKCS10;
	}

	[MessageContract(WrapperName = "getApplicationCertificateResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getApplicationCertificateResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public ApplicationCertificateResponseWithPKCS10 @return;
	}

	[MessageContract(WrapperName = "getApplicationCertificateForPlatform", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getApplicationCertificateForPlatformRequest
	{
		/// <summary>
		/// Here the element is named certificateRequest, after this field, not after its type.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ApplicationCertificateForPlatformRequest certificateRequest;
	}

	[MessageContract(WrapperName = "getApplicationCertificateForPlatformResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getApplicationCertificateForPlatformResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public ApplicationCertificateForPlatformResponse @return;
	}

	[MessageContract(WrapperName = "getChallengeResultAndStartSession", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getChallengeResultAndStartSessionRequest
	{
		/// <summary>
		/// The member is named after the operation, so the XML holds a
		/// getChallengeResultAndStartSession element inside a wrapper of the same name.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public OPChallengeRequest getChallengeResultAndStartSession;
	}

	[MessageContract(WrapperName = "getChallengeResultAndStartSessionResponse", WrapperNamespace = "com.galbemex.integration.webservices.ejbcaw", IsWrapped = true)]
	public partial class getChallengeResultAndStartSessionResponse
	{
		/// <summary>
		/// OPChallengeResult declares no members, so the reply yields an empty object whose fields
		/// carry nothing from the server.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public OPChallengeResult @return;
	}
}
