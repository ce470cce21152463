/*
 * Connects a device to an Azure IoT hub using a JSON connection string that holds the device id,
 * access token and target URL. It uploads files, sends JSON events and polls for cloud-to-device
 * messages. Test, SendFile and SendMessage each create a short-lived DeviceClient, while the
 * receive loop keeps one client for its whole run. Uploads, sends and receives share one circuit
 * breaker, so failures in any of them can trip it for all. StartReceiver launches a background
 * loop that raises MessageReceived for each message. The loop runs until StopReceiver, Dispose or
 * the caller's token cancels it, or until an expired token is reported through TokenExpired.
 */
using Microsoft.Azure.Devices;
using Polly;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.Net.DataLake.Client.Extensions;
using Galbemex.Net.DataLake.Client.Log;
using Galbemex.Net.DataLake.Client.Upload.Messages;

namespace Galbemex.Net.DataLake.Client.Upload
{
    public class IoTHubConnectionManager : IConnectionManager, IDisposable
    {
        /// <summary>
        /// Polly counts consecutive handled exceptions; on the fifth the breaker opens and rejects
        /// calls for the 10 seconds set in the constructor, then lets a trial call through.
        /// </summary>
        private const int ExceptionsAllowedBeforeBreaking = 5;
        private static readonly ILogger Logger = ApplicationLogging.CreateLogger<IoTHubConnectionManager>();
        /// <summary>
        /// Used both to encode outgoing payloads and to decode received bodies, so sent bytes carry
        /// no byte-order mark ahead of the JSON.
        /// </summary>
        private static readonly Encoding UTF8EncodingNoBOM = new UTF8Encoding(false);

        private readonly Microsoft.Azure.Devices.Client.DeviceAuthenticationWithToken _authenticationMethod;
        private readonly string _iotHubUrl;
        private readonly Polly.CircuitBreaker.CircuitBreakerPolicy _circuitBreaker;

        private CancellationTokenSource _receiverCancellationTokenSource;

        /// <summary>
        /// Invoked by the receive loop when a receive is rejected as unauthorized, after which the
        /// loop ends; ListeningForMessages stays true then, so StartReceiver only starts a new loop
        /// after StopReceiver has been called.
        /// </summary>
        public Func<CancellationToken, Task> TokenExpired { get; set; }

        public IoTHubConnectionManager(string connectionString)
        {
            // The connection string is a JSON object with deviceId, accessToken and targetUrl
            // fields; JObject.Parse throws on text that is not JSON, and an empty object {} is
            // rejected below.
            var connection = JObject.Parse(connectionString);
            if (!connection.HasValues)
            {
                throw new ArgumentException("Invalid IoT connection string");
            }

            // Keys match case-insensitively, so "DeviceId" or "TARGETURL" are accepted as well.
            connection.TryGetValue("deviceId", StringComparison.OrdinalIgnoreCase, out var deviceId);
            connection.TryGetValue("accessToken", StringComparison.OrdinalIgnoreCase, out var accessToken);
            connection.TryGetValue("targetUrl", StringComparison.OrdinalIgnoreCase, out var targetUrl);

            _authenticationMethod = new Microsoft.Azure.Devices.Client.DeviceAuthenticationWithToken(deviceId.Value<string>(), accessToken.Value<string>());
            _iotHubUrl = targetUrl.Value<string>();

            // Shared by SendFile, SendMessage and the receive loop, so five consecutive failures
            // across any of them open the circuit for all three.
            _circuitBreaker = Policy.Handle<Exception>().CircuitBreakerAsync(ExceptionsAllowedBeforeBreaking, TimeSpan.FromSeconds(10));

            ListeningForMessages = false;
        }

        public bool ListeningForMessages { get; set; }

        /// <summary>
        /// Opens and disposes a throwaway client only to check that the URL and token are accepted;
        /// this call does not go through the circuit breaker.
        /// </summary>
        public async Task Test(CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var deviceClient = Microsoft.Azure.Devices.Client.DeviceClient.Create(_iotHubUrl, _authenticationMethod))
            {
                try
                {
                    await deviceClient.OpenAsync().WithCancellation(cancellationToken);
                }
                catch (AggregateException e) when (e.InnerException != null)
                {
                    // Rethrows the single inner exception, so callers catch the hub's own
                    // exception type rather than an AggregateException wrapper.
                    throw e.InnerException;
                }
            }
        }

        public Task SendFile(string targetFileName, System.IO.Stream sourceStream, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both argument checks run synchronously before any client is created, so they throw
            // from the call itself rather than from the returned task.
            if (sourceStream == null)
            {
                throw new ArgumentNullException(nameof(sourceStream));
            }

            if (!sourceStream.CanRead)
            {
                throw new ArgumentException($"The {nameof(sourceStream)} is not readable");
            }

            using (Microsoft.Azure.Devices.Client.DeviceClient deviceClient = Microsoft.Azure.Devices.Client.DeviceClient.Create(_iotHubUrl, _authenticationMethod))
            {
                // The client is disposed when this method returns, which is before the returned
                // upload task finishes, since the task is returned rather than awaited. Unwrap makes
                // the returned task end with the upload itself, not with the wrapper task.
                return _circuitBreaker.ExecuteAsync<Task>(
                    async contextCancellationToken =>
                    {
                        Task result = deviceClient.UploadToBlobAsync(targetFileName, sourceStream).WithCancellation(contextCancellationToken);
                        return result;
                    },
                    cancellationToken,
                    true).Unwrap();
            }
        }

        public async Task SendMessage(IHubMessage message, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            using (Microsoft.Azure.Devices.Client.DeviceClient deviceClient = Microsoft.Azure.Devices.Client.DeviceClient.Create(_iotHubUrl, _authenticationMethod))
            {
                string payload = JsonConvert.SerializeObject(message);
                var encodedPayload = UTF8EncodingNoBOM.GetBytes(payload);
                // The whole message object is serialized as the body; MessageType and SessionId
                // are also copied into application properties, and MessageType is the same key
                // ProcessMessage reads to choose a type.
                var encodedMessage = new Microsoft.Azure.Devices.Client.Message(encodedPayload)
                {
                    MessageId = message.MessageId,
                    Properties = { ["MessageType"] = message.MessageType, ["SessionId"] = message.SessionId }
                };

                // The breaker yields the send task created inside the lambda; the second await
                // waits for the send itself, so the client is not disposed before the send
                // finishes and any send failure reaches the caller.
                await await _circuitBreaker.ExecuteAsync<Task>(
                    async contextCancellationToken =>
                    {
                        Task result = deviceClient.SendEventAsync(encodedMessage).WithCancellation(contextCancellationToken);
                        return result;
                    },
                    cancellationToken,
                    true);
            }
        }

        public void StartReceiver(CancellationToken token = default(CancellationToken))
        {
            // The flag lets repeated calls start at most one loop.
            if (!ListeningForMessages)
            {
                // Linking lets either the caller's token or StopReceiver cancel the loop; the
                // listener task is not awaited, so this method returns at once.
                _receiverCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(token);
                ListeningForMessages = true;
                ListenForMessages(_receiverCancellationTokenSource.Token);
            }
        }

        public void StopReceiver()
        {
            if (ListeningForMessages)
            {
                // The loop notices cancellation at its next check or during its one-second delay,
                // and then disposes its own client.
                _receiverCancellationTokenSource?.Cancel();
                ListeningForMessages = false;
            }
        }

        public event EventHandler<IHubMessage> MessageReceived;

        protected virtual void OnMessageReceived(IHubMessage message)
        {
            // Handlers run on the listener thread before the message is completed, and receive
            // null when a message had no MessageType property.
            MessageReceived?.Invoke(this, message);
        }

        private Task ListenForMessages(CancellationToken token = default(CancellationToken))
        {
            var listenerTask = Task.Run(async () =>
           {
               // One client serves the whole loop; the finally disposes it whether the loop ends
               // by stop, cancellation or an exception escaping the breaker.
               var deviceClient = Microsoft.Azure.Devices.Client.DeviceClient.Create(_iotHubUrl, _authenticationMethod);
               try
               {
                   var stop = false;
                   // Each pass receives at most one message; stop becomes true only after an
                   // unauthorized receive, which ends the loop without the delay.
                   while (!token.IsCancellationRequested && !stop)
                   {
                       await _circuitBreaker.ExecuteAsync(async contextCancellationToken =>
                       {
                           var notificationReceived = await ProcessMessage(contextCancellationToken, deviceClient);
                           stop = !notificationReceived; //stop if token expired
                       }, token, true);

                       if (!stop)
                       {
                           // Pauses one second between receives; cancellation during the wait
                           // throws TaskCanceledException, which ends the task.
                           await Task.Delay(TimeSpan.FromSeconds(1), token);
                       }
                   }
               }
               finally
               {
                   deviceClient?.Dispose();
               }
           }, token);

            return listenerTask;
        }

        private async Task<bool> ProcessMessage(CancellationToken token, Microsoft.Azure.Devices.Client.DeviceClient deviceClient)
        {
            Microsoft.Azure.Devices.Client.Message receivedMessage = null;
            string messageBody = string.Empty;

            try
            {
                receivedMessage = await deviceClient.ReceiveAsync().WithCancellation(token);
            }
            catch (Microsoft.Azure.Devices.Client.Exceptions.UnauthorizedException)
            {
                // this exception is thrown when the SAS token is expired
                if (TokenExpired != null)
                {
                    // The callback is awaited before false is returned, so an exception it throws
                    // escapes through the circuit breaker and ends the loop.
                    await TokenExpired(token);
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any other receive failure is only logged: receivedMessage stays null, nothing is
                // processed and the method still returns true, so the loop tries again.
                Logger?.LogError($"Error retrieving notification. Data received: {messageBody}", ex);
            }

            try
            {
                if (receivedMessage != null)
                {
                    messageBody = UTF8EncodingNoBOM.GetString(receivedMessage.GetBytes());
                    IHubMessage model = null;
                    // Only messages tagged with MessageType get a model; for example
                    // "CommitCompletedMessage" deserializes as CommitCompletedMessage, and any
                    // unrecognized name becomes an UnknownMessage holding the raw body.
                    if (receivedMessage.Properties.ContainsKey("MessageType"))
                    {
                        switch (receivedMessage.Properties["MessageType"])
                        {
                            case nameof(CommitCompletedMessage):
                                model = JsonConvert.DeserializeObject<CommitCompletedMessage>(messageBody);
                                break;
                            case nameof(AbortCompletedMessage):
                                model = JsonConvert.DeserializeObject<AbortCompletedMessage>(messageBody);
                                break;
                            default:
                                model = new UnknownMessage(messageBody);
                                break;
                        }
                    }
                    OnMessageReceived(model);
                    // Completion comes after the handlers, so a handler or deserialization
                    // exception skips it and is logged rather than the message being acknowledged.
                    await deviceClient.CompleteAsync(receivedMessage);
                }
            }
            catch (Exception ex)
            {
                Logger?.LogError($"Error retrieving notification. Data received: {messageBody}", ex);
            }

            // Returns true even after logged errors; only the unauthorized path returns false.
            return true;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only stops the receiver; the short-lived clients are disposed inside their own methods.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopReceiver();
            }
        }
        #endregion
    }
}
