/*
 * Tests the AVWin PaymentLinkServiceClient by method name through StandIn.Call, which sends the
 * client's http settings to the shared local server. A client is registered with vendor
 * credentials, and the name and secret key it gets back sign every payment call. The tests cover
 * the payment lifecycle: create, read, pay, settle, count usage, cancel and deregister. Errors do
 * not throw; they land in ErrorData. A separate test rebuilds the HMAC Authorization header by
 * hand and checks that it matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.DutchIntegrator.PaymentLink.Core;
using Galbemex.DutchIntegrator.PaymentLink.Core.Models;
using Galbemex.PaymentLink.Client.AVWin;
using Galbemex.PaymentLink.Client.Security;
using Xunit;

namespace Galbemex.Plugins2.Tests
{
    [Collection("stand-in")]
    public class PaymentLinkTests
    {
        private static object Call(ErrorData errorData, string method, params object[] arguments)
        {
            // A fresh settings builder per call, so every call is sent to the local server.
            return StandIn.Call(new PaymentLinkSettingsBuilder(), new PaymentLinkServiceClient(), errorData, method, arguments)?.GetSource();
        }

        private static ClientRegistrationResult Register(ErrorData errorData, string name)
        {
            return (ClientRegistrationResult)Call(errorData, "RegisterClient", "vendor", "c2VjcmV0", new ClientRegistration { Name = name });
        }

        [Fact]
        public void PaymentIsCreatedReadPaidIntoASettlementCountedAndTheClientDeregistered()
        {
            var errorData = new ErrorData();
            // A unique shop name keeps this registration apart from those of other tests.
            ClientRegistrationResult client = Register(errorData, "shop-" + Guid.NewGuid().ToString("N"));
            var created = (PaymentModel)Call(errorData, "CreatePayment", client.Name, client.SecretKey, new CreatePaymentModel { Amount = 12.5m, Currency = Currency.EUR, Description = "Invoice 1" });
            var read = (PaymentModel)Call(errorData, "GetPayment", client.Name, client.SecretKey, created.Id);
            // A POST to the server's pay feed marks the payment as paid without the client's
            // involvement.
            StandIn.Send(HttpMethod.Post, "integrations.payments.example/PaymentLink/pay/" + created.Id, "");
            // The settlement ID is the current UTC date as yyyyMMdd followed by the currency code.
            var settlement = (SettlementModel)Call(errorData, "GetSettlement", client.Name, client.SecretKey, DateTime.UtcNow.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "EUR");
            var usage = (ArrayList)Call(errorData, "RetrieveServiceUsage", client.Name, client.SecretKey, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1));
            bool deregistered = (bool)Call(errorData, "DeregisterClient", client.Name, client.SecretKey, new ClientRegistration { Name = client.Name });

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal(PaymentStatus.Open, read.Status);
            Assert.Equal("Invoice 1", read.Description);
            Assert.Contains(settlement.Payments, payment => payment.Id == created.Id && payment.Status == PaymentStatus.Paid);
            // Usage holds one entry: one EUR payment.
            Assert.Equal(new KeyValuePair<string, int>("EUR", 1), Assert.Single(usage.Cast<ResultData>()).GetSource());
            Assert.True(deregistered);
        }

        [Fact]
        public void CancelledPaymentCannotBeCancelledAgainAndAWrongKeyHasNoAccess()
        {
            var errorData = new ErrorData();
            ClientRegistrationResult client = Register(errorData, "shop-" + Guid.NewGuid().ToString("N"));
            var created = (PaymentModel)Call(errorData, "CreatePayment", client.Name, client.SecretKey, new CreatePaymentModel { Amount = 3m, Currency = Currency.USD });
            var cancelled = (PaymentModel)Call(errorData, "CancelPayment", client.Name, client.SecretKey, created.Id);
            Assert.Equal(PaymentStatus.Cancelled, cancelled.Status);

            // Cancelling a payment that is already cancelled fails with error number 3 and this
            // message.
            Call(errorData, "CancelPayment", client.Name, client.SecretKey, created.Id);
            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("Only an open payment can be cancelled.", errorData.Message);

            // A key other than the one issued at registration is refused, and this too sets error
            // number 3.
            Call(errorData, "GetPayment", client.Name, "c2VjcmV0", created.Id);
            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("No access to the Payment Link service: the keys were refused.", errorData.Message);
        }

        [Fact]
        public void HmacSignatureCoversKeyMethodUpperCasedUrlNonceAndBodyHash()
        {
            byte[] secret = Encoding.UTF8.GetBytes("secret");
            var request = new HttpRequestMessage(HttpMethod.Post, "http://host/PaymentLink/api/v1/Payments?Id=a b") { Content = new StringContent("{\"Amount\":1}") };
            // Per 550, the path and query are upper-cased, the space becomes %20, and the whole
            // string is then URL-encoded.
            string url = request.GetEncodedRequestUrl();
            request.CreateHMACAuthorizationSignature("pub", secret, url);

            // The header reads "HMAC " followed by key:signature:nonce, so the split yields three
            // parts and the nonce is the third.
            string[] parts = request.Headers.GetValues("Authorization").Single().Substring("HMAC ".Length).Split(':');
            // The body hash is the base64 SHA-256 of the UTF-8 request body.
            string bodyHash = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("{\"Amount\":1}")));
            // The signed text is public key, method, encoded URL, nonce and body hash joined with
            // no separators, hashed with HMAC-SHA256 under the secret.
            string expected = Convert.ToBase64String(new HMACSHA256(secret).ComputeHash(Encoding.UTF8.GetBytes("pubPOST" + url + parts[2] + bodyHash)));
            Assert.Equal(HttpUtility.UrlEncode("/PAYMENTLINK/API/V1/PAYMENTS?ID=A%20B"), url);
            Assert.Equal("pub", parts[0]);
            Assert.Equal(expected, parts[1]);
        }
    }
}
