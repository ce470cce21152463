/*
 * Exposes a license header's application, company, expiry and GUID, and checks a computer
 * definition.
 */
using System;

namespace Galbemex.Core.License
{
    public interface ILicenseHeader
    {
        string ApplicationName { get; }
        string CompanyName { get; }
        DateTime ExpirationDate { get; }
        Guid LicenseGuid { get; }

        bool CheckComputer(string computerDefinition);
    }
}
