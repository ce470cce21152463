/*
 * Exercises the Velsavik plugin in two ways. One path goes through StandIn, which signs in with
 * OAuth 1.0a and then calls the COM-facing service client by method name, recording failures in an
 * ErrorData instead of throwing. The other path calls VelsavikClient directly, with its HTTP
 * traffic going to a local message handler supplied by Factory. The first two tests chain SignIn,
 * CreateCase and further calls, so each step depends on the ids and tokens the previous one
 * returned. The last two tests check the Authorization header the client builds and how a failed
 * asynchronous send surfaces.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.Velsavik;
using Galbemex.Velsavik.AVWin;
using Galbemex.Velsavik.Authentication;
using Galbemex.Velsavik.DataEntities;
using Galbemex.Velsavik.Exceptions;
using Xunit;

namespace Galbemex.Plugins2.Tests
{
    /// <summary>
    /// xUnit runs tests that share this collection name one after another, never in parallel with
    /// each other.
    /// </summary>
    [Collection("stand-in")]
    public class VelsavikTests
    {
        /// <summary>
        /// Returns the source object behind the wrapped result, or null when StandIn.Call gives
        /// null; errors are not thrown but read afterwards from errorData.
        /// </summary>
        private static object Call(ErrorData errorData, string method, params object[] arguments)
        {
            return StandIn.Call(new VelsavikSettingsBuilder(), new VelsavikServiceClient(), errorData, method, arguments)?.GetSource();
        }

        /// <summary>The OAuth 1.0a dance through the authentication client: request token, consent, access token.</summary>
        private static VelsavikAuthorizationTokenSet SignIn(ErrorData errorData)
        {
            // The consumer key and secret come back form-encoded, which is why the reply is parsed
            // as a query string.
            var consumer = HttpUtility.ParseQueryString(StandIn.Send(HttpMethod.Post, "app.onlineincasso.nl/oauth/consumers", ""));
            string key = consumer["oauth_consumer_key"], secret = consumer["oauth_consumer_secret"];
            var requestToken = (VelsavikOAuthToken)StandIn.Call(new VelsavikSettingsBuilder(), new VelsavikAuthenticationServiceClient(), errorData, "GetRequestToken",
                new VelsavikRequestTokenRequest(key, secret, "http://localhost/cb")).GetSource();
            // Fetching the authorize page plays the user's consent; its reply carries the verifier
            // that the access-token request needs.
            string verifier = HttpUtility.ParseQueryString(StandIn.Send(HttpMethod.Get, "app.onlineincasso.nl/oauth/authorize?oauth_token=" + requestToken.OAuthToken))["oauth_verifier"];
            var accessToken = (VelsavikOAuthToken)StandIn.Call(new VelsavikSettingsBuilder(), new VelsavikAuthenticationServiceClient(), errorData, "GetAccessToken",
                new VelsavikAccessTokenRequest(key, secret, requestToken.OAuthToken, requestToken.OAuthSecret, verifier)).GetSource();
            // The token set pairs the consumer credentials with the access token and its secret:
            // the four values every signed request uses.
            return new VelsavikAuthorizationTokenSet(key, secret, accessToken.OAuthToken, accessToken.OAuthSecret);
        }

        private static NewVelsavikCase NewCase()
        {
            var newCase = new NewVelsavikCase { LastName = "Jansen", StreetName = "Main Street", HouseNumber = "1", ZipCode = "1234AB", City = "Utrecht", CountryCode = "NL" };
            // Adds one invoice "F-1" of 121 with both dates in the past; the first test reads 121
            // back as InvoicesPrice.
            new CaseInvoiceHelper().Add(newCase, new NewVelsavikInvoice(DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-60), "F-1", 121m));
            return newCase;
        }

        [Fact]
        public void SignedInClientCreatesGetsListsAndPaysACase()
        {
            var errorData = new ErrorData();
            VelsavikAuthorizationTokenSet tokens = SignIn(errorData);

            // Payment, read and listing all use the id returned by CreateCase, so a failed create
            // makes every later call fail too.
            var created = (VelsavikCaseResponse)Call(errorData, "CreateCase", new CreateVelsavikCaseRequest(tokens, NewCase()));
            var paid = (VelsavikCaseResponse)Call(errorData, "DoPayment", new PayVelsavikCaseRequest(tokens, created.Case.Id, new NewVelsavikPayment { Price = 46m }));
            var read = (VelsavikCaseResponse)Call(errorData, "GetCase", new GetVelsavikCaseRequest(tokens, created.Case.Id));
            var all = (VelsavikCasesResponse)Call(errorData, "GetAllCases", new GetAllVelsavikCasesRequest(tokens));

            // errorData is shared by all four calls, so zero here shows that none of them reported
            // an error.
            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal(121m, created.Case.InvoicesPrice);
            Assert.Equal("F-1", created.Case.Invoices.Single().InvoiceId);
            // The open amount is compared with TotalPrice minus 46 rather than 121 minus 46, so
            // the check does not depend on how TotalPrice is made up.
            Assert.Equal(created.Case.TotalPrice - 46m, read.Case.TotalPriceOpen);
            Assert.Equal(46m, paid.Case.Payments.Single().Price);
            Assert.Contains(all.Cases, each => each.Id == created.Case.Id);
        }

        [Fact]
        public void OverpaymentAndUnknownCaseMapToTheirErrorNumbers()
        {
            var errorData = new ErrorData();
            VelsavikAuthorizationTokenSet tokens = SignIn(errorData);
            var created = (VelsavikCaseResponse)Call(errorData, "CreateCase", new CreateVelsavikCaseRequest(tokens, NewCase()));

            // 10000 exceeds the open amount of the new case, and the service rejects it as a
            // validation error.
            Call(errorData, "DoPayment", new PayVelsavikCaseRequest(tokens, created.Case.Id, new NewVelsavikPayment { Price = 10000m }));
            Assert.Equal((int)VelsavikError.ValidationException, errorData.ErrorNumber);
            Assert.Contains("at most the open amount", errorData.Message);

            // This call's error replaces the earlier one in the same errorData; 99999 is an id no
            // case was created under.
            Call(errorData, "GetCase", new GetVelsavikCaseRequest(tokens, 99999));
            Assert.Equal((int)VelsavikError.NotFoundException, errorData.ErrorNumber);
        }

        [Fact]
        public void OAuthSignatureSignsMethodUrlAndSortedParametersWithBothSecrets()
        {
            var handler = new Capture();
            var client = new VelsavikClient(new Factory(handler));
            // Capture answers 404, which the client turns into VelsavikCaseNotFoundException. The
            // secrets contain '(', ')' and '*' so the signing key shows how they are escaped.
            Assert.Throws<VelsavikCaseNotFoundException>(() => client.GetCase(new GetVelsavikCaseRequest(new VelsavikAuthorizationTokenSet("ck", "c(s)", "at", "a*s"), 5)));

            // Pulls every name="value" pair out of the OAuth header and percent-decodes each
            // value.
            var parameters = Regex.Matches(handler.Authorization, "(\\w+)=\"([^\"]*)\"").Cast<Match>()
                .ToDictionary(match => match.Groups[1].Value, match => Uri.UnescapeDataString(match.Groups[2].Value));
            // Uri.EscapeDataString may leave '(', ')' and '*' unescaped, while OAuth escapes them,
            // so they are replaced by hand.
            string Encode(string text) => Uri.EscapeDataString(text).Replace("(", "%28").Replace(")", "%29").Replace("*", "%2A");
            // The normalized parameter string leaves out realm and the signature itself and sorts
            // names ordinally, as OAuth 1.0a requires.
            string normalized = string.Join("&", parameters.Where(pair => pair.Key != "realm" && pair.Key != "oauth_signature")
                .OrderBy(pair => pair.Key, StringComparer.Ordinal).Select(pair => pair.Key + "=" + Encode(pair.Value)));
            // The base string is the method, the encoded full URL and the encoded parameter string
            // joined by '&'. The URL is the Factory's base address plus the path of case 5.
            string baseString = "GET&" + Encode("http://velsavik.test/api/v1.0/credit_cases/5.xml") + "&" + Encode(normalized);
            // The key is the encoded consumer secret, '&', then the encoded token secret, so
            // "c(s)" and "a*s" become "c%28s%29&a%2As".
            string expected = Convert.ToBase64String(new HMACSHA1(Encoding.ASCII.GetBytes("c%28s%29&a%2As")).ComputeHash(Encoding.ASCII.GetBytes(baseString)));

            Assert.Equal("Velsavik", parameters["realm"]);
            Assert.Equal("HMAC-SHA1", parameters["oauth_signature_method"]);
            Assert.Equal("at", parameters["oauth_token"]);
            Assert.Equal(expected, parameters["oauth_signature"]);
        }

        [Fact]
        public void AsyncCallThatCannotBeSentEndsInAVelsavikException()
        {
            var client = new VelsavikClient(new Factory(new Unreachable()));
            // Callback and state are both null; completion is awaited through the wait handle
            // instead.
            IAsyncResult result = client.BeginGetCase(new GetVelsavikCaseRequest(new VelsavikAuthorizationTokenSet("ck", "cs", "at", "as"), 5), null, null);

            // Waits at most 10 seconds, so a hang fails the test instead of blocking it.
            Assert.True(result.AsyncWaitHandle.WaitOne(10000));
            Assert.Throws<VelsavikException>(() => client.EndGetCase(result));
        }

        private sealed class Unreachable : HttpMessageHandler
        {
            /// <summary>
            /// Every request fails with HttpRequestException, as if no connection could be opened.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromException<HttpResponseMessage>(new HttpRequestException("No connection could be made."));
            }
        }

        private sealed class Capture : HttpMessageHandler
        {
            public string Authorization { get; private set; }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Single() requires exactly one Authorization header value on the request.
                Authorization = request.Headers.GetValues("Authorization").Single();
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound));
            }
        }

        private sealed class Factory : IRestClientFactory
        {
            private readonly HttpMessageHandler _handler;

            public Factory(HttpMessageHandler handler)
            {
                _handler = handler;
            }

            public HttpClient Create()
            {
                // Passing false keeps the handler alive when an HttpClient is disposed, so Capture
                // can still be read after the call and the handler can serve several clients.
                return new HttpClient(_handler, false) { BaseAddress = new Uri("http://velsavik.test/") };
            }
        }
    }
}
