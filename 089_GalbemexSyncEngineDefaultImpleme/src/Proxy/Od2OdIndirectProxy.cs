/*
 * Sends every REST query to one fixed inter-gateway address and identifies the caller only through
 * request headers. These are the customer and master-data application types, a fixed "ODApp"
 * category, service type and release, the company id, and the certificate and signature in Base64.
 * The certificate is also handed back through cert, so the delegate uses it for the request.
 */
using Newtonsoft.Json;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Galbemex.SyncEngine.Misc.Logging;
using static Galbemex.SyncEngine.DefaultImplementations.Misc.RestHelper;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy
{
    class Od2OdIndirectProxy : BaseProxy
    {
        private readonly string m_interOdgRestAddress;
        private readonly string m_mdmApplicationType;
        private readonly string m_mdmServiceTypeRest;
        private readonly string m_mdmServiceReleaseRest;
        private readonly string m_applicationType;
        /// <summary>
        /// Must be set: each call reads its RawData for a header and passes it on as the request
        /// certificate.
        /// </summary>
        private readonly X509Certificate2 m_certificate;
        private readonly byte[] m_signature;

        public Od2OdIndirectProxy(
            ServiceIdentifier serviceIdentifier,
            string interOdgRestAddress,
            string mdmApplicationType,
            string applicationType,
            string userEmail,
            string userPassword,
            string mdmServiceTypeRest,
            string mdmServiceReleaseRest,
            X509Certificate2 certificate,
            byte[] signature)
            : base(serviceIdentifier, applicationType, userEmail, userPassword)
        {
            m_interOdgRestAddress = interOdgRestAddress;
            m_mdmApplicationType = mdmApplicationType;
            m_mdmServiceTypeRest = mdmServiceTypeRest;
            m_mdmServiceReleaseRest = mdmServiceReleaseRest;
            m_applicationType = applicationType;
            m_certificate = certificate;
            m_signature = signature;
        }

        protected override Uri CreateRestUri(Host.Data.Company company, List<Tuple<string, string>> headers, ref X509Certificate2 cert)
        {
            if (headers == null)
            {
                headers = new List<Tuple<string, string>>();
            }

            headers.Add(new Tuple<string, string>("ipp-app-type-of-customer", m_applicationType));
            headers.Add(new Tuple<string, string>("ipp-application-type", m_mdmApplicationType));
            headers.Add(new Tuple<string, string>("ipp-application-category", "ODApp"));
            headers.Add(new Tuple<string, string>("ipp-service-type", m_mdmServiceTypeRest));
            headers.Add(new Tuple<string, string>("ipp-service-release", m_mdmServiceReleaseRest));
            // CompanyId is the only company data used; a company without one sends an empty value,
            // since an empty nullable prints as an empty string.
            headers.Add(new Tuple<string, string>("ipp-company-id", company.CompanyId.ToString()));
            headers.Add(new Tuple<string, string>("ipp-cetificate", Convert.ToBase64String(m_certificate.RawData)));
            // The signature bytes are sent as given; nothing here signs or checks them.
            headers.Add(new Tuple<string, string>("ipp-signature", Convert.ToBase64String(m_signature)));

            // Replaces the empty placeholder the caller passed in.
            cert = m_certificate;
            return new Uri(m_interOdgRestAddress);
        }
    }
}
