/*
 * Exercises the Go2Ubl plug-in client through StandIn.Call: a company is added, whitelisted,
 * disabled and read back, and a not-found answer and a failed connection each come out as
 * ErrorData. The company's state persists between calls under its KvK number.
 */
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.Go2Ubl;
using Galbemex.Go2Ubl.AVWin;
using Galbemex.Go2Ubl.Model.Response;
using Xunit;

namespace DraneTia.AVWin.Plugins.Tests
{
    [Collection("stand-in")]
    public class Go2UblTests
    {
        private static ResultData Call(ErrorData errorData, string method, object request)
        {
            // The builder's default settings are used unchanged.
            return StandIn.Call(new Go2UblSettingsBuilder(), new Go2UblServiceClient(), errorData, method, request);
        }

        [Fact]
        public void CompanyIsAddedWhitelistedDisabledAndReadBack()
        {
            var errorData = new ErrorData();
            Call(errorData, "AddCompanyByKvk", new AddCompanyRequest("acme", "t0k") { KvkNumber = "11112222", ValidSenders = "a@x.nl;b@x.nl", ReplyAddress = "reply@acme.nl" });
            Call(errorData, "AddWhitelistByKvk", new AddWhitelistRequest("acme", "t0k") { KvkNumber = "11112222", Email = "c@x.nl" });
            Call(errorData, "DisableCompanyByKvk", new DisableCompanyRequest("acme", "t0k") { KvkNumber = "11112222" });

            var company = (CompanyMessage)Call(errorData, "GetCompanyByKvk", new GetCompanyRequest("acme", "t0k") { KvkNumber = "11112222" }).GetSource();

            Assert.Equal(0, errorData.ErrorNumber);
            // A disabled company can still be read; only IsEnabled turns false.
            Assert.False(company.CompanyInfo.Customer.IsEnabled);
            Assert.Equal("reply@acme.nl", company.CompanyInfo.ReplyAddress);
            Assert.Equal(new[] { "a@x.nl", "b@x.nl", "c@x.nl" }, company.CompanyInfo.ValidSenders.ValidSenders.ConvertAll(sender => sender.EmailAddress));
        }

        [Fact]
        public void BadRequestReportsTheServiceMessages()
        {
            var errorData = new ErrorData();
            // KvK number 404 has no company, so the service's message ends up in errorData with
            // number 3.
            Call(errorData, "GetCompanyByKvk", new GetCompanyRequest("acme", "t0k") { KvkNumber = "404" });

            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("No company with KvK number 404.", errorData.Message);
        }

        [Fact]
        public void UnreachableServiceReportsTheResourceText()
        {
            var builder = new Go2UblSettingsBuilder();
            // BaseAddress points at a port the test expects nothing to listen on, so the
            // connection itself fails.
            builder.SetSetting("BaseAddress", "http://127.0.0.1:5099/");
            var client = new Go2UblServiceClient { Settings = builder.BuildConnectionSettings() };
            var errorData = new ErrorData();

            // Invoke is called directly with the arguments as an object array; the failure is
            // written into errorData as the resource text rather than thrown.
            client.Invoke("GetCompanyByKvk", new object[] { new GetCompanyRequest("acme", "t0k") { KvkNumber = "1" } }, errorData);

            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("The Go2Ubl service is unavailable. Try again later.", errorData.Message);
        }
    }
}
