/*
 * Drives the Calvivan plug-in client through StandIn.Call with a user and password set, covering a
 * full administration round trip and a refusal. The state between calls lives on the server behind
 * StandIn, keyed by the third-party identifier.
 */
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.Calvivan;
using Galbemex.Calvivan.AVWin;
using Xunit;

namespace DraneTia.AVWin.Plugins.Tests
{
    [Collection("stand-in")]
    public class CalvivanTests
    {
        /// <summary>
        /// Every call builds a new settings builder and client, so nothing carries over on the
        /// client side between calls.
        /// </summary>
        private static ResultData Call(ErrorData errorData, string method, params object[] arguments)
        {
            var builder = new CalvivanSettingsBuilder();
            builder.SetSetting("CalvivanUser", "office");
            builder.SetSetting("CalvivanPassword", "pw");
            return StandIn.Call(builder, new CalvivanServiceClient(), errorData, method, arguments);
        }

        [Fact]
        public void AdministrationIsAddedUpdatedReadAndDeleted()
        {
            // One ErrorData is shared by all the calls, so an ErrorNumber of 0 afterwards means
            // none of them failed.
            var errorData = new ErrorData();
            Call(errorData, "AddAdministration", new AddAdministrationRequest { Name = "Bakery", ThirdPartyIdentifier = "cust-1" });
            Call(errorData, "UpdateVatSettings", "cust-1", new VatSettings { VatPeriod = "month" });
            Call(errorData, "UpdateIbaSettings", "cust-1", new IbaSettings { IbaSectorCode = "4711", UseIba = true });

            var administration = (CalvivanAdministration)Call(errorData, "GetAdministrationByThirdPartyId", "cust-1").GetSource();
            Call(errorData, "DeleteAdministrationByThirdPartyId", "cust-1");

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal("Bakery", administration.Name);
            Assert.Equal("month", administration.VatSettings.VatPeriod);
            Assert.True(administration.IbaSettings.UseIba);
            // After the delete, the same read gives a null source; this call comes after the
            // ErrorNumber check, so its error state is not asserted.
            Assert.Null(Call(errorData, "GetAdministrationByThirdPartyId", "cust-1").GetSource());
        }

        [Fact]
        public void RefusedAdministrationReportsTheServiceMessages()
        {
            var errorData = new ErrorData();

            // The request has no Name; the refusal shows up as ErrorNumber 3 with the service's
            // text, not as an exception.
            Call(errorData, "AddAdministration", new AddAdministrationRequest { ThirdPartyIdentifier = "cust-2" });

            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("The name is missing or the third party identifier is in use.", errorData.Message);
        }
    }
}
