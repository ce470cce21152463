/*
 * Holds the fields of a client-credentials access token request. The constructor checks all five
 * inputs, and the instance cannot be changed after that. The values are exposed only through
 * read-only properties, and the grant type is fixed.
 */
using System;

namespace Galbemex.AutoInvoice.Rest;

public sealed class AutoInvoiceAccessTokenRequest
{
    private readonly string _clientId;
    private readonly string _clientSecret;
    private readonly string _scope;
    private readonly string _vendorApiKey;
    private readonly string _licenseData;

    /// <summary>
    /// A null or empty value throws ArgumentNullException naming the parameter, even for an empty
    /// string. Whitespace-only values pass.
    /// </summary>
    public AutoInvoiceAccessTokenRequest(string companyUuid, string userApiKey, string scope, string vendorApiKey, string licenseData)
    {
        if (string.IsNullOrEmpty(companyUuid))
        {
            throw new ArgumentNullException("companyUuid");
        }
        if (string.IsNullOrEmpty(userApiKey))
        {
            throw new ArgumentNullException("userApiKey");
        }
        if (string.IsNullOrEmpty(scope))
        {
            throw new ArgumentNullException("scope");
        }
        if (string.IsNullOrEmpty(vendorApiKey))
        {
            throw new ArgumentNullException("vendorApiKey");
        }
        if (string.IsNullOrEmpty(licenseData))
        {
            throw new ArgumentNullException("licenseData");
        }

        // companyUuid is exposed as ClientId and userApiKey as ClientSecret.
        _clientId = companyUuid;
        _clientSecret = userApiKey;
        _scope = scope;
        _vendorApiKey = vendorApiKey;
        _licenseData = licenseData;
    }

    /// <summary>
    /// Constant; it does not depend on any constructor input.
    /// </summary>
    public string GrantType => "client_credentials";

    public string ClientId => _clientId;

    public string ClientSecret => _clientSecret;

    public string Scope => _scope;

    public string VendorApiKey => _vendorApiKey;

    public string LicenseData => _licenseData;
}
