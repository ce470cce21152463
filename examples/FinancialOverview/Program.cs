// Example: Galbemex.FinancialOverview against the stand-in server (stubs/RemoteServices, addresses in
// App.config). It gives the portal a user with two customers (the portal's user administration),
// looks up the online customer id of an organisation number (GetOnlineCustomerId), uploads an
// ExtendedSIE for that customer (UploadData), reads the kept upload back unpacked from the stand-in,
// and shows the refusals of a wrong password.
using System;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using Galbemex.FinancialOverview;

internal static class Program
{
    /// <summary>
    /// Both the portal registration and every later call use these credentials; the refusal cases
    /// keep UserName and change only the password.
    /// </summary>
    private const string UserName = "office";
    private const string Password = "s3cret";

    private static int Main()
    {
        // AppSettings returns null for a missing key, and the Uri constructors below then throw,
        // so both keys must be in App.config.
        string baseUrl = ConfigurationManager.AppSettings["EconomicOverviewBaseUrl"];
        string portalUrl = ConfigurationManager.AppSettings["PortalUrl"];

        // The Guids are new on each run, so every run registers the user's customers under fresh
        // ids. The second organisation number is the one looked up below.
        var customers = new[]
        {
            new { CustomerGuid = Guid.NewGuid(), CustomerName = "Bageri Norr AB", CustomerOrgNo = "556677-8899" },
            new { CustomerGuid = Guid.NewGuid(), CustomerName = "Verkstad Syd AB", CustomerOrgNo = "559900-1122" },
        };
        using (var http = new HttpClient())
        {
            // The portal's user administration sits beside its SOAP service: .../portal.teldalin.se/customers/{user}.
            string user = JsonSerializer.Serialize(new { Password, Customers = customers });
            // Relative resolution replaces the last segment of portalUrl and goes up one more
            // level. For example, a base of …/a/b/service with "../customers/office" gives
            // …/a/customers/office. A non-success status makes EnsureSuccessStatusCode throw,
            // which ends the program.
            http.PutAsync(new Uri(new Uri(portalUrl), "../customers/" + UserName), new StringContent(user, Encoding.UTF8, "application/json")).GetAwaiter().GetResult().EnsureSuccessStatusCode();
            foreach (var customer in customers)
            {
                Console.WriteLine("Portal customer of {0}: {1} {2} {3}", UserName, customer.CustomerGuid, customer.CustomerOrgNo, customer.CustomerName);
            }

            var upload = new FinancialOverviewUpload();
            // This customer id is the one put into the upload envelope below.
            string customerId = upload.GetOnlineCustomerId(UserName, Password, portalUrl, "559900-1122");
            Console.WriteLine("GetOnlineCustomerId(559900-1122): \"{0}\", LastLoginMessage \"{1}\"", customerId, upload.LastLoginMessage);
            // An unknown organisation number, then a wrong password. LastLoginMessage is read
            // after each call, so each line shows its value as it stands after that call.
            Console.WriteLine("GetOnlineCustomerId(111111-2222): \"{0}\", LastLoginMessage \"{1}\"", upload.GetOnlineCustomerId(UserName, Password, portalUrl, "111111-2222"), upload.LastLoginMessage);
            Console.WriteLine("GetOnlineCustomerId, wrong password: \"{0}\", LastLoginMessage \"{1}\"", upload.GetOnlineCustomerId(UserName, "wrong", portalUrl, "559900-1122"), upload.LastLoginMessage);

            var extendedSie = new ExtendedSIE
            {
                SieFileContent = "#FLAGGA 0\n#KONTO 1930 Företagskonto\n#KONTO 3001 Försäljning\n#UB 0 1930 12500.00\n#RES 0 3001 -48000.00\n",
                ApplicationName = "FinancialOverviewExample",
                ApplicationVersion = "1.0",
            };
            extendedSie.AddAccountCodeMapping("1930", "B1");
            extendedSie.AddAccountCodeMapping("3001", "R1");
            // The envelope carries the credentials and the target customer. The SIE content
            // travels separately as the second argument of UploadData.
            var envelope = new AdminExtendedSIE { OnlineUsername = UserName, OnlinePassword = Password, ShowToDate = new DateTime(2026, 12, 31) };
            envelope.AddOnlineCustomerId(customerId);

            FinancialOverviewResponse response = upload.UploadData(envelope, extendedSie, baseUrl);
            Console.WriteLine("UploadData: {0} {1}", response.StatusCode, response.Content);
            // FileContent is read only after UploadData, which is when the packed content is
            // printed here.
            Console.WriteLine("  sent FileContent (gzip, base64): {0} characters", envelope.FileContent.Length);

            // Content must be JSON with a string UploadId. GetProperty throws KeyNotFoundException
            // otherwise, so the program would stop before the wrong-password upload.
            string uploadId = JsonDocument.Parse(response.Content).RootElement.GetProperty("UploadId").GetString();
            // TrimEnd then "/" leaves exactly one trailing slash, so "Uploads/" is appended rather
            // than replacing the last segment. For example, …/api and …/api/ both give
            // …/api/Uploads/42.
            string kept = http.GetStringAsync(new Uri(new Uri(baseUrl.TrimEnd('/') + "/"), "Uploads/" + uploadId)).GetAwaiter().GetResult();
            JsonElement keptSie = JsonDocument.Parse(kept).RootElement.GetProperty("ExtendedSIE");
            Console.WriteLine("Kept by the stand-in, unpacked: {0}", kept);
            // Compares the unpacked SIE text with the text that was sent, which shows whether
            // packing and unpacking kept it intact.
            Console.WriteLine("  SIE file came through unchanged: {0}", keptSie.GetProperty("SieFileContent").GetString() == extendedSie.SieFileContent);
            Console.WriteLine("  account code mappings: {0}", keptSie.GetProperty("AccountCodeMappings"));

            // Only the password on the same envelope changes, so this second upload differs from
            // the first in its credentials alone.
            envelope.OnlinePassword = "wrong";
            response = upload.UploadData(envelope, extendedSie, baseUrl);
            Console.WriteLine("UploadData, wrong password: {0} {1}", response.StatusCode, response.Content);
        }

        return 0;
    }
}
