// Stand-in for Microsoft.Azure.Devices.Client (the Azure IoT Hub device SDK, not served here).
// Only the members the data lake client calls. It talks plain HTTP to the hub address it is given
// (a local stand-in hub, see stubs/DataLakeServer):
//   GET    {hub}/devices/{id}                                  open / test the connection
//   PUT    {hub}/devices/{id}/files/{name}                     upload a file
//   POST   {hub}/devices/{id}/messages/events                  device-to-cloud message
//   GET    {hub}/devices/{id}/messages/deviceBound             next cloud-to-device message (204: none)
//   DELETE {hub}/devices/{id}/messages/deviceBound/{lockToken} complete it
// Message properties travel as "iothub-app-<name>" headers; a 401 answer throws UnauthorizedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Microsoft.Azure.Devices
{
    /// <summary>Stand-in: the service-side namespace, imported by the caller; no members are used.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Azure.Devices.Client.Exceptions
{
    /// <summary>Stand-in: the hub refused the device token (expired or unknown).</summary>
    public class UnauthorizedException : UnauthorizedAccessException
    {
        public UnauthorizedException(string message) : base(message)
        {
        }
    }
}

namespace Microsoft.Azure.Devices.Client
{
    /// <summary>Stand-in: authenticates a device with a token issued for it.</summary>
    public class DeviceAuthenticationWithToken
    {
        public DeviceAuthenticationWithToken(string deviceId, string token)
        {
            DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
            Token = token ?? throw new ArgumentNullException(nameof(token));
        }

        public string DeviceId { get; }
        public string Token { get; }
    }

    /// <summary>Stand-in: a message with a byte body and string properties.</summary>
    public class Message
    {
        private readonly byte[] _body;

        public Message(byte[] byteArray)
        {
            _body = byteArray ?? new byte[0];
        }

        public string MessageId { get; set; }
        public IDictionary<string, string> Properties { get; } = new Dictionary<string, string>();
        internal string LockToken { get; set; }

        public byte[] GetBytes() => _body;
    }

    /// <summary>Stand-in: a device's connection to the hub, over HTTP.</summary>
    public class DeviceClient : IDisposable
    {
        private const string PropertyPrefix = "iothub-app-";
        private static readonly HttpClient Http = new HttpClient();
        private readonly string _deviceUrl;
        private readonly DeviceAuthenticationWithToken _authentication;

        private DeviceClient(string hostname, DeviceAuthenticationWithToken authentication)
        {
            var baseUrl = hostname.Contains("://") ? hostname : "http://" + hostname;
            _deviceUrl = $"{baseUrl.TrimEnd('/')}/devices/{Uri.EscapeDataString(authentication.DeviceId)}";
            _authentication = authentication;
        }

        public static DeviceClient Create(string hostname, DeviceAuthenticationWithToken authenticationMethod)
        {
            if (string.IsNullOrWhiteSpace(hostname)) throw new ArgumentNullException(nameof(hostname));
            return new DeviceClient(hostname, authenticationMethod ?? throw new ArgumentNullException(nameof(authenticationMethod)));
        }

        public Task OpenAsync() => Send(HttpMethod.Get, "", null);

        public Task UploadToBlobAsync(string blobName, Stream source)
        {
            var buffer = new MemoryStream();
            source.CopyTo(buffer);
            return Send(HttpMethod.Put, "/files/" + Uri.EscapeDataString(blobName), new ByteArrayContent(buffer.ToArray()));
        }

        public Task SendEventAsync(Message message)
        {
            var content = new ByteArrayContent(message.GetBytes());
            if (message.MessageId != null)
                content.Headers.Add("iothub-messageid", message.MessageId);
            foreach (var property in message.Properties)
                content.Headers.Add(PropertyPrefix + property.Key, property.Value);
            return Send(HttpMethod.Post, "/messages/events", content);
        }

        /// <summary>Returns the next message for this device, or null when there is none.</summary>
        public async Task<Message> ReceiveAsync()
        {
            using (var response = await Send(HttpMethod.Get, "/messages/deviceBound", null))
            {
                if (response.StatusCode == HttpStatusCode.NoContent)
                    return null;
                var message = new Message(await response.Content.ReadAsByteArrayAsync())
                {
                    LockToken = response.Headers.ETag?.Tag.Trim('"')
                };
                foreach (var header in response.Headers.Where(h => h.Key.StartsWith(PropertyPrefix, StringComparison.OrdinalIgnoreCase)))
                    message.Properties[header.Key.Substring(PropertyPrefix.Length)] = header.Value.First();
                return message;
            }
        }

        public Task CompleteAsync(Message message)
            => Send(HttpMethod.Delete, "/messages/deviceBound/" + Uri.EscapeDataString(message.LockToken), null);

        private async Task<HttpResponseMessage> Send(HttpMethod method, string path, HttpContent content)
        {
            var request = new HttpRequestMessage(method, _deviceUrl + path) { Content = content };
            request.Headers.TryAddWithoutValidation("Authorization", _authentication.Token);
            var response = await Http.SendAsync(request);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                throw new Exceptions.UnauthorizedException($"The hub refused device {_authentication.DeviceId}.");
            response.EnsureSuccessStatusCode();
            return response;
        }

        public void Dispose()
        {
        }
    }
}
