/*
 * Answers sync-engine context queries (integration mode, next and current snapshot ids, external
 * id mappings and restore status) by calling a master-data REST service through one delegate
 * object per query. GetContext picks a handler by operation, runs it on the thread pool and blocks
 * for the result. Each handler first asks the derived class, through CreateRestUri, for the
 * company's address, request headers and certificate. It then builds a delegate from those and the
 * stored credentials and awaits it. Only the fields set in the constructor are shared between
 * calls; nothing from one query is kept for the next.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using static Galbemex.SyncEngine.DefaultImplementations.Misc.RestHelper;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy
{
    internal abstract class BaseProxy
    {
        /// <summary>
        /// Log prefix built from typeof(BaseProxy), which is fixed, so every derived proxy logs as
        /// "[BaseProxy]".
        /// </summary>
        private static readonly string s_name = string.Format("[{0}]", typeof(BaseProxy).Name);

        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_applicationTypeName;
        /// <summary>
        /// The email and password are handed unchanged to every delegate built below; this class
        /// never reads them itself.
        /// </summary>
        private readonly string m_userEmail;
        private readonly string m_userPassword;

        public BaseProxy(
            ServiceIdentifier serviceIdentifier,
            string applicationTypeName,
            string userEmail, 
            string userPassword)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_applicationTypeName = applicationTypeName;
            m_userEmail = userEmail;
            m_userPassword = userPassword;
        }

        /// <summary>
        /// Exposed so derived classes can use the application type in CreateRestUri, as the direct
        /// proxy does for its address lookup.
        /// </summary>
        protected string ApplicationTypeName
        {
            get
            {
                return m_applicationTypeName;
            }
        }

        /// <summary>
        /// Called once per query with a fresh, empty header list and a new empty certificate. An
        /// implementation adds its headers to the list, may replace the certificate through ref,
        /// and returns the address the delegate will call. Whatever certificate is left in cert is
        /// passed to the delegate as is.
        /// </summary>
        protected abstract Uri CreateRestUri(Host.Data.Company company, List<Tuple<string, string>> headers, ref X509Certificate2 cert);

        /// <summary>
        /// Runs the async query on the thread pool and blocks for its result, so callers stay
        /// synchronous; operations not listed give an empty context.
        /// </summary>
        public ExternalChangeContext GetContext(ChangeContext changeContext)
        {
            // The log line runs before the switch, so operations that fall to the default case are
            // logged too.
            LogService.Information(m_serviceIdentifier, "{0} GetContext({1})", s_name, changeContext);

            try
            {
                switch (changeContext.Operation)
                {
                    case ChangeContextOperation.GetIntegrationMode:
                        // Task.Run starts the handler on a pool thread, so its awaits do not
                        // resume on the caller's synchronization context while the caller blocks
                        // on .Result.
                        return Task.Run(async () => { return await GetIntegrationMode(changeContext); }).Result;
                    case ChangeContextOperation.GetNextSnapshotId:
                        return Task.Run(async () => { return await GetNextSnapshotId(changeContext); }).Result;
                    case ChangeContextOperation.GetCurrentSnapshotId:
                        return Task.Run(async () => { return await GetCurrentSnapshotId(changeContext); }).Result;
                    case ChangeContextOperation.GetExternalId:
                        return Task.Run(async () => { return await GetExternalId(changeContext); }).Result;
                    case ChangeContextOperation.GetRestoreStatus:
                        return Task.Run(async () => { return await GetRestoreStatus(changeContext); }).Result;
                    default:
                        return new ExternalChangeContext();
                }
            }
            catch (AggregateException e)
            {
                // Task.Result wraps a failure in AggregateException; rethrowing the first inner
                // exception lets callers catch the handler's own exception type, such as
                // SyncEngineException, instead of the wrapper.
                throw e.InnerException;
            }
        }

        private async Task<ExternalChangeContext> GetIntegrationMode(ChangeContext changeContext)
        {
            var integrationMode = Host.IntegrationMode.None;
            integrationMode = await RetrieveIntegrationMode(changeContext);
            return new ExternalChangeContext() { IntegrationMode = integrationMode };
        }

        private async Task<ExternalChangeContext> GetNextSnapshotId(ChangeContext changeContext)
        {
            long snapshotId = 0;
            snapshotId = await RetrieveNextSnapshotId(changeContext);
            return new ExternalChangeContext() { SnapshotId = snapshotId };
        }

        private async Task<ExternalChangeContext> GetCurrentSnapshotId(ChangeContext changeContext)
        {
            Dictionary<string, long> snapshotIdsMapping = await RetrieveCurrentSnapshotId(changeContext);
            return new ExternalChangeContext() { SnapshotIdsMapping = snapshotIdsMapping };
        }

        private async Task<ExternalChangeContext> GetExternalId(ChangeContext changeContext)
        {
            LogService.Information(m_serviceIdentifier, "{0} GetExternalId for {1}", s_name, changeContext);

            // A new list per call matters because derived classes append to it; a shared list
            // would collect duplicate headers across queries.
            var headers = new List<Tuple<string, string>>();
            X509Certificate2 cert = new X509Certificate2();
            Uri uri = CreateRestUri(changeContext.Company, headers, ref cert);

            // A derived class may return null to mean no address; then no request is made and an
            // empty mapping list is returned, so callers get an empty list rather than null.
            if (uri != null)
            {
                var externalIdDelegate = new ExternalIdDelegate(m_userEmail, m_userPassword, changeContext, uri, headers, m_serviceIdentifier, cert);
                List<Tuple<Host.Data.EntityId, ExternalIdEntity>> mappings = await externalIdDelegate.GetExternalIdMapping();
                return new ExternalChangeContext()
                {
                    ExternalIdMapping = mappings
                };
            }
            else
            {
                return new ExternalChangeContext()
                {
                    ExternalIdMapping = new List<Tuple<Host.Data.EntityId, ExternalIdEntity>>()
                };
            }
        }

        private async Task<ExternalChangeContext> GetRestoreStatus(ChangeContext changeContext)
        {
            string status = await RetrieveRestoreStatus(changeContext);

            return new ExternalChangeContext()
            {
                MdmRestoreStatus = status
            };
        }

        /// <summary>
        /// All requested types must share one integration mode; an empty Types list returns None
        /// without a request being made.
        /// </summary>
        private async Task<IntegrationMode> RetrieveIntegrationMode(ChangeContext changeContext)
        {
            LogService.Information(m_serviceIdentifier, "{0} GetIntegrationModeSecured for {1}", s_name, changeContext);

            // None doubles as the "not yet set" marker for the loop, which is why a delegate
            // result of None must be rejected before it could be taken as the first mode.
            IntegrationMode integrationMode = IntegrationMode.None;

            var headers = new List<Tuple<string, string>>();
            X509Certificate2 cert = new X509Certificate2();
            var uri = CreateRestUri(changeContext.Company, headers, ref cert);
            // One delegate serves every type in the loop below, so the address and headers are
            // built once per call, not once per type.
            var irDelegate = new IntegrationRoleDelegate(m_userEmail, m_userPassword, changeContext, uri, headers, m_serviceIdentifier, cert);

            foreach (string type in changeContext.Types)
            {
                var temp = await irDelegate.GetIntegrationMode(m_applicationTypeName, type);
                LogService.Information(m_serviceIdentifier, "{0} Found IntegrationRole for {1} and Type [{2}] SE IM [{3}]", s_name, changeContext.Company, type, temp);

                // A type with no role aborts the whole query; it is not skipped.
                if (temp == IntegrationMode.None)
                {
                    throw new SyncEngineException(string.Format("Unable to find IntegrationRole for {0} an Type [{1}]", changeContext.Company, type));
                }

                // The first type fixes the mode; for example, Master then Slave for the next type
                // throws a mismatch.
                if (integrationMode == IntegrationMode.None)
                {
                    integrationMode = temp;
                }
                else
                {
                    if (integrationMode != temp)
                    {
                        throw new SyncEngineException(string.Format("Mismatched IntegrationRole for {0} and ReferenceType [{1}]", changeContext.Company, type));
                    }
                }
            }

            return integrationMode;
        }

        private async Task<long> RetrieveNextSnapshotId(ChangeContext changeContext)
        {
            LogService.Information(m_serviceIdentifier, "{0} GetNextSnapshotIdSecured for {1}", s_name, changeContext);

            var headers = new List<Tuple<string, string>>();
            X509Certificate2 cert = new X509Certificate2();
            var uri = CreateRestUri(changeContext.Company, headers, ref cert);
            var snapshotIdDelegate = new SnapshotIdDelegate(m_userEmail, m_userPassword, changeContext, uri, headers, m_serviceIdentifier, cert);
            // All types go in a single request and yield one snapshot id for the whole set.
            return await snapshotIdDelegate.GetNextSnapshotId(changeContext.Types);
        }

        private async Task<Dictionary<string, long>> RetrieveCurrentSnapshotId(ChangeContext changeContext)
        {
            LogService.Information(m_serviceIdentifier, "{0} GetCurrentSnapshotIdSecured for {1}", s_name, changeContext);

            var headers = new List<Tuple<string, string>>();
            X509Certificate2 cert = new X509Certificate2();
            Uri uri = CreateRestUri(changeContext.Company, headers, ref cert);

            var snapshotIdDelegate = new SnapshotIdDelegate(m_userEmail, m_userPassword, changeContext, uri, headers, m_serviceIdentifier, cert);
            // Unlike the next-id query, this returns a map from string keys to ids, as built by
            // SnapshotIdDelegate.
            return await snapshotIdDelegate.GetCurrentSnapshotId(changeContext.Types);
        }

        private async Task<string> RetrieveRestoreStatus(ChangeContext changeContext)
        {
            LogService.Information(m_serviceIdentifier, "{0} GetRestoreStatus for {1}", s_name, changeContext);

            var headers = new List<Tuple<string, string>>();
            X509Certificate2 cert = new X509Certificate2();
            Uri uri = CreateRestUri(changeContext.Company, headers, ref cert);

            var restoreStatusDelegate = new RestoreStatusDelegate(m_userEmail, m_userPassword, changeContext, uri, headers, m_serviceIdentifier, cert);
            // The restore status is looked up by the batch id of the context; the requested types
            // play no part here.
            return await restoreStatusDelegate.GetRestoreStatus(changeContext.BatchId);
        }

        /// <summary>
        /// Maps roles one to one; any value not listed becomes None.
        /// </summary>
        private IntegrationMode Translate(MdmIntegrationRole integrationRole)
        {
            switch (integrationRole)
            {
                case MdmIntegrationRole.NOT_SET: return Host.IntegrationMode.None;
                case MdmIntegrationRole.OWNER: return Host.IntegrationMode.Master;
                case MdmIntegrationRole.NON_OWNER: return Host.IntegrationMode.Slave;
                case MdmIntegrationRole.ROCH: return Host.IntegrationMode.Roch;
                default: return Host.IntegrationMode.None;
            }
        }
    }
}
