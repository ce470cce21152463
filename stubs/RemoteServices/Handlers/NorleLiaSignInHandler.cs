// Stand-in for the NorleLia data hub's authorization server (a sign-in service, not rebuilt): the
// client_credentials grant gives an access token for any non-empty client id and secret.
namespace RemoteServices.Handlers
{
    public sealed class NorleLiaSignInHandler : IApiHandler
    {
        /// <summary>Shared with NorleLiaHandler, which accepts only the tokens issued here.</summary>
        internal static readonly SignInService SignIn = new SignInService();

        public string Prefix
        {
            get { return "auth/realms/datahub"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "protocol", "openid-connect", "token"))
            {
                return;
            }

            var form = request.Form;
            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
            {
                response.Json(401, new { error = "unauthorized_client", error_description = "Invalid client credentials" });
                return;
            }

            response.Json(200, new { access_token = SignIn.NewAccessToken(), expires_in = 300, token_type = "Bearer", scope = "profile" });
        }
    }
}
