// The message wrappers, data types and client of the TunnelManager service proxy, written from
// their use (no WSDL is in the tree); only the fields the callers set or read.
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef
{
	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class SshBinariesDetails
	{
		/// <summary>
		/// The only field of the getSshBinariesUrl argument. Unqualified form writes the element
		/// without a namespace, and Order fixes its position in the XML.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string typeName;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class GetApplicationInstanceListRequest
	{
		/// <summary>
		/// XmlSerializer writes byte arrays as base64 text. The three elements must keep Order 0–2,
		/// since the service reads them in sequence.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateRequest;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string opgHostName;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public byte[] signedOPGHostName;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class GetApplicationInstanceListResponse
	{
		/// <summary>
		/// Each entry becomes a separate applicationList element; no entries means no elements.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string[] applicationList;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class RemoveTunnelRequest
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateRequest;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string opgHostName;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public byte[] signedOPGHostName;

		/// <summary>
		/// Booleans go over the wire as xsd:boolean "true" or "false"; both flags follow the host
		/// name and signature, as Order 3 and 4.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public bool removeOPConfiguration;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public bool deactivateTunnel;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class tunnelInfoRequest
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public byte[] certificateRequest;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string opgHostName;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public byte[] signedOPGHostName;

		/// <summary>
		/// Orders 0–5 set the element sequence of getTunnelInfo's argument; adding a field means
		/// giving it the next Order.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string extra;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string opgBaseUrl;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string opMasterQueue;
	}

	[XmlType(Namespace = "com.galbemex.integration.webservices.tm")]
	public partial class tunnelInfoResponse
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string ODGHost;

		/// <summary>
		/// The port arrives as text, not as a number.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string port;

		/// <summary>
		/// Received as base64 text and decoded into bytes by XmlSerializer.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public byte[] publicKey;
	}

	[MessageContract(WrapperName = "getSshBinariesUrl", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getSshBinariesUrlRequest
	{
		/// <summary>
		/// IsWrapped puts arg0 inside a getSshBinariesUrl element in the service namespace, while
		/// arg0 itself stays unqualified.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public SshBinariesDetails arg0;
	}

	[MessageContract(WrapperName = "getSshBinariesUrlResponse", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getSshBinariesUrlResponse
	{
		/// <summary>
		/// The @ lets the C# keyword serve as a field name, and XmlElement("return") keeps the wire
		/// element named "return".
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public string @return;
	}

	[MessageContract(WrapperName = "getOPApplicationInstanceList", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getOPApplicationInstanceListRequest
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public GetApplicationInstanceListRequest arg0;
	}

	[MessageContract(WrapperName = "getOPApplicationInstanceListResponse", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getOPApplicationInstanceListResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public GetApplicationInstanceListResponse @return;
	}

	[MessageContract(WrapperName = "removeTunnelInfo", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class removeTunnelInfoRequest
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public RemoveTunnelRequest arg0;
	}

	[MessageContract(WrapperName = "removeTunnelInfoResponse", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class removeTunnelInfoResponse
	{
		/// <summary>
		/// Reply of removeTunnelInfo: a single boolean inside the removeTunnelInfoResponse wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public bool @return;
	}

	[MessageContract(WrapperName = "pingTM", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class pingTMRequest
	{
		/// <summary>
		/// Unlike the other operations, pingTM sends a bare string as arg0, not a data object.
		/// </summary>
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string arg0;
	}

	[MessageContract(WrapperName = "pingTMResponse", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class pingTMResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public string @return;
	}

	[MessageContract(WrapperName = "getTunnelInfo", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getTunnelInfoRequest
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public tunnelInfoRequest arg0;
	}

	[MessageContract(WrapperName = "getTunnelInfoResponse", WrapperNamespace = "com.galbemex.integration.webservices.tm", IsWrapped = true)]
	public partial class getTunnelInfoResponse
	{
		[MessageBodyMember(Namespace = "", Order = 0)]
		[XmlElement("return", Form = XmlSchemaForm.Unqualified)]
		public tunnelInfoResponse @return;
	}

	/// <summary>
	/// ClientBase&lt;TunnelManager&gt; opens the typed Channel. Each operation is written twice: a
	/// contract method that sends wrapped messages, and a public helper that wraps one argument and
	/// unwraps the "return" value.
	/// </summary>
	public class TunnelManagerClient : ClientBase<TunnelManager>, TunnelManager
	{
		/// <summary>
		/// Uses the endpoint configured for the TunnelManager contract in the application's config.
		/// </summary>
		public TunnelManagerClient()
		{
		}

		/// <summary>
		/// Picks the named endpoint element from the application's config.
		/// </summary>
		public TunnelManagerClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// Builds the client from code alone, without reading endpoint configuration.
		/// </summary>
		public TunnelManagerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		/// <summary>
		/// The explicit interface implementation sends the whole message contract through the
		/// channel unchanged.
		/// </summary>
		getSshBinariesUrlResponse TunnelManager.getSshBinariesUrl(getSshBinariesUrlRequest request) => Channel.getSshBinariesUrl(request);

		/// <summary>
		/// The cast to TunnelManager calls the explicit implementation above; a null arg0 is still
		/// wrapped and sent.
		/// </summary>
		public string getSshBinariesUrl(SshBinariesDetails arg0) => ((TunnelManager)this).getSshBinariesUrl(new getSshBinariesUrlRequest { arg0 = arg0 }).@return;

		getOPApplicationInstanceListResponse TunnelManager.getOPApplicationInstanceList(getOPApplicationInstanceListRequest request) => Channel.getOPApplicationInstanceList(request);

		public GetApplicationInstanceListResponse getOPApplicationInstanceList(GetApplicationInstanceListRequest arg0) => ((TunnelManager)this).getOPApplicationInstanceList(new getOPApplicationInstanceListRequest { arg0 = arg0 }).@return;

		removeTunnelInfoResponse TunnelManager.removeTunnelInfo(removeTunnelInfoRequest request) => Channel.removeTunnelInfo(request);

		/// <summary>
		/// Returns the service's boolean result unchanged.
		/// </summary>
		public bool removeTunnelInfo(RemoveTunnelRequest arg0) => ((TunnelManager)this).removeTunnelInfo(new removeTunnelInfoRequest { arg0 = arg0 }).@return;

		pingTMResponse TunnelManager.pingTM(pingTMRequest request) => Channel.pingTM(request);

		public string pingTM(string arg0) => ((TunnelManager)this).pingTM(new pingTMRequest { arg0 = arg0 }).@return;

		getTunnelInfoResponse TunnelManager.getTunnelInfo(getTunnelInfoRequest request) => Channel.getTunnelInfo(request);

		/// <summary>
		/// Returns only the inner tunnelInfoResponse; the wrapper message is discarded.
		/// </summary>
		public tunnelInfoResponse getTunnelInfo(tunnelInfoRequest arg0) => ((TunnelManager)this).getTunnelInfo(new getTunnelInfoRequest { arg0 = arg0 }).@return;
	}
}
