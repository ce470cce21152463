// Example: runs the On Demand Platform client's jobs (OnDemandPlatformClient's calls, CompanyClient's
// checks, SamlGenerator.GenerateSsoSaml, ReportCreator.Create/CreateEuSalesList) against the local
// stand-in of the platform (stubs/OnDemandPlatformServer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Galbemex.OnDemandPlatform;
using Galbemex.OnDemandPlatform.AutoReport;
using Galbemex.OnDemandPlatform.AutoReport.Reports;
using Galbemex.OnDemandPlatform.Entities;
using Galbemex.OnDemandPlatform.Register;
using OnDemandPlatformServer;

internal static class Program
{
    private const string Key = "APPKEY-1", Code = "INSTANCE-1", ActivationKey = "ACTIVATION-1", InstanceUri = "https://od.example/instance-1";

    private static int Main()
    {
        using (var server = new OnDemandPlatformStandIn(Key, "admin@example.com", "admin-password", new[] { "NL0001", "NL0002" }).Start())
        {
            var settings = new RequestSettings { OpODRestBaseAddress = server.BaseUrl + "opod", RestBaseAddress = server.BaseUrl + "rest", AcsBaseAddress = server.BaseUrl + "acs" };
            var client = new OnDemandPlatformClient();
            var companyClient = new CompanyClient();

            client.RegisterApplication(settings, Key, Code, "1.0");
            Console.WriteLine($"Application registered; queues: {string.Join(", ", server.RegisteredQueues)}");
            var company = client.RegisterCompany(settings, Key, Code, new Company { ExternalId = "C1", Name = "First BV", OrganizationNumber = "NL0001", CountryCode = "NL", ActivateAutoReport = true, ActivateApproval = true });
            Console.WriteLine($"Company C1 is OdpCompanyId {company.OdpCompanyId}");
            var companies = new CompaniesList();
            companies.AddCompany(new Company { ExternalId = "C2", Name = "Second BV", OrganizationNumber = "NL0002", ActivateMdm = true });
            companies.AddCompany(new Company { ExternalId = "C3", Name = "Unknown BV", OrganizationNumber = "NL9999" });
            Console.WriteLine($"RegisterCompanies failures: {string.Join("; ", client.RegisterCompanies(settings, Key, Code, companies, "1.0"))}");

            Console.WriteLine($"Integration enabled before activation: {client.IsOnDemandIntegrationEnabled(settings, ActivationKey, InstanceUri)}");
            var certificate = client.ActivateOnDemandIntegration(settings, ActivationKey, InstanceUri, "admin@example.com", "admin-password");
            Console.WriteLine($"Activated: OPGID {certificate.OPGID}, certificate {certificate.OPGCertificate.Length} chars; integration enabled: {client.IsOnDemandIntegrationEnabled(settings, ActivationKey, InstanceUri)}, communication enabled: {client.IsOnDemandCommunicationEnabled(settings)}");
            var environment = client.GetEnvironmentInformation(settings, ActivationKey, InstanceUri);
            Console.WriteLine($"Environment: {environment.CustomerName}, SAML login at {environment.SamlLoginUrl}");

            var user = client.CreateOrUpdateUser(settings, ActivationKey, InstanceUri, "jdoe", "jdoe@example.com", "John", "Doe", "nl");
            var users = new ExternalUsers();
            users.AddUser(new ExternalUser { ExternalId = "jdoe", UserName = "jdoe", EmailAddress = "john.doe@example.com", FirstName = "John", LastName = "Doe" });
            users.AddUser(new ExternalUser { ExternalId = "asmith", UserName = "asmith", EmailAddress = "asmith@example.com", FirstName = "Ann", LastName = "Smith" });
            var updated = client.CreateOrUpdateUsers(settings, ActivationKey, InstanceUri, users).ToList();
            Console.WriteLine($"User jdoe: id {user.OdpUserId} created {user.OdpUserCreated}; batch: {string.Join(", ", updated.Select(u => $"{u.ExternalId} {u.Status.Message}"))}");

            server.RoleGrants["jdoe/C1"] = new List<string> { "960BEF8B-0891-4FD1-A77F-2F3670960EA6.User" };
            var details = client.GetGalbemexNetCompanyDetails(settings, ActivationKey, InstanceUri, "C1");
            var roles = client.GetUserCompanyRoles(settings, ActivationKey, InstanceUri, "jdoe", "C1");
            Console.WriteLine($"C1: AutoReport {companyClient.IsAutoReportCompany(details)}, approval {companyClient.IsApprovalCompany(details)}, MDM {companyClient.IsMdmCompany(details)}, jdoe may use AutoReport: {companyClient.IsUserAuthorizedForAutoReportOnCompany(details, roles)}");

            server.InvoiceApprovers["C1"] = new List<JsonObject> { new JsonObject { ["Id"] = 7, ["FirstName"] = "Ann", ["LastName"] = "Smith", ["EmailAddress"] = "asmith@example.com" } };
            Console.WriteLine($"Invoice approvers of C1: {string.Join(", ", client.GetInvoiceApprovers(settings, ActivationKey, InstanceUri, "C1").Select(a => a.FirstName + " " + a.LastName))}");

            var vat = new VatUploadRequest();
            vat.Header.CountryCode = "NL";
            vat.Header.CompanyName = "First BV";
            vat.Header.TaxNumber = "NL0001B01";
            vat.Header.Period.Start = "2024-01-01";
            vat.Header.Period.End = "2024-03-31";
            vat.AddVatCode("1a", "2100");
            var vatXml = new ReportCreator().Create(vat);
            var euSales = new EuSalesListUploadRequest { Header = vat.Header };
            euSales.AddRecord("DE", "DE123456789", "goods", "false");
            var euSalesXml = new ReportCreator().CreateEuSalesList(euSales);
            client.SendMessage(settings, vatXml, "AutoReport", "NL0001", "NL", "vat.upload");
            client.SendMessage(settings, euSalesXml, "AutoReport", "NL0001", "NL", "eusaleslist.upload");
            Console.WriteLine($"Sent {server.Messages.Count} report messages; the first starts: {vatXml.Split('\n')[0]}");

            const string certificatePassword = "a-certificate-password-of-30-characters";
            var signingCertificate = Convert.ToBase64String(Certificates.CreatePfx("CN=DraneTia", certificatePassword.Substring(0, 30)));
            var saml = SamlGenerator.GenerateSsoSaml(signingCertificate, certificatePassword, null, ActivationKey, InstanceUri, "jdoe", environment.SamlLoginUrl, "C1");
            var response = new System.Xml.XmlDocument();
            response.LoadXml(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(saml)));
            Console.WriteLine($"SSO SAML response for {environment.SamlLoginUrl}: {saml.Length} chars, signed: {response.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count == 1}");
        }
        return 0;
    }
}
