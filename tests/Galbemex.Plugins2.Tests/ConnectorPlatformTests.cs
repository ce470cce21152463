/*
 * Calls the AVWin ConnectorPlatformClient by method name through StandIn.Call against the shared
 * local server. The order is: get a token, list a customer's messages, then read one message.
 * Failures do not throw; they set the number and message on the ErrorData passed in.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net.Http;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.ConnectorPlatform;
using Galbemex.ConnectorPlatform.AVWin;
using Galbemex.ConnectorPlatform.Models;
using Xunit;

namespace Galbemex.Plugins2.Tests
{
    [Collection("stand-in")]
    public class ConnectorPlatformTests
    {
        private static object Call(ErrorData errorData, string method, params object[] arguments)
        {
            var builder = new ConnectionSettingsBuilder();
            // The API address holds the environment as {0}; the client's paths are absolute, so the
            // stand-in's root serves them.
            builder.SetSetting("ApiUrl", StandIn.Address);
            // Results come back wrapped in ResultData; the null-conditional yields null when a
            // call fails.
            return StandIn.Call(builder, new Galbemex.ConnectorPlatform.AVWin.ConnectorPlatformClient(), errorData, method, arguments)?.GetSource();
        }

        [Fact]
        public void MessagesOfACustomerAreListedSinceTheReferenceDateAndRead()
        {
            var errorData = new ErrorData();
            // A fresh customer ID keeps messages posted by other tests out of the list.
            string customer = Guid.NewGuid().ToString("N");
            StandIn.Send(HttpMethod.Post, "api/messages", "{\"customer\":\"" + customer + "\",\"messageFlow\":\"06\",\"contents\":\"<Invoice><ID>1</ID></Invoice>\"}");
            var token = (ConnectorPlatformToken)Call(errorData, "GetAccessToken", new ConnectorPlatformAccessTokenRequest("app", "secret"));

            // Without a reference date every message is listed; a date one minute ahead, on the
            // next line, lists none.
            var links = (ArrayList)Call(errorData, "GetMessagesAsync", token.AccessToken, null, customer, "06");
            var later = (ArrayList)Call(errorData, "GetMessagesAsync", token.AccessToken, DateTime.UtcNow.AddMinutes(1), customer, "06");
            // Each list entry is a ResultData wrapping a message link.
            var link = (ConnectorPlatformMessageLink)((ResultData)links[0]).GetSource();
            var message = (ConnectorPlatformMessage)Call(errorData, "GetMessageAsync", token.AccessToken, link.MessageId, false);

            // Zero means none of the four calls reported an error.
            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Single(links);
            Assert.Empty(later);
            Assert.Equal("<Invoice><ID>1</ID></Invoice>", message.Contents);
        }

        [Fact]
        public void UnknownTokenIsReportedWithTheServiceAnswer()
        {
            var errorData = new ErrorData();

            // The result is ignored; a token the server does not know shows up only in errorData.
            Call(errorData, "GetMessagesAsync", "unknown", null, "C-1", "06");

            Assert.Equal(ErrorData.UnhandledError, errorData.ErrorNumber);
            // The message carries the service's own answer, which includes "Unauthorized".
            Assert.Contains("Unauthorized", errorData.Message);
        }
    }
}
