// Stand-in for the online portal's SOAP web service (PortalSoap, outside service, not rebuilt), used by
// Galbemex.FinancialOverview: GetRelatedCustomersOrgNo answers the customers of the organisation
// number among those the portal was given for the user (PUT /customers/{userName}, which stands for
// the portal's own user administration); a wrong user name or password is refused with a fault.
// The upload API (FinancialOverviewHandler) checks its logins against the same users.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class PortalHandler : ISoapServiceHost
    {
        private static readonly XNamespace Portal = "http://portal.teldalin.se/";

        /// <summary>The portal's users: password and customers (CustomerGuid, CustomerName, CustomerOrgNo).</summary>
        private static readonly Dictionary<string, JObject> Users = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "portal.teldalin.se/portal"; }
        }

        public ServiceHost CreateHost(Uri address)
        {
            return SoapMessageService.CreateHost(address, "portal.asmx", Handle);
        }

        internal static void Keep(string userName, JObject user)
        {
            lock (Users)
            {
                Users[userName] = user;
            }
        }

        /// <summary>The user's customers, or null when the user name or password is wrong.</summary>
        internal static List<JToken> Customers(string userName, string password)
        {
            lock (Users)
            {
                return userName != null && Users.TryGetValue(userName, out JObject user) && (string)user["Password"] == password
                    ? user["Customers"].ToList()
                    : null;
            }
        }

        private static XElement Handle(string action, XElement body, MessageHeaders headers)
        {
            if (action != Portal.NamespaceName + "GetRelatedCustomersOrgNo")
            {
                throw new SoapFault(action + " is not served by the stand-in.");
            }

            XElement request = body.Element(Portal + "request");
            List<JToken> customers = Customers((string)request?.Element(Portal + "UserName"), (string)request?.Element(Portal + "Password"));
            if (customers == null)
            {
                throw new SoapFault("Login failed: wrong user name or password.");
            }

            string orgNo = (string)request.Element(Portal + "OrgNo");
            return new XElement(Portal + "GetRelatedCustomersOrgNoResponse",
                new XElement(Portal + "GetRelatedCustomersOrgNoResult",
                    new XElement(Portal + "CustomerData",
                        customers.Where(customer => (string)customer["CustomerOrgNo"] == orgNo).Select(customer =>
                            new XElement(Portal + "CustomerResponseItem",
                                new XElement(Portal + "CustomerGuid", (string)customer["CustomerGuid"]),
                                new XElement(Portal + "CustomerName", (string)customer["CustomerName"]),
                                new XElement(Portal + "CustomerOrgNo", (string)customer["CustomerOrgNo"]))))));
        }
    }

    /// <summary>
    /// PUT /portal.teldalin.se/customers/{userName} with {"Password":..,"Customers":[{"CustomerGuid":..,
    /// "CustomerName":..,"CustomerOrgNo":..}]} gives the portal a user and that user's customers.
    /// </summary>
    public sealed class PortalCustomersHandler : IApiHandler
    {
        public string Prefix
        {
            get { return "portal.teldalin.se/customers"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("PUT", "*"))
            {
                return;
            }

            var user = (JObject)request.Json;
            user["Customers"] = user["Customers"] ?? new JArray();
            PortalHandler.Keep(request.Segments[0], user);
            response.Text(204, "application/json", string.Empty);
        }
    }
}
