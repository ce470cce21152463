/*
 * Hosts a LocalGateway on a local port and calls GetOPGInfo through a WCF client that carries one
 * of the plug-in endpoint behaviors. It then checks the HTTP headers the gateway recorded. Call
 * returns gateway.Calls, which holds one dictionary of header names and values per call, in call
 * order, so index 0 is the first request.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using Galbemex.Services.InterODG.PluginLibrary;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using OPGatewayPlugins;
using Xunit;
using Mr = Galbemex.Services.InterOPG.Shared;

namespace Galbemex.Services.OPGateway.Messaging.Tests
{
    public class HeaderTests
    {
        // One port a test: Mono's HttpListener may still hold a closed host's prefix.
        static List<Dictionary<string, string>> Call(System.ServiceModel.Description.IEndpointBehavior behavior, int times, int port)
        {
            var address = "http://127.0.0.1:" + port + "/OPGateway/OPGatewayService";
            var gateway = new LocalGateway();
            using (LocalGateway.Start(gateway, address))
            {
                var client = new OPGatewayServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
                client.Endpoint.Behaviors.Add(behavior);
                for (int i = 0; i < times; i++)
                    client.GetOPGInfo(new OPGInfoRequest());
                return gateway.Calls;
            }
        }

        [Fact]
        public void OpPluginBehaviorSendsContextHeadersAndReturnsCookie()
        {
            // Two calls are made: the first shows the context headers, and the second shows what
            // the behavior kept from the first response.
            var calls = Call(new IPPOPPluginBehavior(new IntegrationContext("ERP", 42, "Accounting", "Invoices", "1.0")), 2, 8391);

            Assert.Equal("ERP", calls[0]["ipp-application-type"]);
            Assert.Equal("42", calls[0]["ipp-company-id"]);
            Assert.Equal("Invoices", calls[0]["ipp-service-name"]);
            Assert.False(calls[0].ContainsKey("ipp-log-encrypted"));
            Assert.False(calls[0].ContainsKey("ipp-od-cookie"));
            // The gateway answered the first call with a cookie, and the behavior sent it back
            // only on the second call; each call also got its own request id.
            Assert.Equal("od-session=1", calls[1]["ipp-od-cookie"]);
            Assert.NotEqual(calls[0]["ipp-request-id"], calls[1]["ipp-request-id"]);
        }

        [Fact]
        public void OpPluginBehaviorSendsOneDetailsValuePerCompany()
        {
            var companies = new List<ODCompany> { new ODCompany("5566778899", "SE"), new ODCompany(77), new ODCompany("tenant-1") };

            var calls = Call(new IPPOPPluginBehavior(new IntegrationContextMultipleCompanies("ERP", companies, "Accounting", "1.0")), 1, 8387);

            // Each company gives one comma-separated value: country and organization number as
            // "SE;5566778899", the numeric id as "77", and a plain string id as it stands.
            Assert.Equal("SE;5566778899,77,tenant-1", calls[0]["ipp-company-details-list"]);
            Assert.False(calls[0].ContainsKey("ipp-company-id"));
        }

        [Fact]
        public void InterOdgBehaviorSendsCertificateAndVerifiableSignature()
        {
            var certificate = Program.CreateCertificate("CN=Test client");
            // Signs the UTF-8 bytes of the customer name, which is the same text the behavior
            // sends in ipp-app-type-of-customer. SignatureValid checks the signature against that
            // header below, and a different text must fail.
            byte[] signed = SecurityUtil.SignStringBouncyCastle(certificate, Encoding.UTF8.GetBytes("ERPCustomer"));

            var call = Call(new IPPInterODGBehavior(new Mr.ODGIntegrationContext("ERPCustomer", "ERP", "Accounting", 42, "Invoices", "1.0"), certificate, signed), 1, 8388)[0];

            Assert.Equal(Convert.ToBase64String(certificate.RawData), call["ipp-cetificate"]);
            Assert.True(Program.SignatureValid(call["ipp-cetificate"], call["ipp-signature"], call["ipp-app-type-of-customer"]));
            Assert.False(Program.SignatureValid(call["ipp-cetificate"], call["ipp-signature"], "OtherCustomer"));
            // The company id 42 travels in ipp-company-details-list, not in a header of its own.
            Assert.Equal(("ERP", "Accounting", "42"), (call["ipp-application-type"], call["ipp-application-category"], call["ipp-company-details-list"]));
        }
    }
}
