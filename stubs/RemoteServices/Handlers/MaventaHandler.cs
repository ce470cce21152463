// Stand-in for the AutoInvoice SOAP API (rpc/encoded, not rebuilt), used by Galbemex.AutoInvoice's
// MaventaApiPort: a registered company gets its UUID and user API key; with those keys it creates
// invoices, adds file attachments to them and reads them back. Replies are SOAP-encoded (a
// "return" part with xsi:type, arrays as SOAP-ENC:Array), refusals are faults with an "ERROR: " text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    public sealed class MaventaHandler : ISoapServiceHost
    {
        private static readonly XNamespace Api = "https://secure.maventa.com/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace Enc = "http://schemas.xmlsoap.org/soap/encoding/";

        // Company UUID -> its user API key, and the invoices it created.
        private readonly Dictionary<string, string> _userApiKeys = new Dictionary<string, string>();
        private readonly Dictionary<string, List<XElement>> _invoices = new Dictionary<string, List<XElement>>();

        public string Prefix
        {
            get { return "secure.maventa.com"; }
        }

        public ServiceHost CreateHost(Uri address)
        {
            return SoapMessageService.CreateHost(address, "api", (action, body, headers) => Handle(body));
        }

        private XElement Handle(XElement body)
        {
            string operation = body.Name.LocalName;
            XElement result;
            switch (operation)
            {
                case "server_time":
                    result = Return("xsd:string", DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
                    break;
                case "register_with_odp_company_id":
                    result = Register(Part(body, "registration_params"));
                    break;
                case "invoice_create":
                    result = CreateInvoice(Company(body), Part(body, "invoice_params"));
                    break;
                case "invoice_put_file":
                    result = PutFile(Company(body), Part(body, "file_in"));
                    break;
                case "invoice_show":
                    result = ShowInvoice(Company(body), Text(body, "id"), Text(body, "include_files") == "true");
                    break;
                case "invoice_list_between_dates":
                    result = ListInvoices(Company(body), Text(body, "timestamp_start"), Text(body, "timestamp_end"));
                    break;
                default:
                    // Any operation other than these six gets a fault in this stub, while the real
                    // AutoInvoice API offers further operations.
                    throw new SoapFault("ERROR: " + operation + " is not served by the stand-in");
            }

            return new XElement(Api + (operation + "Response"),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute(XNamespace.Xmlns + "SOAP-ENC", Enc), new XAttribute(XNamespace.Xmlns + "ns1", Api), result);
        }

        private XElement Register(XElement registration)
        {
            if (string.IsNullOrEmpty(Text(registration, "company_name")) || string.IsNullOrEmpty(Text(registration, "user_email")))
            {
                throw new SoapFault("ERROR: company name and user email are required");
            }

            string companyUuid = Guid.NewGuid().ToString();
            string userApiKey = Guid.NewGuid().ToString("N");
            _userApiKeys[companyUuid] = userApiKey;
            _invoices[companyUuid] = new List<XElement>();
            return Return("ns1:RegistrationParamsOutD", null,
                new XElement("status", "OK: company " + Text(registration, "company_name") + " registered"),
                new XElement("company_uuid", companyUuid),
                new XElement("user_api_key", userApiKey));
        }

        private XElement CreateInvoice(List<XElement> invoices, XElement invoice)
        {
            string invoiceNr = Text(invoice, "invoice_nr");
            if (string.IsNullOrEmpty(invoiceNr) || invoices.Any(kept => Text(kept, "invoice_nr") == invoiceNr))
            {
                throw new SoapFault("ERROR: invoice_nr missing or already used");
            }

            string id = Guid.NewGuid().ToString();
            invoices.Add(new XElement("invoice",
                new XElement("id", id), new XElement("invoice_nr", invoiceNr), new XElement("status", "SENT"),
                new[] { "currency", "sum", "sum_tax", "date", "date_due" }.Select(name => new XElement(name, Text(invoice, name))),
                new XElement("attachments", Part(invoice, "attachments")?.Elements())));
            return Return("ns1:InvoiceStatus", null, new XElement("status", "OK: invoice created"), new XElement("invoice_id", id));
        }

        /// <summary>
        /// The file is attached to the invoice whose number starts its file name ("2024-001.pdf").
        /// </summary>
        private XElement PutFile(List<XElement> invoices, XElement file)
        {
            string fileName = Text(file, "filename");
            XElement invoice = invoices.FirstOrDefault(kept => fileName.StartsWith(Text(kept, "invoice_nr") + ".", StringComparison.Ordinal));
            if (invoice == null || string.IsNullOrEmpty(Text(file, "file")))
            {
                throw new SoapFault("ERROR: no invoice for file " + fileName);
            }

            invoice.Element("attachments").Add(new XElement("FileAttachment", new XElement("filename", fileName), new XElement("file", Text(file, "file"))));
            return Array("ns1:FileStatus", new[] { new XElement("item", new XAttribute(Xsi + "type", "ns1:FileStatus"),
                new XElement("filename", fileName), new XElement("status", "OK: file attached"), new XElement("invoice_id", Text(invoice, "id"))) });
        }

        private XElement ShowInvoice(List<XElement> invoices, string id, bool includeFiles)
        {
            XElement invoice = invoices.FirstOrDefault(kept => Text(kept, "id") == id);
            if (invoice == null)
            {
                throw new SoapFault("ERROR: invoice " + id + " not found");
            }

            var attachments = includeFiles ? invoice.Element("attachments").Elements().Select(Item) : Enumerable.Empty<XElement>();
            return Return("ns1:InvoiceParamsOutD", null,
                invoice.Elements().Where(element => element.Name != "attachments").Select(element => new XElement(element)),
                Array("ns1:FileAttachment", attachments.ToArray(), "attachments"));
        }

        private XElement ListInvoices(List<XElement> invoices, string start, string end)
        {
            var listed = invoices.Where(invoice => string.CompareOrdinal(Text(invoice, "date"), start) >= 0 && string.CompareOrdinal(Text(invoice, "date"), end) <= 0);
            return Array("ns1:InvoiceParamsOutC", listed.Select(invoice => Item(new XElement("invoice",
                new[] { "id", "invoice_nr", "status", "sum", "date" }.Select(name => new XElement(name, Text(invoice, name)))))).ToArray());
        }

        private List<XElement> Company(XElement body)
        {
            XElement keys = Part(body, "api_keys");
            string companyUuid = Text(keys, "company_uuid");
            if (companyUuid == null || !_userApiKeys.TryGetValue(companyUuid, out string userApiKey) || userApiKey != Text(keys, "user_api_key"))
            {
                throw new SoapFault("ERROR: user authentication failed");
            }

            return _invoices[companyUuid];
        }

        private static XElement Part(XElement parent, string name)
        {
            return parent?.Elements().FirstOrDefault(element => element.Name.LocalName == name);
        }

        private static string Text(XElement parent, string name)
        {
            XElement part = Part(parent, name);
            return part == null || part.Attribute(Xsi + "nil") != null ? null : part.Value;
        }

        private static XElement Return(string type, string text, params object[] content)
        {
            return new XElement("return", new XAttribute(Xsi + "type", type), text, content);
        }

        private static XElement Item(XElement kept)
        {
            return new XElement("item", kept.Elements().Select(element => new XElement(element)));
        }

        private static XElement Array(string itemType, XElement[] items, string name = "return")
        {
            return new XElement(name, new XAttribute(Xsi + "type", "SOAP-ENC:Array"),
                new XAttribute(Enc + "arrayType", itemType + "[" + items.Length + "]"), items);
        }
    }
}
