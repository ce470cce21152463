/*
 * Checks VAT numbers through StandIn.Call and the VIES client's fault handling. A well-formed
 * number comes back valid, a short one comes back invalid in the response itself, and an unknown
 * country code sets error 301 with an empty message. The resolver throws VIESException only for
 * fault text it recognises, matched case-sensitively; HandleError maps that to 305, while an
 * unrecognised code gets 306 with the code as the message.
 */
using System;
using System.ServiceModel;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.VIES;
using Galbemex.VIES.AVWin;
using Galbemex.VIES.VIESService;
using Xunit;

namespace Galbemex.SoapPlugins.Tests
{
    [Collection("stand-in")]
    public class ViesTests
    {
        private static ResultData Check(ErrorData errorData, string countryCode, string vatNumber)
        {
            return StandIn.Call(new ConnectionSettingsBuilder(), new VIESServiceClient(), errorData, "checkVat", new checkVatRequest(countryCode, vatNumber));
        }

        [Fact]
        public void VatNumberIsCheckedAndMalformedInputGetsItsNumber()
        {
            var errorData = new ErrorData();

            var valid = (checkVatResponse)Check(errorData, "NL", "123456789B01").GetSource();
            var invalid = (checkVatResponse)Check(errorData, "NL", "12345").GetSource();
            // Only the error this call leaves in errorData is checked.
            Check(errorData, "XX", "1");

            Assert.True(valid.valid);
            Assert.False(invalid.valid);
            Assert.Equal(301, errorData.ErrorNumber);
            Assert.Equal(string.Empty, errorData.Message);
        }

        [Fact]
        public void ResolverThrowsForKnownFaultsOnlyAndClientMapsThemByPrefix()
        {
            var resolver = new ServicesFaultExceptionResolver();
            var client = new VIESServiceClient();

            var timeout = Assert.Throws<VIESException>(() => resolver.ResolveFault(new FaultException("TIMEOUT")));
            var timeoutData = new ErrorData();
            client.HandleError(timeoutData, timeout);
            var unknownData = new ErrorData();
            client.HandleError(unknownData, new VIESException("GLOBAL_MAX_CONCURRENT_REQ"));

            // Lowercase timeout is not recognised, so ResolveFault returns null instead of
            // throwing.
            Assert.Null(resolver.ResolveFault(new FaultException("timeout")));
            Assert.Equal(305, timeoutData.ErrorNumber);
            Assert.Equal(306, unknownData.ErrorNumber);
            Assert.Equal("GLOBAL_MAX_CONCURRENT_REQ", unknownData.Message);
        }
    }
}
