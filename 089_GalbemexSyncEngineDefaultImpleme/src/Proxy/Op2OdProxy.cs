/*
 * Sends every REST query to one fixed gateway address and identifies the target company and
 * master-data service through request headers. The company is named by one of three header sets,
 * chosen in order of preference, followed by the application type, service type, release and name.
 * No certificate is set, so the caller's empty placeholder goes to the delegate unchanged.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Odp;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy
{
    class Op2OdProxy : BaseProxy
    {
        private readonly string m_gatewayRestAddress;
        private readonly string m_mdmApplicationType;
        private readonly string m_mdmServiceTypeRest;
        private readonly string m_mdmServiceReleaseRest;
        private readonly string m_mdmServiceNameRest;

        public Op2OdProxy(
            ServiceIdentifier serviceIdentifier,
            string gatewayRestAddress,
            string mdmApplicationType,
            string mdmServiceTypeRest,
            string mdmServiceReleaseRest,
            string mdmServiceNameRest,
            string applicationType,
            string userEmail,
            string userPassword)
            : base(serviceIdentifier, applicationType, userEmail, userPassword)
        {
            m_gatewayRestAddress = gatewayRestAddress;
            m_mdmApplicationType = mdmApplicationType;
            m_mdmServiceTypeRest = mdmServiceTypeRest;
            m_mdmServiceReleaseRest = mdmServiceReleaseRest;
            m_mdmServiceNameRest = mdmServiceNameRest;
        }

        protected override Uri CreateRestUri(Host.Data.Company company, List<Tuple<string, string>> headers, ref X509Certificate2 cert)
        {
            if (headers == null)
            {
                headers = new List<Tuple<string, string>>();
            }

            // Preference order: a non-blank PlatformCompanyId, else CompanyId, else country code
            // with organisation number. For example, a company with PlatformCompanyId "P1" and
            // CompanyId 5 sends only platform-company-id; a whitespace-only platform id counts as
            // missing.
            if (!string.IsNullOrWhiteSpace(company.PlatformCompanyId))
            {
                headers.Add(new Tuple<string, string>("platform-company-id", company.PlatformCompanyId));
            }
            else if (company.CompanyId.HasValue)
            {
                headers.Add(new Tuple<string, string>("ipp-company-id", company.CompanyId.Value.ToString()));
            }
            else
            {
                // Both values are added as they are, even if either is null or empty.
                headers.Add(new Tuple<string, string>("ipp-country-code", company.CountryCode));
                headers.Add(new Tuple<string, string>("ipp-organization-number", company.OrganisationNumber));
            }

            // These four service headers follow whichever company headers were chosen.
            headers.Add(new Tuple<string, string>("ipp-application-type", m_mdmApplicationType));
            headers.Add(new Tuple<string, string>("ipp-service-type", m_mdmServiceTypeRest));
            headers.Add(new Tuple<string, string>("ipp-service-release", m_mdmServiceReleaseRest));
            headers.Add(new Tuple<string, string>("ipp-service-name", m_mdmServiceNameRest));

            // The address ignores the company; only the headers tell the gateway which company is
            // meant.
            return new Uri(m_gatewayRestAddress);
        }
    }
}
