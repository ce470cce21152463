/*
 * Declares the payment-link operations as async calls. Each one takes the caller's public key and
 * secret key, which the implementation uses to sign that single request, so PaymentLinkClient
 * holds no credentials. The payment, settlement, registration and service-usage calls return the
 * parsed reply, while DeregisterClient reports success as a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.DutchIntegrator.PaymentLink.Core;
using Galbemex.DutchIntegrator.PaymentLink.Core.Models;

namespace Galbemex.PaymentLink.Client
{
    public interface IPaymentLinkClient
    {
        Task<PaymentModel> CancelPayment(string publicKey, string secretKey, string id);

        Task<PaymentModel> CreatePayment(string publicKey, string secretKey, CreatePaymentModel payment);

        Task<SettlementModel> GetSettlement(string publicKey, string secretKey, string id);

        Task<bool> DeregisterClient(string publicKey, string secretKey, ClientRegistration clientRegistration);

        Task<PaymentModel> GetPayment(string publicKey, string secretKey, string id);

        Task<ClientRegistrationResult> RegisterClient(string publicKey, string secretKey, ClientRegistration clientRegistration);

        Task<Dictionary<string, int>?> RetrieveServiceUsage(string publicKey, string secretKey, System.DateTime dateFrom, System.DateTime dateTo);
    }
}
