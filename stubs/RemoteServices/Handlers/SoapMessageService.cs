// Stand-in (not the real services): the SOAP side of the stand-in server for the SOAP handlers
// (VIES, Dalveren, AutoInvoice, Digipoort). One WCF service takes every message of an endpoint
// untyped, hands its action and body to the handler and sends back the body (or fault) it builds.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    [ServiceContract]
    public interface IUntypedSoapService
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    /// <summary>
    /// A fault the handler answers with: its reason, and the detail element it carries (if any).
    /// </summary>
    public sealed class SoapFault : Exception
    {
        public SoapFault(string reason, XElement detail = null, string action = null) : base(reason)
        {
            Detail = detail;
            Action = action;
        }

        public XElement Detail { get; }

        /// <summary>The action of the fault message; the request's action when null.</summary>
        public string Action { get; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true, AddressFilterMode = AddressFilterMode.Any)]
    public sealed class SoapMessageService : IUntypedSoapService
    {
        private readonly Func<string, XElement, MessageHeaders, XElement> _handle;
        private readonly object _gate = new object();

        /// <summary>
        /// handle(action, body, headers) gives the reply body, or throws SoapFault.
        /// </summary>
        public SoapMessageService(Func<string, XElement, MessageHeaders, XElement> handle)
        {
            _handle = handle;
        }

        public static ServiceHost CreateHost(Uri address, string endpoint, Func<string, XElement, MessageHeaders, XElement> handle)
        {
            var host = new ServiceHost(new SoapMessageService(handle), address);
            host.AddServiceEndpoint(typeof(IUntypedSoapService), new BasicHttpBinding { MaxReceivedMessageSize = 67108864 }, endpoint);
            return host;
        }

        public Message Process(Message request)
        {
            string action = request.Headers.Action ?? string.Empty;
            XElement body;
            using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                body = (XElement)XNode.ReadFrom(reader);
            }

            try
            {
                XElement reply;
                lock (_gate)
                {
                    reply = _handle(action, body, request.Headers);
                }

                return Message.CreateMessage(request.Version, action + "Response", reply.CreateReader());
            }
            catch (SoapFault fault)
            {
                MessageFault messageFault = fault.Detail == null
                    ? MessageFault.CreateFault(FaultCode.CreateSenderFaultCode("Client", string.Empty), new FaultReason(fault.Message))
                    : MessageFault.CreateFault(FaultCode.CreateSenderFaultCode("Client", string.Empty), new FaultReason(fault.Message), fault.Detail, new XElementSerializer());
                return Message.CreateMessage(request.Version, messageFault, fault.Action ?? action);
            }
        }

        private sealed class XElementSerializer : System.Runtime.Serialization.XmlObjectSerializer
        {
            public override void WriteObject(XmlDictionaryWriter writer, object graph)
            {
                ((XElement)graph).WriteTo(writer);
            }

            public override void WriteStartObject(XmlDictionaryWriter writer, object graph) => throw new NotSupportedException();
            public override void WriteObjectContent(XmlDictionaryWriter writer, object graph) => throw new NotSupportedException();
            public override void WriteEndObject(XmlDictionaryWriter writer) => throw new NotSupportedException();
            public override object ReadObject(XmlDictionaryReader reader, bool verifyObjectName) => throw new NotSupportedException();
            public override bool IsStartObject(XmlDictionaryReader reader) => throw new NotSupportedException();
        }
    }
}
