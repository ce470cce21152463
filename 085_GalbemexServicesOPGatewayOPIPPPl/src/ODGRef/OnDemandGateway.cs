// The part of the OnDemandGateway (ODG) service proxy that this plug-in calls (testConnection),
// written from its use in CheckMachineUtility.PingODGService (no WSDL is in the tree).
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.Services.OPGateway.OPIPPPlugin.ODGRef
{
    /// <summary>
    /// ConfigurationName is the name an endpoint element in a config file would use to refer to
    /// this contract.
    /// </summary>
    [ServiceContract(Namespace = "com.galbemex.integration.webservices.odg", ConfigurationName = "ODGRef.OnDemandGateway")]
    public interface OnDemandGateway
    {
        /// <summary>
        /// With XmlSerializerFormat the messages are serialized by XmlSerializer, so the XmlElement
        /// attributes on the message fields decide element names and namespace forms.
        /// </summary>
        [OperationContract(Action = "com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionRequest", ReplyAction = "com.galbemex.integration.webservices.odg/OnDemandGateway/testConnectionResponse")]
        [XmlSerializerFormat]
        [return: MessageParameter(Name = "return")]
        testConnectionResponse testConnection(testConnectionRequest request);
    }

    [MessageContract(WrapperName = "testConnection", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class testConnectionRequest
    {
        /// <summary>
        /// An empty namespace with Unqualified sends arg0 as a bare element in no namespace inside
        /// the namespaced testConnection wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string arg0;
    }

    [MessageContract(WrapperName = "testConnectionResponse", WrapperNamespace = "com.galbemex.integration.webservices.odg", IsWrapped = true)]
    public partial class testConnectionResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string @return;
    }

    public partial class OnDemandGatewayClient : ClientBase<OnDemandGateway>, OnDemandGateway
    {
        public OnDemandGatewayClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        testConnectionResponse OnDemandGateway.testConnection(testConnectionRequest request)
        {
            return Channel.testConnection(request);
        }

        public string testConnection(string arg0)
        {
            // The cast selects the explicit interface method, which shares this method's name. The
            // string is wrapped into a request, and the reply's return string is handed back
            // unchanged.
            return ((OnDemandGateway)this).testConnection(new testConnectionRequest { arg0 = arg0 }).@return;
        }
    }
}
