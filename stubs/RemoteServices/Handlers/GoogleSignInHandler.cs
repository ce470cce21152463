// Stand-in for Google's OAuth token endpoint (a sign-in service, not rebuilt), used by
// Galbemex.GoogleAuthentication: POST oauth2/v4/token, where by grant_type (RFC 6749) a code is
// exchanged once for tokens and a refresh token it issued gets a new access token.
namespace RemoteServices.Handlers
{
    public sealed class GoogleSignInHandler : IApiHandler
    {
        private readonly SignInService _signIn = new SignInService();

        public string Prefix
        {
            get { return "www.googleapis.com"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "oauth2", "v4", "token"))
            {
                return;
            }

            var form = request.Form;
            if (form["grant_type"] == "authorization_code")
            {
                // Only a non-empty client_id is checked here, and the code is matched without its
                // client or redirect URI, while Google's endpoint also validates the client secret
                // and requires the redirect_uri sent with the authorization request.
                if (!_signIn.TakeCode(form["code"]) || string.IsNullOrEmpty(form["client_id"]))
                {
                    response.Json(400, new { error = "invalid_grant", error_description = "Malformed auth code." });
                    return;
                }

                response.Json(200, new
                {
                    access_token = _signIn.NewAccessToken(),
                    token_type = "Bearer",
                    expires_in = 3599,
                    scope = form["scope"],
                    refresh_token = _signIn.NewRefreshToken(),
                });
            }
            else if (form["grant_type"] == "refresh_token")
            {
                if (!_signIn.IsRefreshToken(form["refresh_token"]))
                {
                    response.Json(400, new { error = "invalid_grant", error_description = "Bad Request" });
                    return;
                }

                response.Json(200, new { access_token = _signIn.NewAccessToken(), token_type = "Bearer", expires_in = 3599, scope = form["scope"] });
            }
            else
            {
                response.Json(400, new { error = "unsupported_grant_type", error_description = "Invalid grant_type: " + form["grant_type"] });
            }
        }
    }
}
