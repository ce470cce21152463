using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using RemoteServices;
using Xunit;

/// <summary>
/// The stand-in server on 127.0.0.1, shared by every test, and the host's part: every http(s)
/// setting pointed at it, the settings handed to the client, one method invoked by name.
/// Shared by the plug-in test projects (linked); each run takes a free port.
/// </summary>
public sealed class StandIn : IDisposable
{
    public static readonly string Address = FreeAddress();

    private readonly StandInServer _server = new StandInServer(new Uri(Address));

    private static string FreeAddress()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return "http://127.0.0.1:" + port + "/";
    }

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

    /// <summary>A call to the stand-in itself (its data feeds), answered as text.</summary>
    public static string Send(HttpMethod method, string path, string json = null, string bearer = null)
    {
        using (var http = new HttpClient())
        {
            var request = new HttpRequestMessage(method, Address + path);
            if (json != null) request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            if (bearer != null) request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + bearer);
            return http.SendAsync(request).GetAwaiter().GetResult().Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }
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
