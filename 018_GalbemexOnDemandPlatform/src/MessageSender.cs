/*
 * Wraps a caller-supplied body in a GalbemexNetMessage envelope, serializes it to JSON and posts
 * it synchronously through an HTTP client that the injected factory builds from the settings' ACS
 * base address. Only a 200 or 204 reply counts as success; any other status becomes an
 * OnDemandPlatformException carrying the status code and reason phrase.
 */
#pragma warning disable

#region Using Directives

using System;
using System.Text;
using System.Net;
using System.Net.Http;
using Galbemex.OnDemandPlatform.Register;
using DraneTia.Shared.Utility.DependencyInjection;
#endregion

namespace Galbemex.OnDemandPlatform
{
    [Service]
    public class MessageSender : IMessageSender
    {
        /// <summary>
        /// Set once in the constructor; SendMessage asks it for a new client on every call.
        /// </summary>
        private IRestClientFactory _clientFactory;
        /// <summary>
        /// Message sender
        /// </summary>
        /// <param name="clientFactory">Rest client factory</param>
        public MessageSender(IRestClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Send message
        /// </summary>
        /// <param name="settings">Request settings</param>
        /// <param name="messageBody">Message body</param>
        /// <param name="applicationIdentifier">Apllication identifier</param>
        /// <param name="organizationNumber">Organization number</param>
        /// <param name="countryCode">Country code</param>
        /// <param name="payloadMessageType">Payload message type</param>
        public void SendMessage(RequestSettings settings, string messageBody, string applicationIdentifier, string organizationNumber, string countryCode, string payloadMessageType)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            if (String.IsNullOrEmpty(messageBody))
            {
                throw new ArgumentException("vatMessage is mandatory");
            }

            if (String.IsNullOrEmpty(applicationIdentifier))
            {
                throw new ArgumentException("applicationIdentifier is mandatory");
            }

            if (String.IsNullOrEmpty(organizationNumber))
            {
                throw new ArgumentException("organizationNumber is mandatory");
            }

            //1) Create message
            var message = new GalbemexNetMessage();
            // A new GUID is generated on every call, so sending the same body twice produces two
            // messages with different ids.
            message.MessageId = Guid.NewGuid().ToString();
            message.ApplicationIdentifier = applicationIdentifier;
            message.CountryCode = countryCode;
            message.OrganizationNumber = organizationNumber;
            message.ProtocolMessageType = "master.sync"; // We currently always sent this type. The concept exist if needed in the future,
            message.PayloadMessageType = payloadMessageType;// eg. a bulk sync
            message.IsRequestResponse = true;
            message.Body = messageBody;
            message.ReceiveNotifications = true;

            //2) Create request
            var client = _clientFactory.CreateAcsClient(settings);
            // The whole envelope, with the caller's body as one string property, is sent as UTF-8
            // JSON.
            var content = new StringContent(System.Text.Json.JsonSerializer.Serialize(message), System.Text.Encoding.UTF8, "application/json");
            // Blocks the calling thread until the response arrives. The relative path is resolved
            // against the ACS base address, which the factory always ends with a slash.
            var result = client.PostAsync("vismanetmessages", content).GetAwaiter().GetResult();

            // Other success codes, such as 201 or 202, are also treated as errors here.
            if (result.StatusCode != HttpStatusCode.OK && result.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(result);
            }
        }

        /// <summary>
        /// Always throws, with a message in the form "{StatusCode} - {ReasonPhrase}".
        /// </summary>
        private static void HandleError(System.Net.Http.HttpResponseMessage response)
        {
            throw new OnDemandPlatformException(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode, response.ReasonPhrase));
        }
    }
}
