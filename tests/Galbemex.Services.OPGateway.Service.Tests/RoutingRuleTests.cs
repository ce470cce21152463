/*
 * Checks the gateway's routing rules through the static OpgSettings and the route classes: which
 * endpoints a cloud call may reach, how a session route reuses one client per session id, how a
 * REST route turns the incoming gateway URI into an on-premises URI and maps Location values back,
 * which instance names pass, and how the installer's endpoint takes its port setting. Each failure
 * is checked by the ErrorCode of the IPPException thrown. The registered-services list is static
 * state, so each test that needs it sets it first instead of relying on what an earlier test left.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Xml;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using InstallerShared;
using Xunit;

namespace Galbemex.Services.OPGateway.Service.Tests
{
    public class RoutingRuleTests
    {
        [Theory]
        [InlineData(null, "324")]
        [InlineData("ftp://127.0.0.1/Echo", "326")]
        [InlineData("http://127.0.0.1:9999/Other", "326")]
        public void CloudMayCallOnlyRegisteredServices(string endpoint, string code)
        {
            OpgSettings.RegisteredServicesURIs = new List<string> { "http://127.0.0.1:8396/" };
            // The theory rows expect 324 for a null endpoint and 326 both for another scheme and
            // for another port on the registered host.
            Assert.Equal(code, Assert.Throws<IPPException>(() => RouteOdOp.CheckRegisteredEndpoint(endpoint)).ErrorCode);
            // An endpoint under the registered base passes; this call has no assert and fails the
            // test only by throwing.
            RouteOdOp.CheckRegisteredEndpoint("http://127.0.0.1:8396/Echo");

            // With the list cleared, even that endpoint is refused, now with code 318.
            OpgSettings.RegisteredServicesURIs = null;
            Assert.Equal("318", Assert.Throws<IPPException>(() => RouteOdOp.CheckRegisteredEndpoint("http://127.0.0.1:8396/Echo")).ErrorCode);
        }

        [Fact]
        public void SessionRouteKeepsOneClientPerCloudSession()
        {
            // The gateway's settings give the clients their timeout.
            typeof(OpgSettings).GetProperty(nameof(OpgSettings.RequestTimeout)).SetValue(null, System.TimeSpan.FromSeconds(30));
            var route = new RouteOdOpSession();
            // Local helper that builds a request property whose only content is the session-id
            // header the route keys its clients on.
            HttpRequestMessageProperty Session(string id)
            {
                var property = new HttpRequestMessageProperty();
                property.Headers["ipp-dynamic-session-id"] = id;
                return property;
            }

            // The same id yields the very same client instance and a different id a different one;
            // a request with no session header is refused with 324.
            Assert.Same(route.GetClient(Session("a")), route.GetClient(Session("a")));
            Assert.NotSame(route.GetClient(Session("a")), route.GetClient(Session("b")));
            Assert.Equal("324", Assert.Throws<IPPException>(() => route.GetClient(new HttpRequestMessageProperty())).ErrorCode);
        }

        [Fact]
        public void RestRouteToOnPremisesKeepsThePathAndPointsLocationsBack()
        {
            OpgSettings.RegisteredServicesURIs = new List<string> { "http://127.0.0.1:8396/" };
            var request = new HttpRequestMessageProperty();
            request.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT] = "http://127.0.0.1:8396/orders";
            var route = new RestRouteOdOp
            {
                OPGHttpRequestMessageProperty = request,
                OriginalRequestUri = "http://127.0.0.1:8300/OPGatewayService/OPGatewayServiceRouteODOPRest/v1/order/7?full=1",
            };
            // CheckCall runs on the prepared route first and must return without an exception for
            // an endpoint under the registered base.
            route.CheckCall();

            // The part of the original URI after the OPGatewayServiceRouteODOPRest segment, here
            // v1/order/7?full=1 with its query, is appended to the /orders path of the endpoint
            // header.
            Assert.Equal("http://127.0.0.1:8396/orders/v1/order/7?full=1", route.CreateODGProxyUri());
            // The reverse mapping: a Location under the on-premises endpoint, /orders/v1/order/8,
            // comes back as the same suffix under the gateway's route path, while a URL outside
            // that endpoint is returned unchanged.
            Assert.Equal("http://127.0.0.1:8300/OPGatewayService/OPGatewayServiceRouteODOPRest/v1/order/8", route.ChangeLocationUrl("http://127.0.0.1:8396/orders/v1/order/8"));
            Assert.Equal("http://other/x", route.ChangeLocationUrl("http://other/x"));
            // CreateRestNoConnectException returns the exception instead of throwing it.
            Assert.Equal("303", route.CreateRestNoConnectException("down").ErrorCode);

            var outgoing = new HttpRequestMessage();
            outgoing.Headers.Add(IntegrationConstants.IPP_HEADER_ENDPOINT, "x");
            // The outgoing request is passed by ref, and the endpoint header copied onto it must
            // be gone afterwards.
            route.AddSecurityHeaders(ref outgoing);
            Assert.False(outgoing.Headers.Contains(IntegrationConstants.IPP_HEADER_ENDPOINT));
        }

        [Fact]
        public void RestRouteWithoutTheEndpointPathIsRefused()
        {
            var route = new RestRouteOdOp
            {
                OPGHttpRequestMessageProperty = new HttpRequestMessageProperty(),
                OriginalRequestUri = "http://127.0.0.1:8300/OPGatewayService/Elsewhere",
            };
            route.OPGHttpRequestMessageProperty.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT] = "http://127.0.0.1:8396/";
            // The original URI lacks the route segment, and building the proxy URI fails with 326
            // although the endpoint header is set and CheckCall was never called.
            Assert.Equal("326", Assert.Throws<IPPException>(() => route.CreateODGProxyUri()).ErrorCode);
        }

        [Theory]
        [InlineData("", "324")]
        [InlineData("shop-1", "326")]
        public void InstanceNamesAreLettersAndDigits(string name, string code)
        {
            // An empty name gives 324 and a name with a hyphen gives 326; letters and digits only,
            // as in Shop1, pass.
            Assert.Equal(code, Assert.Throws<IPPException>(() => Common.CheckInstanceName(name)).ErrorCode);
            Common.CheckInstanceName("Shop1");
        }

        [Fact]
        public void InstallerEndpointTakesThePortSetting()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<configuration><appSettings><add key='WrapperEndpoint' value='http://127.0.0.1/EjbcaWrapper' /><add key='EjbcaWrapperPort' value='8281' /><add key='TunnelManagerEndpoint' value='http://127.0.0.1:9000/TM' /></appSettings></configuration>");
            // The EjbcaWrapperPort value is put into an endpoint that had no port: 8281 lands
            // between the host and the path.
            Assert.Equal("http://127.0.0.1:8281/EjbcaWrapper", GlobalDataStore.Instance.ExtractEndpoint(doc, "EjbcaWrapperPort", "WrapperEndpoint"));
            // No TunnelManagerPort key exists, so the endpoint comes back as written and keeps its
            // own port.
            Assert.Equal("http://127.0.0.1:9000/TM", GlobalDataStore.Instance.ExtractEndpoint(doc, "TunnelManagerPort", "TunnelManagerEndpoint"));
            // An endpoint key absent from appSettings is refused with code 101.
            Assert.Equal("101", Assert.Throws<IPPException>(() => GlobalDataStore.Instance.ExtractEndpoint(doc, "X", "Missing")).ErrorCode);
        }
    }
}
