// Stand-in for the Microsoft identity platform's token endpoint (a sign-in service, not rebuilt),
// used by Galbemex.MicrosoftAuthentication: POST {tenant}/oauth2/v2.0/token with an authorization
// code (taken once) or a refresh token it issued.
namespace RemoteServices.Handlers
{
    public sealed class MicrosoftSignInHandler : IApiHandler
    {
        private readonly SignInService _signIn = new SignInService();

        public string Prefix
        {
            get { return "login.microsoftonline.com"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "*", "oauth2", "v2.0", "token"))
            {
                return;
            }

            var form = request.Form;
            // The client_id, client_secret and redirect_uri in the form are not checked in this
            // stub, while the Microsoft identity platform rejects a token request without a valid
            // client_id.
            bool granted = form["grant_type"] == "refresh_token"
                ? _signIn.IsRefreshToken(form["refresh_token"])
                : form["grant_type"] == "authorization_code" && _signIn.TakeCode(form["code"]);
            if (!granted)
            {
                response.Json(400, new
                {
                    error = "invalid_grant",
                    error_description = "The provided authorization code or refresh token is invalid or was already used.",
                    error_codes = new[] { "70008" },
                });
                return;
            }

            response.Json(200, new
            {
                token_type = "Bearer",
                scope = form["scope"],
                expires_in = 3599,
                access_token = _signIn.NewAccessToken(),
                refresh_token = _signIn.NewRefreshToken(),
            });
        }
    }
}
