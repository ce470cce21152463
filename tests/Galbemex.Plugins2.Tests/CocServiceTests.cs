/*
 * Tests CocServiceClient in two ways. The first runs against the shared local server, which is
 * seeded with a company by a PUT to its data feed; a client is registered there, and that client's
 * name and secret key sign every lookup until it is deregistered. The second uses an in-process
 * handler that returns fixed JSON, to check how numbers are parsed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.CocService.Client;
using Galbemex.CocService.Core;
using Xunit;

namespace Galbemex.Plugins2.Tests
{
    /// <summary>
    /// Every class in this collection shares one StandIn fixture, and xUnit does not run the
    /// classes in parallel.
    /// </summary>
    [Collection("stand-in")]
    public class CocServiceTests
    {
        /// <summary>
        /// Built the same way StandIn.Call rewrites settings: the server address, then the host
        /// name as a path segment.
        /// </summary>
        private static readonly string Service = StandIn.Address + "cocservice.example";

        [Fact]
        public void RegisteredClientSearchesPagesAndLooksUpACompany()
        {
            // A random eight-digit number keeps this company and its search results apart from
            // data left by other tests on the shared server.
            string coc = new Random().Next(10000000, 99999999).ToString();
            // Twelve branches; only branch 1 is the main one, and each branch's house number
            // equals its branch number.
            string branches = string.Join(",", Enumerable.Range(1, 12).Select(i => "{\"BranchNumber\":\"" + i + "\",\"PrimaryTradeName\":\"Trader " + coc + "\",\"IsMainBranch\":" + (i == 1 ? "true" : "false")
                + ",\"Addresses\":[{\"Street\":\"Dam\",\"HouseNumber\":\"" + i + "\",\"PostalCode\":\"1012 AB\",\"City\":\"Amsterdam\",\"Country\":\"NL\"}]}"));
            StandIn.Send(HttpMethod.Put, "cocservice.example/api/v2/companies/" + coc, "{\"Name\":\"Trader\",\"OrganisationNumber\":\"OIN" + coc + "\",\"Branches\":[" + branches + "]}");
            var client = new CocServiceClient();
            ClientRegistrationResult registration = client.RegisterClient(Service, "vendor", "c2VjcmV0", new ClientRegistration { Name = "c-" + coc });
            string name = registration.Name, key = registration.SecretKey;

            // Twelve matches with page 2 holding two means the first page held ten (12 - 10 = 2).
            ChamberOfCommerceData secondPage = client.GetCompanies(Service, name, key, new CompanySearch { CompanyName = coc, StartPage = 2 });
            ChamberOfCommerceCompanyProfile profile = client.GetCompanyProfile(Service, name, key, coc);
            ChamberOfCommerceBranch branch = client.GetCompanyBranchProfile(Service, name, key, coc, "7");
            // The postal code without its space still finds the seeded "1012 AB" address, which is
            // named after the branch's trade name.
            AddressesData addresses = client.GetAddress(Service, name, key, new AddressRequest { PostalCode = "1012AB", HouseNumber = "7" });
            OrganisationNumberData organisation = client.GetOINDetails(Service, name, key, "OIN" + coc);
            var usage = client.RetrieveServiceUsage(Service, name, key, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1));
            client.DeregisterClient(Service, name, key, new ClientRegistration { Name = name });

            Assert.Equal(12, secondPage.TotalItems);
            Assert.Equal(2, secondPage.Companies.Count);
            Assert.Equal("1", profile.MainBranch.BranchNumber);
            Assert.Equal("7", branch.Addresses.Single().HouseNumber);
            Assert.Contains(addresses.Addresses, address => address.Name == "Trader " + coc);
            Assert.Equal(coc, organisation.CoCNumber);
            // After the five lookups made with this registration, 95 calls remain.
            Assert.Equal(95, organisation.RemainingCalls);
            Assert.Equal(3, usage["companies"]);
            // After deregistration, the same name and key are refused with this message.
            Assert.Equal("No access to the CoC service: the keys were refused.", Assert.Throws<CocServiceException>(() => client.GetCompanyProfile(Service, name, key, coc)).Message);
        }

        [Fact]
        public void NumbersAreReadAsTextAndNonCanonicalOrNullNumbersTolerated()
        {
            // The JSON has a number for COCNumber, a decimal with trailing zeros, and a null
            // count.
            var client = new CocServiceClient(new Answer("{\"COCNumber\":12345678,\"NumberOfEmployees\":4885.0000,\"MainBranch\":{\"NumberOfEmployees\":null,\"Websites\":[\"a\"]}}"));

            ChamberOfCommerceCompanyProfile profile = client.GetCompanyProfile("http://coc.test/", "pub", "c2VjcmV0", "12345678");

            Assert.Equal("12345678", profile.COCNumber);
            // 4885.0000 is read as 4885, and the null employee count below becomes 0.
            Assert.Equal(4885, profile.NumberOfEmployees);
            Assert.Equal(0, profile.MainBranch.NumberOfEmployees);
            Assert.Equal("a", profile.MainBranch.Websites.Single());
        }

        /// <summary>
        /// Serves as both the client factory and the HTTP handler, so every request goes nowhere
        /// but SendAsync.
        /// </summary>
        private sealed class Answer : HttpMessageHandler, IRestClientFactory
        {
            private readonly string _json;

            public Answer(string json)
            {
                _json = json;
            }

            public HttpClient Create(Uri baseUrl)
            {
                // disposeHandler is false, so disposing a created HttpClient leaves this handler
                // usable for the next Create.
                return new HttpClient(this, false) { BaseAddress = baseUrl };
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Every request gets the same 200 JSON answer, whatever its method or URL.
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(_json, Encoding.UTF8, "application/json") });
            }
        }
    }
}
