/*
 * Posts milk invoices over HTTP to the NorleLia endpoint behind StandIn, then fetches them through
 * the plug-in client with a freshly issued access token. The tests check which invoices a date
 * range returns and their converted Contents, and how an unreadable invoice and a refused token
 * are reported.
 */
using System.Collections;
using System.Linq;
using System.IO;
using System.Net;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.NorleLia;
using Galbemex.NorleLia.AVWin;
using Xunit;
using NorleLiaClient = Galbemex.NorleLia.AVWin.NorleLiaClient;

namespace DraneTia.AVWin.Plugins.Tests
{
    [Collection("stand-in")]
    public class NorleLiaTests
    {
        /// <summary>
        /// Sample is read once, when the class is first used, from the examples folder of the tree
        /// that holds Backend.sln.
        /// </summary>
        private static readonly string Sample = File.ReadAllText(Path.Combine(Root(), "examples", "PluginHost", "samples", "milk-invoice.xml"));

        private static string Root()
        {
            var directory = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "Backend.sln"))) directory = directory.Parent;
            return directory.FullName;
        }

        private static void Deliver(string kvkNumber, string invoice)
        {
            using (var web = new WebClient())
            {
                // UploadString sends a POST; the path starts with the host name
                // production.norlelia.net, which is how the server routes it to that API.
                web.UploadString(StandIn.Address + "production.norlelia.net/api/broker/icar-ade/v1/locations/nl.kvk/" + kvkNumber + "/milk-ubl-invoices", invoice);
            }
        }

        private static ResultData Fetch(ErrorData errorData, string kvkNumber, string start, string end)
        {
            // Each fetch first asks for a token with fixed client credentials, then passes it as
            // the first argument of GetMessagesAsync along with start, end, KvK number and an
            // empty last argument.
            var token = (string)StandIn.Call(new NorleLiaSettingsBuilder(), new NorleLiaClient(), errorData,
                "GetAccessToken", new NorleLiaAccessTokenRequest("farm", "s3cret")).GetValue("AccessToken");
            return StandIn.Call(new NorleLiaSettingsBuilder(), new NorleLiaClient(), errorData, "GetMessagesAsync", token, start, end, kvkNumber, "");
        }

        [Fact]
        public void InvoicesOfEveryMonthOfThePeriodAreWrittenAsEab()
        {
            // Three invoices: MLK-2024-0000 dated 2024-01-03, the sample's MLK-2024-0001 dated
            // 2024-02-05, and MLK-2024-0009 dated 2024-03-20.
            Deliver("20000001", Sample);
            Deliver("20000001", Sample.Replace("MLK-2024-0001", "MLK-2024-0000").Replace("<cbc:IssueDate>2024-02-05", "<cbc:IssueDate>2024-01-03"));
            Deliver("20000001", Sample.Replace("MLK-2024-0001", "MLK-2024-0009").Replace("<cbc:IssueDate>2024-02-05", "<cbc:IssueDate>2024-03-20"));
            var errorData = new ErrorData();

            var messages = (ArrayList)Fetch(errorData, "20000001", "2024-01-15", "2024-03-10").GetSource();

            Assert.Equal(0, errorData.ErrorNumber);
            // The range 2024-01-15 to 2024-03-10 returns 0000 even though its date is before the
            // start, while 0009, dated after the end, is left out.
            Assert.Equal(new object[] { "MLK-2024-0000", "MLK-2024-0001" }, messages.Cast<ResultData>().Select(message => message.GetValue("MessageId")));
            // The second message is 0001, whose Contents must hold the converted amount element.
            Assert.Contains("<A700154Bedrag>981.00</A700154Bedrag>", (string)((ResultData)messages[1]).GetValue("Contents"));
        }

        [Fact]
        public void UnreadableInvoiceIsReportedAsNorleLiaError()
        {
            // Removing DocumentCurrencyCode makes the invoice unreadable; the error names that
            // element and uses number 3.
            Deliver("20000002", Sample.Replace("<cbc:DocumentCurrencyCode>EUR</cbc:DocumentCurrencyCode>", string.Empty));
            var errorData = new ErrorData();

            Fetch(errorData, "20000002", "2024-02-01", "2024-02-28");

            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("Message content 'DocumentCurrencyCode' is invalid.", errorData.Message);
        }

        [Fact]
        public void RefusedTokenKeepsTheSharedErrorNumber()
        {
            var errorData = new ErrorData();

            // This token was never issued. The refusal keeps ErrorData.UnhandledError rather than
            // 3, and its message contains Unauthorized.
            StandIn.Call(new NorleLiaSettingsBuilder(), new NorleLiaClient(), errorData, "GetMessagesAsync", "not-issued", "2024-02-01", "2024-02-28", "1", "");

            Assert.Equal(ErrorData.UnhandledError, errorData.ErrorNumber);
            Assert.Contains("Unauthorized", errorData.Message);
        }
    }
}
