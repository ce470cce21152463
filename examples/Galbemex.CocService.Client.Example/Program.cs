// Example: runs the CoC service client's jobs (register a client, company search, company and
// branch profile, address, OIN details, service usage, deregister) against the stand-in server
// (stubs/RemoteServices, default address http://127.0.0.1:5080/). First it gives the stand-in one
// company, as the register's own data feed would. A call with a wrong key ends in CocServiceException.
using System;
using System.Net.Http;
using System.Text;
using Galbemex.CocService.Client;
using Galbemex.CocService.Core;
using Newtonsoft.Json;

internal static class Program
{
    private static int Main(string[] args)
    {
        // An address given with or without a trailing slash yields the same base, since TrimEnd
        // removes any slashes before the service path is appended; every call below uses this
        // base.
        string baseAddress = (args.Length > 0 ? args[0] : "http://127.0.0.1:5080/").TrimEnd('/') + "/cocservice.example/";
        using (var http = new HttpClient())
        {
            // One company with two branches; its branch number 000087654321, its organisation
            // number and the second branch's postal code with house number 5 are the values the
            // calls further down ask for, with the postal code there written without its space.
            const string company = "{\"Name\":\"Example Trading B.V.\",\"StatutoryName\":\"Example Trading B.V.\",\"NumberOfEmployees\":12,"
                + "\"OrganisationNumber\":\"00000001234567890000\",\"OrganisationCode\":\"BV\",\"OrganisationType\":\"Private limited company\","
                + "\"Owner\":{\"RSIN\":\"123456789\",\"LegalEntityType\":\"BV\"},\"Branches\":["
                + "{\"BranchNumber\":\"000012345678\",\"PrimaryTradeName\":\"Example Trading\",\"IsMainBranch\":true,\"NumberOfEmployees\":10,\"Addresses\":[{\"Type\":\"visiting\",\"Street\":\"Main Street\",\"HouseNumber\":\"1\",\"PostalCode\":\"1234 AB\",\"City\":\"Utrecht\",\"Country\":\"NL\"}]},"
                + "{\"BranchNumber\":\"000087654321\",\"PrimaryTradeName\":\"Example Trading Shop\",\"IsMainBranch\":false,\"NumberOfEmployees\":2,\"Addresses\":[{\"Type\":\"visiting\",\"Street\":\"Market Square\",\"HouseNumber\":\"5\",\"HouseNumberAddition\":\"A\",\"PostalCode\":\"5678 CD\",\"City\":\"Utrecht\",\"Country\":\"NL\"}]}]}";
            // Main is synchronous, so the PUT is awaited by blocking; EnsureSuccessStatusCode
            // throws on a non-success status, ending the run before any client call is made.
            http.PutAsync(baseAddress + "api/v2/companies/12345678", new StringContent(company, Encoding.UTF8, "application/json")).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        var client = new CocServiceClient();
        // The vendor secret is sent as Base64 of its UTF-8 bytes; the returned Name and SecretKey
        // authenticate each later call.
        ClientRegistrationResult registration = client.RegisterClient(baseAddress, "vendor", Convert.ToBase64String(Encoding.UTF8.GetBytes("vendor-secret")), new ClientRegistration { Name = "example-client" });
        Print("RegisterClient", registration);
        string key = registration.SecretKey;

        Print("GetCompanies", client.GetCompanies(baseAddress, registration.Name, key, new CompanySearch { CompanyName = "example", City = "Utrecht", StartPage = 1 }));
        Print("GetCompanyProfile", client.GetCompanyProfile(baseAddress, registration.Name, key, "12345678"));
        Print("GetCompanyBranchProfile", client.GetCompanyBranchProfile(baseAddress, registration.Name, key, "12345678", "000087654321"));
        Print("GetAddress", client.GetAddress(baseAddress, registration.Name, key, new AddressRequest { PostalCode = "5678CD", HouseNumber = "5" }));
        Print("GetOINDetails", client.GetOINDetails(baseAddress, registration.Name, key, "00000001234567890000"));
        // The window runs from one day before to one day after now in UTC, so calls made moments
        // ago fall inside it.
        Print("RetrieveServiceUsage", client.RetrieveServiceUsage(baseAddress, registration.Name, key, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1)));
        try
        {
            // Only CocServiceException is caught; any other exception from this call ends the
            // program.
            client.GetCompanyProfile(baseAddress, registration.Name, Convert.ToBase64String(Encoding.UTF8.GetBytes("wrong")), "12345678");
        }
        catch (CocServiceException ex)
        {
            Console.WriteLine("Wrong key: CocServiceException: " + ex.Message);
        }

        // Comes last, after every call that authenticates with this registration.
        client.DeregisterClient(baseAddress, registration.Name, key, new ClientRegistration { Name = registration.Name });
        Console.WriteLine("DeregisterClient: done");
        return 0;
    }

    private static void Print(string job, object result)
    {
        // Json.NET serializes whatever result comes back, with indentation; a null result prints
        // as null.
        Console.WriteLine(job + ": " + JsonConvert.SerializeObject(result, Formatting.Indented));
    }
}
