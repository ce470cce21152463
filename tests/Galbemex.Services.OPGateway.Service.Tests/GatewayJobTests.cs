using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;
using Galbemex.Services.OPGateway.Shared;
using Xunit;

namespace Galbemex.Services.OPGateway.Service.Tests
{
    [ServiceContract(Namespace = "http://example.com/echo")]
    public interface IEcho
    {
        [OperationContract]
        string Echo(string text);
    }

    public class EchoService : IEcho
    {
        public string Echo(string text) => "OP answer: " + text;
    }

    [Collection("Gateway")]
    public class GatewayJobTests
    {
        private readonly GatewayFixture m_gateway;

        public GatewayJobTests(GatewayFixture gateway)
        {
            m_gateway = gateway;
        }

        [Fact]
        public void Start_OpensTheRestEndpoint()
        {
            Assert.Equal("true", GatewayFixture.Get(GatewayFixture.Gateway + "/OPGatewayServiceRest/v1/Ping"));
            Assert.Contains("\"NoCredentials\":false", GatewayFixture.Get(GatewayFixture.Gateway + "/OPGatewayServiceRest/v1/GetOPGInfoDetails"));
        }

        [Fact]
        public void Info_GetOPGInfoAnswersVersionAndBrokerPort()
        {
            var factory = new ChannelFactory<IOPGateway>(new BasicHttpBinding(), GatewayFixture.Gateway + "/OPGatewayService");
            var info = factory.CreateChannel().GetOPGInfo(new OPGInfoRequest());
            factory.Close();
            Assert.Equal("8.2", info.OpgVersion);
            Assert.Equal("61616", info.AMQPort);
            Assert.False(info.NoCredentials);
        }

        [Fact]
        public void RouteOpOd_CallThroughThePlugInIsAnsweredByTheCloud()
        {
            var context = new IntegrationContext("Accounting", "556677-8899", "SE", "Invoices", "InvoiceService", "1");
            var address = IppRouteUtilityUtils.CreateOpOdRouterAddress(context, new Uri(GatewayFixture.Gateway + "/OPGatewayService"));
            var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), address);
            factory.Endpoint.Behaviors.Add(new IPPOPPluginBehavior(context));
            var answer = factory.CreateChannel().Echo("hello cloud");
            factory.Close();
            Assert.Equal("OD answer: hello cloud", answer);
            Assert.Contains(m_gateway.StandInOutput, l => l.StartsWith("Routed SOAP Echo"));
        }

        [Fact]
        public void RouteOdOp_CloudCallReachesTheOnPremisesService()
        {
            var host = new ServiceHost(typeof(EchoService), new Uri(GatewayFixture.OpService + "Echo"));
            host.AddServiceEndpoint(typeof(IEcho), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                // The cloud's call arrives through the tunnel's remote port, naming the service.
                var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), GatewayFixture.RemoteGateway + "/OPGatewayServiceRouteODOP");
                var channel = factory.CreateChannel();
                string answer = null;
                Assert.True(GatewayFixture.WaitFor(() =>
                {
                    using (new OperationContextScope((IContextChannel)channel))
                    {
                        var http = new HttpRequestMessageProperty();
                        http.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT] = GatewayFixture.OpService + "Echo";
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                        try
                        {
                            answer = channel.Echo("hello premises");
                            return true;
                        }
                        catch (FaultException)
                        {
                            // Refused (318) until the gateway has the services registered for it.
                            channel = factory.CreateChannel();
                            return false;
                        }
                    }
                }, 90));
                factory.Close();
                Assert.Equal("OP answer: hello premises", answer);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void Messaging_MessageForTheCloudGoesThroughTheBroker()
        {
            var id = Guid.NewGuid().ToString();
            var message = new IntegrationMessage
            {
                MessageBody = "<order>42</order>",
                MsgContext = new MessageContext { MessageID = id, CompanyID = 42, ProtocolMessageType = "Order", PayloadMessageType = "xml", CountryCode = "SE", OrganizationNumber = "556677-8899" },
            };
            new IPPSendToMR_AMQUtility().SendTransactedMessages(new[] { message });
            Assert.True(GatewayFixture.WaitFor(() => m_gateway.StandInOutput.Any(l => l.StartsWith("Message " + id)), 60), "The message did not reach the cloud");
            Assert.Contains(m_gateway.StandInOutput, l => l.StartsWith("Message " + id) && l.EndsWith("<order>42</order>"));
        }
    }
}
