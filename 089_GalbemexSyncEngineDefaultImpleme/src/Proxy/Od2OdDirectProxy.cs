using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

using Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Odp;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy
{
    /// <summary>
    /// Proxy that finds the master-data REST address of a company through the lookup service and
    /// reuses it while the same company is asked for.
    /// </summary>
    class Od2OdDirectProxy : BaseProxy
    {
        private Tuple<Host.Data.Company, string> m_mdmRestAddress = null;
        private readonly OdpProxy m_odpProxy;

        public Od2OdDirectProxy(
            ServiceIdentifier serviceIdentifier,
            string applicationType,
            string userEmail,
            string userPassword,
            OdpIntegrationServiceSettings odpIntegrationServiceSettings,
            MdmSettings restMdmSettingsValue)
            : base(serviceIdentifier, applicationType, userEmail, userPassword)
        {
            m_odpProxy = new OdpProxy(odpIntegrationServiceSettings, restMdmSettingsValue);
        }

        /// <summary>
        /// Headers and cert are left untouched here; requests go out with the caller's empty list
        /// and the blank certificate it created.
        /// </summary>
        protected override Uri CreateRestUri(Host.Data.Company company, List<Tuple<string, string>> headers, ref X509Certificate2 cert)
        {
            // The address found for a company is cached and reused while the same company is asked
            // for; another company triggers a new lookup. Company and address are kept as one pair,
            // so a concurrent call never gets another company's address.
            var cached = m_mdmRestAddress;
            if (cached == null || !Equals(cached.Item1, company))
            {
                cached = Tuple.Create(company, m_odpProxy.GetMdmRestAddress(company, ApplicationTypeName));
                m_mdmRestAddress = cached;
            }

            return new Uri(cached.Item2);
        }
    }
}
