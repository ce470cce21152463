// Stand-in for the connector platform (not the real service), used by Galbemex.ConnectorPlatform:
// its OpenID Connect token endpoint (a sign-in service: any client id and secret get a bearer
// token for client_credentials) and its message API. The API keeps the messages posted to it
// (POST /api/messages {customer, messageFlow, contents}, which stands for the senders on the
// network) and lists a customer's messages of one flow since a reference date, or returns one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class ConnectorPlatformSignInHandler : IApiHandler
    {
        internal static readonly SignInService SignIn = new SignInService();

        public string Prefix
        {
            get { return "auth.connector-hub.example"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            var form = request.Form;
            if (!request.Is("POST", "auth", "realms", "*", "protocol", "openid-connect", "token"))
            {
                return;
            }

            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
            {
                response.Json(401, new { error = "unauthorized_client" });
                return;
            }

            lock (SignIn)
            {
                response.Json(200, new { access_token = SignIn.NewAccessToken(), token_type = "Bearer", expires_in = 300 });
            }
        }
    }

    public sealed class ConnectorPlatformHandler : IApiHandler
    {
        private readonly List<JObject> _messages = new List<JObject>();

        public string Prefix
        {
            get { return "api/messages"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (request.Is("POST"))
            {
                JToken given = request.Json;
                var message = new JObject
                {
                    ["messageId"] = Guid.NewGuid().ToString("N"), ["customer"] = given["customer"], ["messageFlow"] = given["messageFlow"],
                    ["contents"] = given["contents"], ["received"] = DateTime.UtcNow,
                };
                _messages.Add(message);
                response.Json(201, new { messageId = message["messageId"] });
                return;
            }

            bool signedIn;
            lock (ConnectorPlatformSignInHandler.SignIn)
            {
                signedIn = ConnectorPlatformSignInHandler.SignIn.IsAccessToken(request.BearerToken);
            }

            if (!signedIn)
            {
                response.Json(401, new { error = "invalid_token" });
            }
            else if (request.Is("GET"))
            {
                DateTime since = request.Query["referenceDate"] == null ? DateTime.MinValue
                    : DateTime.Parse(request.Query["referenceDate"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                response.Json(200, new
                {
                    items = _messages.Where(message => (string)message["customer"] == request.Query["customer"] && (string)message["messageFlow"] == request.Query["messageFlow"]
                                                       && (DateTime)message["received"] > since)
                        .Select(message => new { messageId = message["messageId"], link = "/api/messages/" + message["messageId"] }),
                });
            }
            else if (request.Is("GET", "*"))
            {
                JObject message = _messages.FirstOrDefault(each => (string)each["messageId"] == request.Segments[0]);
                if (message == null)
                {
                    response.Json(404, new { error = "No message " + request.Segments[0] });
                    return;
                }

                // The wrapped form puts the document in an envelope with the message's own data.
                response.Text(200, "application/xml", request.Query["wrapMessage"] == "false" ? (string)message["contents"]
                    : string.Format(CultureInfo.InvariantCulture, "<message id=\"{0}\" customer=\"{1}\" flow=\"{2}\">{3}</message>",
                        message["messageId"], SecurityElement.Escape((string)message["customer"]), SecurityElement.Escape((string)message["messageFlow"]), message["contents"]));
            }
        }
    }
}
