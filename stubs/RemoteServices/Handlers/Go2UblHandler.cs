// Stand-in for the Go2Ubl web API (outside service, not rebuilt), used by Galbemex.Go2Ubl: keeps the
// companies and their whitelists it is given, per API code. Any non-empty "code" and "token"
// headers are accepted; a missing one gets 401.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class Go2UblHandler : IApiHandler
    {
        private readonly Dictionary<string, Company> _companies = new Dictionary<string, Company>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "go2ubl.example"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "api", "request", "*"))
            {
                return;
            }

            string code = request.Headers["code"];
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(request.Headers["token"]))
            {
                response.Json(401, new[] { "Authorization has been denied for this request." });
                return;
            }

            JObject body = (JObject)request.Json ?? new JObject();
            string kvkNumber = (string)body["KvkNumber"];
            string key = code + "/" + kvkNumber;
            string operation = request.Segments[2];
            _companies.TryGetValue(key, out Company company);
            if (operation.Equals("AddCompanyByKvk", StringComparison.OrdinalIgnoreCase))
            {
                if (company != null)
                {
                    response.Json(400, new[] { "A company with KvK number " + kvkNumber + " already exists." });
                    return;
                }

                _companies[key] = new Company
                {
                    KvkNumber = kvkNumber,
                    EmailAlias = (string)body["EmailAlias"],
                    AutoInvoiceId = (string)body["AutoInvoiceId"],
                    ReplyAddress = (string)body["ReplyAddress"],
                    ValidSenders = (body["ValidSenders"] ?? new JArray()).Select(sender => (string)sender).Where(sender => !string.IsNullOrEmpty(sender)).ToList(),
                    IsEnabled = true,
                };
                response.Json(200, new { Success = true, Message = "Company added." });
                return;
            }

            if (company == null)
            {
                response.Json(400, new[] { "No company with KvK number " + kvkNumber + "." });
                return;
            }

            string email = (string)body["Email"];
            switch (operation.ToLowerInvariant())
            {
                case "getcompanybykvk":
                    response.Json(200, new
                    {
                        Success = true,
                        Message = string.Empty,
                        CompanyInfo = new
                        {
                            Accountant = code,
                            Customer = new { company.KvkNumber, company.IsEnabled },
                            Statistics = new { Declined = 0, Processed = 0, NotProcessed = 0, Total = 0 },
                            ValidSenders = new
                            {
                                company.EmailAlias,
                                ValidSenders = company.ValidSenders.Select((sender, index) => new { EmailAddress = sender, Id = index + 1 }),
                            },
                            company.ReplyAddress,
                            company.AutoInvoiceId,
                        },
                    });
                    return;
                case "getwhitelistbykvk":
                    response.Json(200, new { Success = true, Message = string.Empty, ValidSenders = new { ValidSendersList = company.ValidSenders } });
                    return;
                case "addwhitelistbykvk":
                    if (string.IsNullOrEmpty(email) || company.ValidSenders.Contains(email, StringComparer.OrdinalIgnoreCase))
                    {
                        response.Json(400, new[] { "The address is empty or already whitelisted." });
                        return;
                    }

                    company.ValidSenders.Add(email);
                    break;
                case "deletewhitelistbykvk":
                    if (company.ValidSenders.RemoveAll(sender => string.Equals(sender, email, StringComparison.OrdinalIgnoreCase)) == 0)
                    {
                        response.Json(400, new[] { "The address is not whitelisted." });
                        return;
                    }

                    break;
                case "changecompanyreplyaddressbykvk":
                    company.ReplyAddress = (string)body["ReplyAddress"];
                    break;
                case "enablecompanybykvk":
                    company.IsEnabled = true;
                    break;
                case "disablecompanybykvk":
                    company.IsEnabled = false;
                    break;
                default:
                    return;
            }

            response.Json(200, new { Success = true, Message = "Done." });
        }

        private sealed class Company
        {
            public string KvkNumber { get; set; }

            public string EmailAlias { get; set; }

            public string AutoInvoiceId { get; set; }

            public string ReplyAddress { get; set; }

            public List<string> ValidSenders { get; set; }

            public bool IsEnabled { get; set; }
        }
    }
}
