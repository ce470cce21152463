/*
 * Tests OnDemandPlatformClient and CompanyClient. Each test instance starts a local on-demand
 * platform server, and the three base addresses the client uses are paths under that server's URL.
 * Calls keyed by a licence or activation code are refused by the server, and the client turns each
 * refusal into an OnDemandPlatformException. The company checks need no server; they work only on
 * the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.OnDemandPlatform;
using Galbemex.OnDemandPlatform.Entities;
using Galbemex.OnDemandPlatform.Register;
using OnDemandPlatformServer;
using Xunit;

public sealed class OnDemandPlatformClientTests : IDisposable
{
    private const string AutoReport = "960BEF8B-0891-4FD1-A77F-2F3670960EA6";
    private readonly OnDemandPlatformStandIn _server = new OnDemandPlatformStandIn().Start();
    private readonly OnDemandPlatformClient _client = new OnDemandPlatformClient();
    private readonly RequestSettings _settings;

    public OnDemandPlatformClientTests()
    {
        // Three path prefixes on one server, so the OPOD, REST and ACS calls can be told apart.
        _settings = new RequestSettings { OpODRestBaseAddress = _server.BaseUrl + "opod", RestBaseAddress = _server.BaseUrl + "rest", AcsBaseAddress = _server.BaseUrl + "acs" };
    }

    public void Dispose() => _server.Dispose();

    [Fact]
    public void Licence_keyed_calls_stop_at_the_platforms_refusal()
    {
        // This text comes back for every refused licence-keyed call below.
        const string noAccess = "You are not authorized to connect to Galbemex.net.";
        Assert.Equal(noAccess, Assert.Throws<OnDemandPlatformException>(() => _client.RegisterApplication(_settings, "KEY", "CODE", "2.1")).Message);
        Assert.Equal(noAccess, Assert.Throws<OnDemandPlatformException>(() => _client.ActivateOnDemandIntegration(_settings, "ACT", "instance", "admin@example.com", "pw")).Message);
        Assert.Equal(noAccess, Assert.Throws<OnDemandPlatformException>(() => _client.IsOnDemandIntegrationEnabled(_settings, "ACT", "instance")).Message);
        // The communication check reports a refusal as false instead of throwing.
        Assert.False(_client.IsOnDemandCommunicationEnabled(_settings));
    }

    [Fact]
    public void SendMessage_posts_a_sync_message_and_checks_its_arguments()
    {
        Assert.True(_client.SendMessage(_settings, "<vat/>", "AutoReport", "NL1", "NL", "vat.upload"));
        // The server queues each posted message, so the test can read back exactly what the client
        // sent.
        _server.Messages.TryDequeue(out var message);
        // The protocol type is fixed at "master.sync", while the payload type is the last argument
        // and the body is sent unchanged.
        Assert.Equal(("<vat/>", "master.sync", "vat.upload", true), ((string)message["Body"], (string)message["ProtocolMessageType"], (string)message["PayloadMessageType"], (bool)message["IsRequestResponse"]));
        // An empty country code is rejected with ArgumentException before anything is sent.
        Assert.Throws<ArgumentException>(() => _client.SendMessage(_settings, "<vat/>", "AutoReport", "NL1", "", "vat.upload"));
    }

    [Fact]
    public void Company_checks_match_invariant_keys_exactly()
    {
        var company = new GalbemexNetCompany
        {
            ActivatedApplications = new List<ActivatedApplication> { new ActivatedApplication { ApplicationType = new ApplicationType { InvariantKey = AutoReport.ToLowerInvariant() }, Roles = new List<Role>() } }
        };
        var companyClient = new CompanyClient();
        Assert.False(companyClient.IsAutoReportCompany(company));
        Assert.False(companyClient.IsUserAuthorizedForAutoReportOnCompany(company, new UserCompanyRoles { Roles = new List<Role> { new Role { InvariantKey = "x" } } }));
        // A null company raises ArgumentNullException instead of returning false.
        Assert.Throws<ArgumentNullException>(() => companyClient.IsMdmCompany(null));
    }
}
