using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Galbemex.OnDemandPlatform;
using Galbemex.OnDemandPlatform.Entities;
using Galbemex.OnDemandPlatform.Register;
using OnDemandPlatformServer;
using Xunit;

public sealed class OnDemandPlatformClientTests : IDisposable
{
    private const string Key = "KEY", Code = "CODE", Activation = "ACT", Uri = "instance";
    private const string AutoReport = "960BEF8B-0891-4FD1-A77F-2F3670960EA6";
    private readonly OnDemandPlatformStandIn _server = new OnDemandPlatformStandIn(Key, "admin@example.com", "pw", new[] { "NL1" }).Start();
    private readonly OnDemandPlatformClient _client = new OnDemandPlatformClient();
    private readonly RequestSettings _settings;

    public OnDemandPlatformClientTests()
    {
        _settings = new RequestSettings { OpODRestBaseAddress = _server.BaseUrl + "opod", RestBaseAddress = _server.BaseUrl + "rest", AcsBaseAddress = _server.BaseUrl + "acs" };
    }

    public void Dispose() => _server.Dispose();

    private void Activate() => _client.ActivateOnDemandIntegration(_settings, Activation, Uri, "admin@example.com", "pw");

    [Fact]
    public void Registering_a_company_activates_the_services_the_company_client_then_finds()
    {
        Assert.True(_client.RegisterApplication(_settings, Key, Code, "2.1"));
        Assert.Equal(new[] { "invoices", "vatreports" }, _server.RegisteredQueues);
        var company = _client.RegisterCompany(_settings, Key, Code, new Company { ExternalId = "C1", OrganizationNumber = "NL1", ActivateAutoReport = true, ActivateMdm = true });
        Assert.NotEqual(0, company.OdpCompanyId);

        var details = _client.GetGalbemexNetCompanyDetails(_settings, Key, Code, "C1");
        var companyClient = new CompanyClient();
        Assert.True(companyClient.IsAutoReportCompany(details));
        Assert.True(companyClient.IsMdmCompany(details));
        Assert.False(companyClient.IsApprovalCompany(details));
    }

    [Fact]
    public void Unlinked_companies_are_listed_by_RegisterCompanies_and_thrown_by_RegisterCompany()
    {
        var companies = new CompaniesList();
        companies.AddCompany(new Company { ExternalId = "C1", OrganizationNumber = "NL1" });
        companies.AddCompany(new Company { ExternalId = "C2", OrganizationNumber = "XX" });
        Assert.Equal("The company with external id C2 is not registered with Galbemex.Net.", _client.RegisterCompanies(_settings, Key, Code, companies, "1").Single());
        Assert.Throws<OnDemandPlatformException>(() => _client.RegisterCompany(_settings, Key, Code, new Company { ExternalId = "C3" }));
        Assert.Equal("You are not authorized to connect to Galbemex.net.", Assert.Throws<OnDemandPlatformException>(() => _client.RegisterApplication(_settings, "bad", Code, "1")).Message);
    }

    [Fact]
    public void Activation_checks_credentials_and_enables_the_integration()
    {
        Assert.False(_client.IsOnDemandIntegrationEnabled(_settings, Activation, Uri));
        Assert.False(_client.IsOnDemandCommunicationEnabled(_settings));
        var wrong = Assert.Throws<OnDemandPlatformException>(() => _client.ActivateOnDemandIntegration(_settings, Activation, Uri, "admin@example.com", "nope"));
        Assert.StartsWith("The credentials are invalid", wrong.Message);

        Activate();
        Assert.True(_client.IsOnDemandIntegrationEnabled(_settings, Activation, Uri));
        Assert.True(_client.IsOnDemandCommunicationEnabled(_settings));
        Assert.EndsWith("/saml", _client.GetEnvironmentInformation(_settings, Activation, Uri).SamlLoginUrl);
    }

    [Fact]
    public void Users_roles_and_invoice_approvers()
    {
        Activate();
        Assert.Throws<OnDemandPlatformException>(() => _client.CreateOrUpdateUser(_settings, Activation, Uri, "jdoe", "not-an-address", "J", "D", "nl"));
        Assert.True(_client.CreateOrUpdateUser(_settings, Activation, Uri, "jdoe", "j@example.com", "J", "D", "nl").OdpUserCreated);
        var users = new ExternalUsers();
        users.AddUser(new ExternalUser { ExternalId = "jdoe", EmailAddress = "jd@example.com" });
        Assert.True(_client.CreateOrUpdateUsers(_settings, Activation, Uri, users).Single().OdpUserUpdated);

        _client.RegisterApplication(_settings, Key, Code, "1");
        _client.RegisterCompany(_settings, Key, Code, new Company { ExternalId = "C1", OrganizationNumber = "NL1", ActivateAutoReport = true });
        var company = _client.GetGalbemexNetCompanyDetails(_settings, Activation, Uri, "C1");
        var companyClient = new CompanyClient();
        Assert.False(companyClient.IsUserAuthorizedForAutoReportOnCompany(company, _client.GetUserCompanyRoles(_settings, Activation, Uri, "jdoe", "C1")));
        _server.RoleGrants["jdoe/C1"] = new List<string> { AutoReport + ".User" };
        Assert.True(companyClient.IsUserAuthorizedForAutoReportOnCompany(company, _client.GetUserCompanyRoles(_settings, Activation, Uri, "jdoe", "C1")));

        _server.InvoiceApprovers["C1"] = new List<JsonObject> { new JsonObject { ["Id"] = 3, ["FirstName"] = "Ann" } };
        Assert.Equal("Ann", _client.GetInvoiceApprovers(_settings, Activation, Uri, "C1").Single().FirstName);
    }

    [Fact]
    public void SendMessage_posts_a_sync_message_and_checks_its_arguments()
    {
        Assert.True(_client.SendMessage(_settings, "<vat/>", "AutoReport", "NL1", "NL", "vat.upload"));
        _server.Messages.TryDequeue(out var message);
        Assert.Equal(("<vat/>", "master.sync", "vat.upload", true), ((string)message["Body"], (string)message["ProtocolMessageType"], (string)message["PayloadMessageType"], (bool)message["IsRequestResponse"]));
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
        Assert.Throws<ArgumentNullException>(() => companyClient.IsMdmCompany(null));
    }
}
