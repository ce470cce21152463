// Stand-in for the NorleLia data hub's milk invoice API (outside service, not rebuilt), used by
// Galbemex.NorleLia: keeps the UBL invoices posted to a location and returns those issued in the
// asked period to a caller with a token from NorleLiaSignInHandler.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    public sealed class NorleLiaHandler : IApiHandler
    {
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        private readonly Dictionary<string, List<string>> _invoices = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "production.norlelia.net"; }
        }

        /// <summary>
        /// POST .../locations/{scheme}/{id}/milk-ubl-invoices with a UBL invoice stores it;
        /// GET with start-date-time and end-date-time returns the stored ones issued in that period.
        /// </summary>
        public void Handle(ApiRequest request, ApiResponse response)
        {
            string[] segments = request.Segments;
            if (segments.Length != 8 || !request.Path.StartsWith("/api/broker/icar-ade/v1/locations/", StringComparison.OrdinalIgnoreCase)
                || segments[7] != "milk-ubl-invoices")
            {
                return;
            }

            string location = segments[5] + "/" + segments[6];
            if (!_invoices.TryGetValue(location, out List<string> invoices))
            {
                _invoices[location] = invoices = new List<string>();
            }

            if (request.Method == "POST")
            {
                XElement invoice = XElement.Parse(request.Body);
                invoices.Add(invoice.ToString(SaveOptions.DisableFormatting));
                response.Json(201, new { id = (string)invoice.Element(Cbc + "ID") });
                return;
            }

            if (!NorleLiaSignInHandler.SignIn.IsAccessToken(request.BearerToken))
            {
                response.Json(401, new { error = new { status = "401", code = "unauthorized", detail = "Missing or invalid access token" } });
                return;
            }

            DateTime start = ParseDate(request.Query["start-date-time"]);
            DateTime end = ParseDate(request.Query["end-date-time"]);
            List<string> issued = invoices.Where(invoice =>
            {
                string issueDate = (string)XElement.Parse(invoice).Element(Cbc + "IssueDate");
                DateTime date = issueDate == null ? DateTime.MinValue : DateTime.ParseExact(issueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                return date >= start.Date && date <= end.Date;
            }).ToList();
            response.Json(200, new[] { new { data = issued, meta = new { message = issued.Count + " invoice(s)" } } });
        }

        private static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }
}
