// Stand-in for the financial overview's upload API (outside service, not rebuilt), used by
// Galbemex.FinancialOverview: POST /UploadAdminEco takes an AdminExtendedSIE envelope, checks its
// online login and customer against the portal's users (PortalHandler), unpacks FileContent (base64,
// gzip, code page 437, the ExtendedSIE's JSON) and keeps the upload; GET /Uploads/{uploadId} gives a
// kept upload back with its unpacked ExtendedSIE. Status numbers are those of ResponseStatus.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class FinancialOverviewHandler : IApiHandler
    {
        private readonly Dictionary<string, JObject> _uploads = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "eco.internaltest.example/Integrations/Integration"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (request.Is("GET", "Uploads", "*"))
            {
                if (_uploads.TryGetValue(request.Segments[1], out JObject kept))
                {
                    response.Json(200, kept);
                }
                else
                {
                    response.Json(404, new { Status = 130, Message = "Upload not found." });
                }

                return;
            }

            if (!request.Is("POST", "UploadAdminEco"))
            {
                return;
            }

            var envelope = (JObject)request.Json;
            List<JToken> customers = PortalHandler.Customers((string)envelope["OnlineUsername"], (string)envelope["OnlinePassword"]);
            if (customers == null || !customers.Any(customer => string.Equals((string)customer["CustomerGuid"], (string)envelope["OnlineCustomerId"], StringComparison.OrdinalIgnoreCase)))
            {
                response.Json(401, new { Status = 100, Message = "Access denied: wrong login or customer." });
                return;
            }

            string json;
            try
            {
                using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String((string)envelope["FileContent"] ?? string.Empty)), CompressionMode.Decompress))
                using (var reader = new StreamReader(gzip, Encoding.GetEncoding(437)))
                {
                    json = reader.ReadToEnd();
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidDataException || ex is IOException)
            {
                response.Json(400, new { Status = 110, Message = "FileContent is not base64 gzip data." });
                return;
            }

            JObject extendedSie;
            try
            {
                extendedSie = JObject.Parse(json);
            }
            catch (JsonReaderException)
            {
                extendedSie = null;
            }

            if (extendedSie?["SieFileContent"]?.Type != JTokenType.String)
            {
                response.Json(400, new { Status = 120, Message = "FileContent holds no ExtendedSIE with a SIE file." });
                return;
            }

            string uploadId = Guid.NewGuid().ToString();
            _uploads[uploadId] = new JObject
            {
                ["UploadId"] = uploadId,
                ["OnlineCustomerId"] = envelope["OnlineCustomerId"],
                ["FileName"] = envelope["FileName"],
                ["ApplicationName"] = envelope["ApplicationName"],
                ["ApplicationVersion"] = envelope["ApplicationVersion"],
                ["ShowToDate"] = envelope["ShowToDate"],
                ["ExtendedSIE"] = extendedSie,
            };
            response.Json(200, new
            {
                Status = 0,
                UploadId = uploadId,
                SieLines = ((string)extendedSie["SieFileContent"]).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length,
                AccountCodeMappings = (extendedSie["AccountCodeMappings"] as JObject)?.Count ?? 0,
            });
        }
    }
}
