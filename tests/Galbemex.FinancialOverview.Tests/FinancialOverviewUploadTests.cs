/*
 * Checks FinancialOverviewUpload against a local HTTP service reached through StandIn.Address:
 * looking up an online customer id by organisation number, and uploading an extended SIE file.
 * GiveCustomer first registers a user and its customer through StandIn.Send, so each test creates
 * the data it then reads. The upload test fetches the stored upload back by its UploadId to see
 * exactly what arrived.
 */
using System;
using System.Net.Http;
using Galbemex.FinancialOverview;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galbemex.FinancialOverview.Tests
{
    [Collection("stand-in")]
    public class FinancialOverviewUploadTests
    {
        private static readonly string Portal = StandIn.Address + "portal.teldalin.se/portal/portal.asmx";
        private static readonly string Upload = StandIn.Address + "eco.internaltest.example/Integrations/Integration";

        /// <summary>Gives the portal a user with one customer of the organisation number; returns the customer's id.</summary>
        private static Guid GiveCustomer(string userName, string orgNo)
        {
            Guid customerId = Guid.NewGuid();
            // PUTs the user with password pw and a single customer that carries a fresh GUID and
            // the given organisation number.
            StandIn.Send(HttpMethod.Put, "portal.teldalin.se/customers/" + userName,
                "{\"Password\":\"pw\",\"Customers\":[{\"CustomerGuid\":\"" + customerId + "\",\"CustomerName\":\"Shop AB\",\"CustomerOrgNo\":\"" + orgNo + "\"}]}");
            return customerId;
        }

        [Fact]
        public void OnlineCustomerIdIsTheOrganisationsCustomerAndAWrongLoginGivesEmptyWithMessage()
        {
            Guid customerId = GiveCustomer("lookup", "556000-0001");
            var upload = new FinancialOverviewUpload();

            string found = upload.GetOnlineCustomerId("lookup", "pw", Portal, "556000-0001");
            // The same user is asked again, this time with a wrong password.
            string refused = upload.GetOnlineCustomerId("lookup", "wrong", Portal, "556000-0001");

            Assert.Equal(customerId.ToString(), found);
            // A failed login returns an empty string, not null, and leaves its reason in
            // LastLoginMessage.
            Assert.Equal(string.Empty, refused);
            Assert.Contains("Login failed", upload.LastLoginMessage);
        }

        [Fact]
        public void UploadedExtendedSieArrivesUnpackedAndAWrongLoginIsDenied()
        {
            var envelope = new AdminExtendedSIE { OnlineUsername = "uploader", OnlinePassword = "pw" };
            envelope.AddOnlineCustomerId(GiveCustomer("uploader", "556000-0002").ToString());
            var sie = new ExtendedSIE { SieFileContent = "#KONTO 1930 Bank\n#UB 0 1930 100.00\n", ApplicationName = "Tests" };
            sie.AddAccountCodeMapping("1930", "B1");
            var upload = new FinancialOverviewUpload();

            FinancialOverviewResponse accepted = upload.UploadData(envelope, sie, Upload);
            // The accepted response's JSON carries the UploadId that is used to fetch what the
            // service stored.
            JObject kept = JObject.Parse(StandIn.Send(HttpMethod.Get, "eco.internaltest.example/Integrations/Integration/Uploads/" + JObject.Parse(accepted.Content)["UploadId"]));
            // Only the password changes, so the second upload differs from the first in its login
            // alone.
            envelope.OnlinePassword = "wrong";
            FinancialOverviewResponse denied = upload.UploadData(envelope, sie, Upload);

            Assert.Equal(200, accepted.StatusCode);
            Assert.Equal(sie.SieFileContent, (string)kept["ExtendedSIE"]["SieFileContent"]);
            Assert.Equal("B1", (string)kept["ExtendedSIE"]["AccountCodeMappings"]["1930"]);
            Assert.Equal(401, denied.StatusCode);
            // The 401 response body still carries a Status equal to ResponseStatus.AccessDenied.
            Assert.Equal((int)ResponseStatus.AccessDenied, (int)JObject.Parse(denied.Content)["Status"]);
        }
    }
}
