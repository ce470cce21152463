/*
 * Runs the Google and Microsoft sign-in flows through StandIn.Call. Each call takes a settings
 * builder, a service client, a shared ErrorData, a method name and a request object, and returns a
 * ResultData; GetSource on it yields the provider's tokens object. The success tests chain two
 * calls, feeding the refresh token from the first result into the refresh request. A refusal
 * leaves ErrorNumber at 3 and puts the provider's error text in Message, while success keeps
 * ErrorNumber at 0.
 */
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.GoogleAuthentication;
using Galbemex.GoogleAuthentication.AVWin;
using Galbemex.MicrosoftAuthentication;
using Galbemex.MicrosoftAuthentication.AVWin;
using Xunit;
using GoogleSettingsBuilder = Galbemex.GoogleAuthentication.AVWin.ConnectionSettingsBuilder;
using MicrosoftSettingsBuilder = Galbemex.MicrosoftAuthentication.AVWin.ConnectionSettingsBuilder;

namespace DraneTia.AVWin.Plugins.Tests
{
    /// <summary>
    /// xUnit runs tests that share a collection name one after another, never in parallel with each
    /// other.
    /// </summary>
    [Collection("stand-in")]
    public class SignInTests
    {
        [Fact]
        public void GoogleTokenIsGotAndRefreshed()
        {
            // The same ErrorData goes to both calls and is checked only after the refresh, so the
            // zero assertion covers the whole chain.
            var errorData = new ErrorData();
            // GetSource unwraps the ResultData, and the cast to the Google tokens type is what
            // gives access to RefreshToken for the next call.
            var tokens = (GoogleAuthenticationTokens)StandIn.Call(new GoogleSettingsBuilder(), new GoogleAuthenticationServiceClient(), errorData,
                "GetAccessToken", new GoogleAuthenticationAccessTokenRequest("c1", "google-code", "http://localhost/cb", "v", null)).GetSource();

            // Here the refreshed result is read by field name through GetValue rather than being
            // cast, which also exercises that access path.
            ResultData refreshed = StandIn.Call(new GoogleSettingsBuilder(), new GoogleAuthenticationServiceClient(), errorData,
                "RefreshAccessToken", new GoogleAuthenticationRefreshTokenRequest("c1", tokens.RefreshToken));

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.NotEmpty(tokens.AccessToken);
            Assert.NotEqual(tokens.AccessToken, refreshed.GetValue("AccessToken"));
        }

        [Fact]
        public void GoogleRefusalLandsInErrorDataWithTheProvidersError()
        {
            var errorData = new ErrorData();
            // A refresh token the provider does not know makes it refuse the grant.
            ResultData result = StandIn.Call(new GoogleSettingsBuilder(), new GoogleAuthenticationServiceClient(), errorData,
                "RefreshAccessToken", new GoogleAuthenticationRefreshTokenRequest("c1", "unknown"));

            // On refusal the call returns null instead of a ResultData, so the error can only be
            // read from errorData.
            Assert.Null(result);
            Assert.Equal(3, errorData.ErrorNumber);
            // Message joins the provider's error code and its description with " - ".
            Assert.Equal("invalid_grant - Bad Request", errorData.Message);
        }

        [Fact]
        public void MicrosoftTokenIsGotAndRefreshed()
        {
            var errorData = new ErrorData();
            // Unlike the Google test, the result is cast to the Microsoft tokens type, and so is
            // the refresh result, whose AccessToken is compared directly.
            var tokens = (MicrosoftAuthenticationTokens)StandIn.Call(new MicrosoftSettingsBuilder(), new MicrosoftAuthenticationServiceClient(), errorData,
                "GetAccessToken", new MicrosoftAuthenticationAccessTokenRequest("common", "app1", "openid", "ms-code", "http://localhost/cb", "authorization_code", "v")).GetSource();

            var refreshed = (MicrosoftAuthenticationTokens)StandIn.Call(new MicrosoftSettingsBuilder(), new MicrosoftAuthenticationServiceClient(), errorData,
                "RefreshAccessToken", new MicrosoftAuthenticationRefreshTokenRequest("common", "app1", "refresh_token", "openid", tokens.RefreshToken)).GetSource();

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal("Bearer", tokens.TokenType);
            Assert.NotEqual(tokens.AccessToken, refreshed.AccessToken);
        }

        [Fact]
        public void MicrosoftCodeUsedTwiceReportsTheErrorAndItsCodes()
        {
            // The same request object, holding the same authorization code, is sent twice, so the
            // second exchange reuses a code that was already redeemed.
            var request = new MicrosoftAuthenticationAccessTokenRequest("common", "app1", "openid", "ms-once", "http://localhost/cb", "authorization_code", "v");
            var errorData = new ErrorData();
            StandIn.Call(new MicrosoftSettingsBuilder(), new MicrosoftAuthenticationServiceClient(), errorData, "GetAccessToken", request);

            StandIn.Call(new MicrosoftSettingsBuilder(), new MicrosoftAuthenticationServiceClient(), errorData, "GetAccessToken", request);

            // Only the second call's outcome is asserted: code 3, and a message that begins with
            // the error code and ends with the provider's numeric code in parentheses.
            Assert.Equal(3, errorData.ErrorNumber);
            Assert.StartsWith("invalid_grant - ", errorData.Message);
            Assert.EndsWith("(70008)", errorData.Message);
        }
    }
}
