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
    /// Proxy that finds the master-data REST address through the lookup service on first use and
    /// then reuses it.
    /// </summary>
    class Od2OdDirectProxy : BaseProxy
    {
        private string m_mdmRestAddress = null;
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
            // The address found for the first company is cached for the life of this instance and
            // used for every later company.
            if (m_mdmRestAddress == null)
            {
                m_mdmRestAddress = m_odpProxy.GetMdmRestAddress(company, ApplicationTypeName);
            }

            return new Uri(m_mdmRestAddress);
        }
    }
}
