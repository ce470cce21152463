/*
 * Checks how the plug-in builds gateway addresses. FixOPGAddress rewrites a route URI,
 * CreateOpOdRouterAddress adds the integration context as query parameters using a hosted
 * LocalGateway, and CheckConnection probes a TCP port.
 */
using System;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;
using OPGatewayPlugins;
using Xunit;

namespace Galbemex.Services.OPGateway.Messaging.Tests
{
    public class RouteAddressTests
    {
        static readonly Uri Gateway = new Uri("http://127.0.0.1:8392/OPGateway/OPGatewayServiceRouteOPOD");

        [Fact]
        public void FixOpgAddressPutsInstanceIntoTheGatewaySegment()
        {
            // The last path segment is replaced by the service name. An instance name is appended
            // to the segment before it, so "B" turns OPGateway into OPGatewayB.
            Assert.Equal("http://127.0.0.1:8392/OPGateway/OPGatewayService", IppRouteUtilityUtils.FixOPGAddress(Gateway, null, "OPGatewayService"));
            Assert.Equal("http://127.0.0.1:8392/OPGatewayB/OPGatewayService", IppRouteUtilityUtils.FixOPGAddress(Gateway, "B", "OPGatewayService"));
            // The https default port 443 is written out, the query is dropped and the leading /a
            // segment is kept.
            Assert.Equal("https://gw.example:443/a/OPGateway/X", IppRouteUtilityUtils.FixOPGAddress(new Uri("https://gw.example/a/OPGateway/Y?q=1"), null, "X"));
            // A path of a single segment, given an instance name, yields error code 216.
            Assert.Equal("216", Assert.Throws<IPPException>(() => IppRouteUtilityUtils.FixOPGAddress(new Uri("http://gw.example/OPGateway"), "B", "X")).ErrorCode);
            Assert.Equal("216", Assert.Throws<IPPException>(() => Common.GetOPGAddress()).ErrorCode); // no ippOPGConfig section here
        }

        [Fact]
        public void RouterAddressCarriesContextOnlyForGatewaysFromVersion3()
        {
            var gateway = new LocalGateway();
            var context = new IntegrationContext("ERP", "5566778899", "SE", "Accounting", "Invoices", "1.0");
            using (LocalGateway.Start(gateway, "http://127.0.0.1:8392/OPGateway/OPGatewayService"))
            {
                // The context has an organization number and a country but no company id, so
                // ipp-company-id is written as 0.
                Assert.Equal("http://127.0.0.1:8392/OPGateway/OPGatewayServiceRouteOPOD?ipp-application-type=ERP&ipp-country-code=SE&ipp-organization-number=5566778899" +
                             "&ipp-company-id=0&ipp-service-name=Invoices&ipp-service-release=1.0&ipp-service-type=Accounting&ipp-log-encrypted=False",
                    IppRouteUtilityUtils.CreateOpOdRouterAddress(context, Gateway));
                // Version is changed on the running LocalGateway, so the next address request sees
                // the older version and throws 217.
                gateway.Version = "2.9";
                Assert.Equal("217", Assert.Throws<IPPException>(() => IppRouteUtilityUtils.CreateOpOdRouterAddress(Gateway, null)).ErrorCode);
            }
        }

        [Fact]
        public void CheckConnectionTellsAnOpenPortFromAClosedOne()
        {
            using (LocalGateway.Start(new LocalGateway(), "http://127.0.0.1:8392/OPGateway/OPGatewayService"))
                Assert.True(CheckMachineUtility.CheckConnection("127.0.0.1", "8392", TimeSpan.FromSeconds(5)));
            Assert.False(CheckMachineUtility.CheckConnection("127.0.0.1", "1", TimeSpan.FromSeconds(5)));
        }
    }
}
