/*
 * Exercises the running gateway from GatewayFixture along each route. It covers the SOAP and REST
 * info endpoints, and on-premises to cloud calls, SOAP through the plug-in behavior and REST with
 * ipp headers. It also covers cloud to on-premises calls that arrive at the tunnel's remote port
 * and are forwarded to a service hosted here, and a message sent through the broker. The replies
 * tell the sides apart: EchoService answers with "OP answer:", the cloud side with "OD answer:",
 * and lines in StandInOutput show what reached the cloud.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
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
        /// <summary>
        /// The "OP answer: " prefix marks a reply that came from this on-premises service.
        /// </summary>
        public string Echo(string text) => "OP answer: " + text;
    }

    [Collection("Gateway")]
    public class GatewayJobTests
    {
        private readonly GatewayFixture m_gateway;

        /// <summary>
        /// xUnit passes in the collection's shared fixture, so all these tests use one gateway run.
        /// </summary>
        public GatewayJobTests(GatewayFixture gateway)
        {
            m_gateway = gateway;
        }

        [Fact]
        public void Start_OpensTheRestEndpoint()
        {
            Assert.Equal("true", GatewayFixture.Get(GatewayFixture.Gateway + "/OPGatewayServiceRest/v1/Ping"));
            // NoCredentials is false because the setup script gave the copy its key and
            // certificate.
            Assert.Contains("\"NoCredentials\":false", GatewayFixture.Get(GatewayFixture.Gateway + "/OPGatewayServiceRest/v1/GetOPGInfoDetails"));
        }

        [Fact]
        public void Info_GetOPGInfoAnswersVersionAndBrokerPort()
        {
            var factory = new ChannelFactory<IOPGateway>(new BasicHttpBinding(), GatewayFixture.Gateway + "/OPGatewayService");
            // Info comes from the gateway's own SOAP endpoint, not from a routed one.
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
            // The address carries the context as query parameters, and the behavior adds it as
            // headers. The call goes to the cloud side, whose reply starts with "OD answer:".
            var address = IppRouteUtilityUtils.CreateOpOdRouterAddress(context, new Uri(GatewayFixture.Gateway + "/OPGatewayService"));
            var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), address);
            factory.Endpoint.Behaviors.Add(new IPPOPPluginBehavior(context));
            var answer = factory.CreateChannel().Echo("hello cloud");
            factory.Close();
            Assert.Equal("OD answer: hello cloud", answer);
            // StandInOutput shows that the call reached the cloud side as a routed SOAP Echo.
            Assert.Contains(m_gateway.StandInOutput, l => l.StartsWith("Routed SOAP Echo"));
        }

        [Fact]
        public void RouteOdOp_CloudCallReachesTheOnPremisesService()
        {
            // This is the on-premises Echo service, at the address the OnDemandGatewayServer
            // process was started with.
            var host = new ServiceHost(typeof(EchoService), new Uri(GatewayFixture.OpService + "Echo"));
            host.AddServiceEndpoint(typeof(IEcho), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                // The cloud's call arrives through the tunnel's remote port, naming the service.
                var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), GatewayFixture.RemoteGateway + "/OPGatewayServiceRouteODOP");
                var channel = factory.CreateChannel();
                string answer = null;
                // Tries every half second for up to 90 seconds; answer is set by the first call
                // that succeeds.
                Assert.True(GatewayFixture.WaitFor(() =>
                {
                    // A new scope is opened on each try, since the HTTP header property is
                    // attached only to the current operation.
                    using (new OperationContextScope((IContextChannel)channel))
                    {
                        var http = new HttpRequestMessageProperty();
                        // The ipp endpoint header names the on-premises address that the gateway
                        // forwards to.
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
        public void RouteOdOp_RefusedCallGetsTheIppFault()
        {
            var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), GatewayFixture.RemoteGateway + "/OPGatewayServiceRouteODOP");
            // A call that names no on-premises service (no ipp-endpoint).
            var fault = Assert.ThrowsAny<FaultException>(() => factory.CreateChannel().Echo("hello premises"));
            factory.Abort();
            Assert.Contains("<ExceptionFaultCode>324</ExceptionFaultCode>", fault.Message);
        }

        [Fact]
        public void RouteOpOdRest_CallIsAnsweredByTheCloud()
        {
            using (var client = new WebClient())
            {
                // These headers give the context that the plug-in behavior adds on SOAP calls.
                client.Headers["ipp-application-type"] = "Accounting";
                client.Headers["ipp-service-type"] = "Invoices";
                client.Headers["ipp-service-release"] = "1";
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                var answer = client.UploadString(GatewayFixture.Gateway + "/OPGatewayServiceRouteOPODRest/v1/orders?id=3", "{\"qty\":2}");
                // The cloud side echoes back as JSON the path after the route segment with its
                // query, the method, the service type and the raw body.
                Assert.Equal("{\"path\":\"v1/orders?id=3\",\"method\":\"POST\",\"service\":\"Invoices\",\"body\":\"{\\\"qty\\\":2}\"}", answer);
            }

            // Its log line holds the path with a rest/ prefix and without the query.
            Assert.Contains(m_gateway.StandInOutput, l => l == "Routed REST POST rest/v1/orders");
        }

        [Fact]
        public void RouteOpOdRest_CallersRequestIdIsKeptWhateverItsCase()
        {
            using (var client = new WebClient())
            {
                client.Headers["ipp-application-type"] = "Accounting";
                client.Headers["ipp-service-type"] = "Invoices";
                client.Headers["ipp-service-release"] = "1";
                // The header is sent in mixed case. WebHeaderCollection lookups ignore case, so
                // what is checked is the value the gateway returned.
                client.Headers["IPP-Request-Id"] = "request-7";
                client.DownloadString(GatewayFixture.Gateway + "/OPGatewayServiceRouteOPODRest/v1/orders");
                Assert.Equal("request-7", client.ResponseHeaders["ipp-request-id"]);
            }
        }

        [Fact]
        public void RouteOdOpRest_CloudCallReachesTheOnPremisesService()
        {
            var service = new HttpListener();
            service.Prefixes.Add(GatewayFixture.OpService + "Orders/");
            service.Start();
            // The on-premises REST service answers until it is closed (its loop then ends in its task).
            System.Threading.Tasks.Task.Run(() =>
            {
                while (true)
                {
                    var context = service.GetContext();
                    var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    var bytes = System.Text.Encoding.UTF8.GetBytes($"OP answer to {context.Request.HttpMethod} {context.Request.Url.PathAndQuery}: {body}");
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });

            try
            {
                string answer = null;
                Assert.True(GatewayFixture.WaitFor(() =>
                {
                    using (var client = new WebClient())
                    {
                        client.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT] = GatewayFixture.OpService + "Orders";
                        client.Headers[HttpRequestHeader.ContentType] = "text/plain";
                        try
                        {
                            // Traced through: the endpoint header gives .../Orders and the path
                            // after OPGatewayServiceRouteODOPRest is v1/7?full=1, so the service
                            // sees PUT /Orders/v1/7?full=1 with body qty=2.
                            answer = client.UploadString(GatewayFixture.RemoteGateway + "/OPGatewayServiceRouteODOPRest/v1/7?full=1", "PUT", "qty=2");
                            return true;
                        }
                        catch (WebException)
                        {
                            // Refused (318) until the gateway has the services registered for it.
                            return false;
                        }
                    }
                }, 90));
                Assert.Equal("OP answer to PUT /Orders/v1/7?full=1: qty=2", answer);
            }
            finally
            {
                service.Close();
            }
        }

        [Fact]
        public void Messaging_MessageForTheCloudGoesThroughTheBroker()
        {
            // A fresh id lets this test find its own line in the OnDemandGatewayServer output.
            var id = Guid.NewGuid().ToString();
            var message = new IntegrationMessage
            {
                MessageBody = "<order>42</order>",
                MsgContext = new MessageContext { MessageID = id, CompanyID = 42, ProtocolMessageType = "Order", PayloadMessageType = "xml", CountryCode = "SE", OrganizationNumber = "556677-8899" },
            };
            // The line checked below names the id and ends with the body, which shows that both
            // passed through the broker and the gateway.
            new IPPSendToMR_AMQUtility().SendTransactedMessages(new[] { message });
            Assert.True(GatewayFixture.WaitFor(() => m_gateway.StandInOutput.Any(l => l.StartsWith("Message " + id)), 60), "The message did not reach the cloud");
            Assert.Contains(m_gateway.StandInOutput, l => l.StartsWith("Message " + id) && l.EndsWith("<order>42</order>"));
        }
    }
}
