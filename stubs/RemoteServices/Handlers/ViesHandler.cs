// Stand-in for the EU's VIES checkVat SOAP service (not rebuilt), used by Galbemex.VIES: a VAT
// number is valid when it has the form of its member state; an unknown member state or a malformed
// number is refused with the INVALID_INPUT fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    public sealed class ViesHandler : ISoapServiceHost
    {
        private static readonly XNamespace Types = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        // The form of a VAT number per member state (without the country prefix); other states: 2-12 letters or digits.
        private static readonly Dictionary<string, string> Forms = new Dictionary<string, string>
        {
            { "NL", @"^\d{9}B\d{2}$" }, { "BE", @"^[01]\d{9}$" }, { "DE", @"^\d{9}$" }, { "FR", @"^[0-9A-Z]{2}\d{9}$" },
            { "AT", @"^U\d{8}$" }, { "DK", @"^\d{8}$" }, { "ES", @"^[0-9A-Z]\d{7}[0-9A-Z]$" }, { "IT", @"^\d{11}$" },
            { "LU", @"^\d{8}$" }, { "SE", @"^\d{12}$" }, { "FI", @"^\d{8}$" }, { "PL", @"^\d{10}$" },
        };

        private static readonly HashSet<string> MemberStates = new HashSet<string>(
            "AT BE BG CY CZ DE DK EE EL ES FI FR HR HU IE IT LT LU LV MT NL PL PT RO SE SI SK XI".Split(' '));

        public string Prefix
        {
            get { return "ec.europa.eu/taxation_customs/vies/services"; }
        }

        public ServiceHost CreateHost(Uri address)
        {
            return SoapMessageService.CreateHost(address, "checkVatService", (action, body, headers) => CheckVat(body));
        }

        private static XElement CheckVat(XElement request)
        {
            string countryCode = ((string)request.Element(Types + "countryCode") ?? string.Empty).Trim().ToUpperInvariant();
            string vatNumber = Regex.Replace((string)request.Element(Types + "vatNumber") ?? string.Empty, @"[\s.\-]", string.Empty).ToUpperInvariant();
            if (request.Name.LocalName != "checkVat" || !MemberStates.Contains(countryCode) || !Regex.IsMatch(vatNumber, "^[0-9A-Z+*]{2,12}$"))
            {
                throw new SoapFault("INVALID_INPUT");
            }

            bool valid = Regex.IsMatch(vatNumber, Forms.TryGetValue(countryCode, out string form) ? form : "^[0-9A-Z]{2,12}$");
            return new XElement(Types + "checkVatResponse",
                new XElement(Types + "countryCode", countryCode),
                new XElement(Types + "vatNumber", vatNumber),
                new XElement(Types + "requestDate", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "+01:00"),
                new XElement(Types + "valid", valid ? "true" : "false"),
                new XElement(Types + "name", "---"),
                new XElement(Types + "address", "---"));
        }
    }
}
