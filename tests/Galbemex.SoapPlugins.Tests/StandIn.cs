using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using RemoteServices;
using Xunit;

namespace Galbemex.SoapPlugins.Tests
{
    /// <summary>
    /// The stand-in server on 127.0.0.1 shared by the tests, and the host's part: every http(s)
    /// setting pointed at it, the settings handed to the client, one method invoked by name.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const string Address = "http://127.0.0.1:5293/";

        private readonly StandInServer _server = new StandInServer(new Uri(Address));

        public static ResultData Call(SettingsBuilder builder, WebServiceClientBase client, ErrorData errorData, string method, params object[] arguments)
        {
            foreach (string name in builder.Settings)
            {
                if (Uri.TryCreate(builder.GetSetting(name) as string, UriKind.Absolute, out Uri address) && address.Scheme.StartsWith("http", StringComparison.Ordinal))
                {
                    builder.SetSetting(name, Address + address.Host + address.PathAndQuery);
                }
            }

            client.Settings = builder.BuildConnectionSettings();
            return client.Invoke(method, arguments, errorData);
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }

    [CollectionDefinition("stand-in")]
    public sealed class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
