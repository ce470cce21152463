// Example: runs the On Demand Platform client's jobs against the local stand-in of the platform
// (stubs/OnDemandPlatformServer): the licence-keyed calls (OnDemandPlatformClient's registration and
// activation) stop at the platform's licence refusal; SendMessage, ReportCreator.Create/CreateEuSalesList
// and SamlGenerator.GenerateSsoSaml carry no licence key and run.
using System;
using Galbemex.OnDemandPlatform;
using Galbemex.OnDemandPlatform.AutoReport;
using Galbemex.OnDemandPlatform.AutoReport.Reports;
using Galbemex.OnDemandPlatform.Entities;
using Galbemex.OnDemandPlatform.Register;
using OnDemandPlatformServer;

internal static class Program
{
    /// <summary>
    /// ActivationKey and InstanceUri serve both the activation call and the SAML generation further
    /// down.
    /// </summary>
    private const string Key = "APPKEY-1", Code = "INSTANCE-1", ActivationKey = "ACTIVATION-1", InstanceUri = "https://od.example/instance-1";

    private static int Main()
    {
        using (var server = new OnDemandPlatformStandIn().Start())
        {
            // All three service addresses hang off the server's BaseUrl, each with a different
            // suffix.
            var settings = new RequestSettings { OpODRestBaseAddress = server.BaseUrl + "opod", RestBaseAddress = server.BaseUrl + "rest", AcsBaseAddress = server.BaseUrl + "acs" };
            var client = new OnDemandPlatformClient();

            // Each licence-keyed call has its own try, so a refused registration does not skip the
            // activation; only OnDemandPlatformException is caught.
            try
            {
                client.RegisterCompany(settings, Key, Code, new Company { ExternalId = "C1", Name = "First BV", OrganizationNumber = "NL0001", CountryCode = "NL", ActivateAutoReport = true });
            }
            catch (OnDemandPlatformException e)
            {
                Console.WriteLine($"RegisterCompany refused: {e.Message}");
            }
            try
            {
                client.ActivateOnDemandIntegration(settings, ActivationKey, InstanceUri, "admin@example.com", "admin-password");
            }
            catch (OnDemandPlatformException e)
            {
                Console.WriteLine($"ActivateOnDemandIntegration refused: {e.Message}");
            }
            // Called outside any try, so an exception here would end the program.
            Console.WriteLine($"Communication enabled: {client.IsOnDemandCommunicationEnabled(settings)}");

            var vat = new VatUploadRequest();
            vat.Header.CountryCode = "NL";
            vat.Header.CompanyName = "First BV";
            vat.Header.TaxNumber = "NL0001B01";
            vat.Header.Period.Start = "2024-01-01";
            vat.Header.Period.End = "2024-03-31";
            vat.AddVatCode("1a", "2100");
            var vatXml = new ReportCreator().Create(vat);
            // The EU sales list takes its header from the VAT request instead of filling in a new
            // one.
            var euSales = new EuSalesListUploadRequest { Header = vat.Header };
            euSales.AddRecord("DE", "DE123456789", "goods", "false");
            var euSalesXml = new ReportCreator().CreateEuSalesList(euSales);
            client.SendMessage(settings, vatXml, "AutoReport", "NL0001", "NL", "vat.upload");
            client.SendMessage(settings, euSalesXml, "AutoReport", "NL0001", "NL", "eusaleslist.upload");
            // Splitting on newline keeps the first line of the VAT XML, or all of it when it has
            // no newline.
            Console.WriteLine($"Sent {server.Messages.Count} report messages; the first starts: {vatXml.Split('\n')[0]}");

            const string certificatePassword = "a-certificate-password-of-30-characters";
            // The password string is 39 characters long; Substring keeps its first 30 to protect
            // the PFX, while GenerateSsoSaml receives all 39. The PFX is passed on as Base64 text.
            var signingCertificate = Convert.ToBase64String(Certificates.CreatePfx("CN=DraneTia", certificatePassword.Substring(0, 30)));
            var saml = SamlGenerator.GenerateSsoSaml(signingCertificate, certificatePassword, null, ActivationKey, InstanceUri, "jdoe", server.BaseUrl + "saml", "C1");
            var response = new System.Xml.XmlDocument();
            // The SAML result is Base64 of UTF-8 XML; LoadXml throws XmlException if the decoded
            // text is not well-formed.
            response.LoadXml(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(saml)));
            // Exactly one Signature element in the XML Signature namespace prints True; none or
            // several print False.
            Console.WriteLine($"SSO SAML response: {saml.Length} chars, signed: {response.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count == 1}");
        }
        return 0;
    }
}
