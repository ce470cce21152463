/*
 * Parses the XML that ReportCreator builds for VAT returns and EU sales lists and checks element
 * order and which elements are present. It also decodes and verifies the base64 SAML response that
 * SamlGenerator signs with a PFX certificate.
 */
using System;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Galbemex.OnDemandPlatform;
using Galbemex.OnDemandPlatform.AutoReport;
using Galbemex.OnDemandPlatform.AutoReport.Reports;
using OnDemandPlatformServer;
using Xunit;

public class ReportAndSamlTests
{
    /// <summary>
    /// Every element checked below lives in this namespace, so lookups must use Tns plus the local
    /// name.
    /// </summary>
    private static readonly XNamespace Tns = "http://autoreport.galbemex.com/messages/2.0/vat";

    [Fact]
    public void Vat_report_holds_header_and_codes_in_schema_order_and_omits_empty_advisor_fields()
    {
        var request = new VatUploadRequest();
        request.Header.CountryCode = "NL";
        request.Header.AdvisorAssociationName = "Advisors";
        request.AddVatCode("1a", "100");
        request.AddVatCode("1b", "9");
        var root = XElement.Parse(new ReportCreator().Create(request));

        Assert.Equal(new[] { "correlationId", "referenceId", "header", "vatCodes", "systemName" }, root.Elements().Select(e => e.Name.LocalName));
        var header = root.Element(Tns + "header");
        // The advisor tax consultant number was never set, so the element is left out rather than
        // written empty.
        Assert.Null(header.Element(Tns + "advisorTaxconsultantNumber"));
        // Skip(9) leaves the tenth header element onward, which must be these three in this order.
        Assert.Equal(new[] { "advisorAssociationName", "bankAccount", "referenceNumber" }, header.Elements().Skip(9).Select(e => e.Name.LocalName));
        Assert.Equal(new[] { "1a", "1b" }, root.Descendants(Tns + "code").Select(c => c.Value));
        // The first child, correlationId, carries the request's own CorrelationId.
        Assert.Equal(request.CorrelationId, root.Elements().First().Value);
    }

    [Fact]
    public void Eu_sales_list_gives_correction_records_their_own_period()
    {
        var request = new EuSalesListUploadRequest();
        request.Header.VATIdentificationNumberNLFiscalEntityDivision = "NL9";
        request.AddRecord("DE", "DE1", "goods", "false");
        // The last two arguments become the start and end of a period that only correction records
        // get.
        request.AddCorrectionRecord("BE", "BE1", "services", "true", "2024-01-01", "2024-03-31");
        var root = XElement.Parse(new ReportCreator().CreateEuSalesList(request));

        Assert.Equal("euSalesListUploadRequest", root.Name.LocalName);
        // The fiscal entity property is written as fiscalEntityDivisionTaxNumber.
        Assert.Equal("NL9", root.Descendants(Tns + "fiscalEntityDivisionTaxNumber").Single().Value);
        var records = root.Descendants(Tns + "salesListRecord").ToList();
        Assert.Null(records[0].Element(Tns + "period"));
        Assert.Equal("2024-03-31", records[1].Element(Tns + "period").Element(Tns + "end").Value);
    }

    [Fact]
    public void Sso_saml_is_signed_over_the_response_and_needs_a_long_password()
    {
        const string password = "0123456789-0123456789-0123456789";
        // The PFX is protected with the first 30 of the password's 32 characters, and the
        // generator still signs with it.
        var certificate = Convert.ToBase64String(Certificates.CreatePfx("CN=Test", password.Substring(0, 30)));
        var saml = SamlGenerator.GenerateSsoSaml(certificate, password, "module://x", "ACT", "uri", "jdoe", "https://login.example/saml", "C1");

        // PreserveWhitespace keeps the signed bytes unchanged on load; otherwise CheckSignature
        // can fail on reformatted whitespace.
        var document = new XmlDocument { PreserveWhitespace = true };
        document.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(saml)));
        var signed = new SignedXml(document);
        signed.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
        Assert.True(signed.CheckSignature());
        // The reference URI is "#" plus the root's ID, so the signature covers the whole response
        // element.
        Assert.Equal("#" + document.DocumentElement.GetAttribute("ID"), ((Reference)signed.SignedInfo.References[0]).Uri);
        Assert.Contains(">module://x<", document.OuterXml);
        Assert.Contains("<saml2:NameID Format=\"urn:oasis:names:tc:SAML:2.0:nameid-format:persistent\">jdoe</saml2:NameID>", document.OuterXml);

        // A five-character password is rejected with ArgumentException.
        Assert.Throws<ArgumentException>(() => SamlGenerator.GenerateSsoSaml(certificate, "short", null, "ACT", "uri", "jdoe", "u", "C1"));
    }
}
