/*
 * Wraps the Digipoort delivery SOAP contract behind a plain interface. Deliver copies a
 * DeliveryRequest field by field into the nested aanleverRequest, sends it over the channel, and
 * copies the receipt back into a DeliveryResponse. The service keeps the one channel given to its
 * constructor until Dispose closes or aborts it.
 */
using System;
using System.ServiceModel;
using Galbemex.Biv.AanleverService;

namespace Galbemex.Biv.DeliveryService
{
    /// <summary>
    /// Delivers one message to Digipoort.
    /// </summary>
    public interface IDeliveryService : IDisposable
    {
        DeliveryResponse Deliver(DeliveryRequest request);
    }

    /// <summary>
    /// A message to deliver: its type, own reference, the party it concerns and its content.
    /// </summary>
    public class DeliveryRequest
    {
        public string MessageType { get; set; }

        public string Reference { get; set; }

        public string IdentityNumber { get; set; }

        public string IdentityType { get; set; }

        public string Role { get; set; }

        public string FileName { get; set; }

        public string MimeType { get; set; }

        public byte[] Content { get; set; }

        public string AuthorizationAddress { get; set; }
    }

    /// <summary>
    /// Digipoort's receipt: the id to ask the status of, and when the message was received.
    /// </summary>
    public class DeliveryResponse
    {
        public string Id { get; set; }

        public string MessageType { get; set; }

        public string Reference { get; set; }

        public DateTime Timestamp { get; set; }
    }

    internal sealed class DeliveryService : IDeliveryService
    {
        private readonly AanleverService_V1_2 _channel;

        public DeliveryService(AanleverService_V1_2 channel)
        {
            _channel = channel;
        }

        public DeliveryResponse Deliver(DeliveryRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The request is wrapped twice: aanleverRequest1 is the unwrapped message contract and
            // aanleverRequest is its body. The response is unwrapped the same way through
            // .aanleverResponse.
            aanleverResponse response = _channel.aanleveren(new aanleverRequest1
            {
                aanleverRequest = new aanleverRequest
                {
                    berichtsoort = request.MessageType,
                    aanleverkenmerk = request.Reference,
                    identiteitBelanghebbende = new identiteitType { nummer = request.IdentityNumber, type = request.IdentityType },
                    rolBelanghebbende = request.Role,
                    berichtInhoud = new berichtInhoudType { bestandsnaam = request.FileName, mimeType = request.MimeType, inhoud = request.Content },
                    autorisatieAdres = request.AuthorizationAddress,
                },
            }).aanleverResponse;
            return new DeliveryResponse
            {
                Id = response.kenmerk,
                MessageType = response.berichtsoort,
                Reference = response.aanleverkenmerk,
                Timestamp = response.tijdstempelAangeleverd,
            };
        }

        public void Dispose()
        {
            // A faulted channel is aborted because Close throws on it; a channel in any other
            // state is closed gracefully. The cast relies on the channel being a communication
            // object, as a channel from ChannelFactory.CreateChannel is.
            var channel = (ICommunicationObject)_channel;
            if (channel.State == CommunicationState.Faulted) channel.Abort();
            else channel.Close();
        }
    }
}
