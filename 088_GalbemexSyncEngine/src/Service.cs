/*
 * Runs one sync engine instance per ServiceIdentifier and keeps it in a static registry that
 * Create fills and Dispose empties. The constructor builds a single IntegrationMapper and shares
 * it with the ServiceContext and the core and external contexts, sets up the mappers, and creates
 * the three agents last. Callers must call Create and then Start before any Process call; Start
 * begins the core agent and warms up the client agent. Each Process overload checks disposal,
 * started state and the company's integration mode for the type, then builds a Message through
 * ServiceContext and hands it on. It returns the message's OperationId, or null when the client
 * agent refuses it.
 */
using Galbemex.SyncEngine.Agents.Client;
using Galbemex.SyncEngine.Agents.Core;
using Galbemex.SyncEngine.Agents.External;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Queues;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Galbemex.SyncEngine
{
    public sealed class Service : IDisposable
    {
        /// <summary>
        /// Prefix for every log line of this class, built from the type name, giving "[Service]".
        /// </summary>
        private static readonly string s_name = string.Format("[{0}]", typeof (Service).Name);
        /// <summary>
        /// Registry of live instances keyed by identifier. Create refuses a second instance while
        /// an entry exists, and Dispose removes the entry so the identifier can be created again.
        /// </summary>
        private static readonly IDictionary<ServiceIdentifier, Service> s_instances = new Dictionary<ServiceIdentifier, Service>();

        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IntegrationMapper m_integrationMapper;
        private readonly ServiceContext m_context;
        private readonly SnapshotIdMapper m_snapshotIdMapper;
        private readonly RestoreStatusMapper m_restoreStatusMapper;

        private bool m_isDisposed;
        /// <summary>
        /// Companies whose restore status RegisterTypeInternal has already reset, so the reset runs
        /// at most once per company for the life of this instance.
        /// </summary>
        private readonly List<Company> m_companiesReset;

        private ClientAgent m_clientAgent;
        private CoreAgent m_coreAgent;
        private ExternalAgent m_externalAgent;

        /// <summary>
        /// The order matters: constants are applied first, then the shared mapper, the contexts and
        /// the mappers, and the agents are created last so every context they receive is complete.
        /// </summary>
        private Service(ServiceIdentifier serviceIdentifier, HostImplementations hostImplementations, ServiceSettings serviceSettings, Misc.Util.ConstantsSettings constantsSettings)
        {
            m_serviceIdentifier = serviceIdentifier;

            if (constantsSettings != null)
            {
                // The overrides go through static Constants members, so they are set before any
                // context or agent below is built.
                SetConstants(constantsSettings);
            }
            // One QueueSettings, derived only from the identifier, is shared by the client, core
            // and external contexts so all three work on the same queues.
            var queueSettings = new QueueSettings(serviceIdentifier);

            var integrationModeReader = new IntegrationModeReader(m_serviceIdentifier, hostImplementations.ExternalConnection);
            // This mapper instance is shared with ServiceContext and the core and external
            // contexts. A type registered through it here is what ServiceContext's validation and
            // the ROCH, master and non-master checks later read.
            m_integrationMapper = new IntegrationMapper(m_serviceIdentifier, integrationModeReader);


            // Context objects
            m_context = new ServiceContext(m_serviceIdentifier, m_integrationMapper);
            // The client context only needs the identifier and queues; the core and external
            // contexts also receive the mapper and host implementations.
            var clientContext = new ClientContext(m_serviceIdentifier, queueSettings);
            var coreContext = new CoreContext(m_serviceIdentifier, serviceSettings, m_integrationMapper, hostImplementations, queueSettings);
            var externalContext = new ExternalContext(m_serviceIdentifier, m_integrationMapper, hostImplementations, queueSettings);

            // Mappers
            m_snapshotIdMapper = new SnapshotIdMapper(m_serviceIdentifier, hostImplementations.ExternalConnection, coreContext.EntityRecordPersistence);
            m_restoreStatusMapper = new RestoreStatusMapper(m_serviceIdentifier, hostImplementations.ExternalConnection);


            // Agent objects - last to ensure that everything else is setup correctly before they are started
            m_clientAgent = new ClientAgent(clientContext);
            m_coreAgent = new CoreAgent(coreContext);
            m_externalAgent = new ExternalAgent(externalContext);
            m_companiesReset = new List<Company>();
        }

        /// <summary>
        /// Checks run in a fixed order: an existing instance, then queue validation through
        /// ServiceSetup.Validate, then each required host implementation. Any of these throws
        /// before anything is registered. A null serviceSettings becomes a default with
        /// SlaveSyncSmartProcessing set to true.
        /// </summary>
        public static Service Create(ServiceIdentifier serviceIdentifier, HostImplementations hostImplementations, ServiceSettings serviceSettings = null, Misc.Util.ConstantsSettings constantSettings = null)
        {
            LogService.Information(serviceIdentifier, "{0} Create(...)", s_name);

            if (ServiceExists(serviceIdentifier))
            {
                throw new SyncEngineException("{0} Service exists. Dispose the existing service previous to starting a new one", serviceIdentifier);
            }
            ServiceSetup.Validate(serviceIdentifier);
            if (hostImplementations.Notify == null) throw new ArgumentNullException("hostImplementations.Notify");
            if (hostImplementations.BinaryPersistence == null) throw new ArgumentNullException("hostImplementations.BinaryPersistence");
            if (hostImplementations.EntityPersistence == null) throw new ArgumentNullException("hostImplementations.EntityPersistence");
            if (hostImplementations.EntityRecordPersistence == null) throw new ArgumentNullException("hostImplementations.EntityRecordPersistence");
            if (hostImplementations.ExternalConnection == null) throw new ArgumentNullException("hostImplementations.ExternalConnection");

            if (serviceSettings == null)
            {
                serviceSettings = new ServiceSettings
                {
                    SlaveSyncSmartProcessing = true
                };
            }
            else
            {
                // The copy means later edits to the caller's settings object do not reach this
                // service.
                serviceSettings = serviceSettings.ShallowCopy();
            }

            // If the constructor throws, no entry is stored, so a later Create for the same
            // identifier is still allowed.
            s_instances[serviceIdentifier] = new Service(serviceIdentifier, hostImplementations, serviceSettings, constantSettings);
            return s_instances[serviceIdentifier];
        }

        /// <summary>
        /// Returns null when no instance exists for the identifier, including after the instance
        /// has been disposed.
        /// </summary>
        public static Service GetInstance(ServiceIdentifier serviceIdentifier)
        {
            Service instance = null;
            if (s_instances.TryGetValue(serviceIdentifier, out instance))
            {
                return instance;
            }
            return null;
        }

        public bool IsStarted
        {
            get;
            private set;
        }

        /// <summary>
        /// Start can be called repeatedly: the core agent starts only on the stopped-to-started
        /// transition, while the client warmup runs on every call.
        /// </summary>
        public void Start()
        {
            LogService.Information(m_serviceIdentifier, "{0} Start()", s_name);

            ThrowIfDisposed();
            if (!IsStarted)
            {
                IsStarted = true;
                m_coreAgent.Start();
            }
            m_clientAgent.Warmup();
        }

        /// <summary>
        /// Only the core agent is stopped. After this, every Process overload throws through
        /// ThrowIfStopped until Start is called again.
        /// </summary>
        public void Stop()
        {
            LogService.Information(m_serviceIdentifier, "{0} Stop()", s_name);

            ThrowIfDisposed();
            if (IsStarted)
            {
                IsStarted = false;
                m_coreAgent.Stop();
            }
        }

        /// <summary>
        /// The type name is checked on the caller's thread, so an unknown name throws straight
        /// away. Registration itself runs on a BackgroundWorker and the method returns before it
        /// finishes. Exceptions from the worker reach only RunWorkerCompletedHandler, which logs
        /// them and does not rethrow.
        /// </summary>
        public void RegisterTypeAsync(Company company, string typeName)
        {
            LogService.Information(m_serviceIdentifier, "{0} RegisterTypeAsync_DefaultType({1}, {2})", s_name, company, typeName);

            ThrowIfDisposed();

            var typeData = MasterDataTypes.GetData(typeName);
            if (typeData == null)
            {
                throw new SyncEngineException("{0} Type name [{1}] is not among default types", m_serviceIdentifier, typeName);
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, e) => RegisterTypeInternal(company, typeData.SyncType);
            worker.RunWorkerCompleted += (obj, e) => RunWorkerCompletedHandler(obj, e, company, typeData.SyncType);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Same lookup and registration as RegisterTypeAsync, but it runs on the caller's thread,
        /// so any exception from the restore reset or the mapper reaches the caller.
        /// </summary>
        public void RegisterType(Company company, string typeName)
        {
            LogService.Information(m_serviceIdentifier, "{0} RegisterType_DefaultType({1}, {2})", s_name, company, typeName);

            ThrowIfDisposed();

            var typeData = MasterDataTypes.GetData(typeName);
            if (typeData == null)
            {
                throw new SyncEngineException("{0} Type name [{1}] is not among default types", m_serviceIdentifier, typeName);
            }

            RegisterTypeInternal(company, typeData.SyncType);
        }

        /// <summary>
        /// The mapping is removed by the type name as given, whereas registration goes by the
        /// SyncType looked up from it.
        /// </summary>
        public void UnregisterType(Company company, string typeName)
        {
            LogService.Information(m_serviceIdentifier, "{0} UnregisterType()", s_name);

            ThrowIfDisposed();

            MasterDataTypes.GetData(typeName);

            m_integrationMapper.Unregister(company, typeName);
        }

        /// <summary>
        /// Any mode other than None counts as registered, so both Master and Roch types return
        /// true.
        /// </summary>
        public bool IsTypeRegistered(Company company, string typeName)
        {
            LogService.Information(m_serviceIdentifier, "{0} IsTypeRegistered({1}, {2})", s_name, company, typeName);
            return m_integrationMapper.GetIntegrationMode(company, typeName) != IntegrationMode.None;
        }

        public Dictionary<Company, IEnumerable<string>> GetRegisteredTypes()
        {
            LogService.Information(m_serviceIdentifier, "{0} GetRegisteredTypes()", s_name);
            return m_integrationMapper.GetRegisteredTypes();
        }

        /// <summary>
        /// Hands the listed companies and types straight to the mapper to re-read their integration
        /// modes.
        /// </summary>
        public void ReloadIntegrationRole(Dictionary<Company, List<string>> companiesTypes)
        {
            m_integrationMapper.ReloadIntegrationMode(companiesTypes);
        }

        public IntegrationMode GetIntegrationRole(Company company, string typeName)
        {
            return m_integrationMapper.GetIntegrationMode(company, typeName);
        }

        /// <summary>
        /// Asks the snapshot mapper to fetch snapshot ids for the given company and type names.
        /// </summary>
        public void ReloadSnapshotId(Company company, string[] typeNames)
        {
            m_snapshotIdMapper.FetchSnapshotId(company, typeNames);
        }

		/// <summary>
		/// Answers in two stages. The engine's own status is read first, and InProgress is returned
		/// without consulting MDM. Any other local status defers to the status the restore mapper
		/// reads from MDM. The id is validated before new Guid, so a malformed id raises
		/// ArgumentException rather than FormatException.
		/// </summary>
		public RestoreStatus GetRestoreStatus(Company company, string operationId)
		{
            ValidateStringOperationId(operationId);

            SyncEngineRestoreStatus syncEngineRestoreStatus = m_coreAgent.ReadSyncEngineRestoreStatus(company, new Guid(operationId));

            if (SyncEngineRestoreStatus.InProgress == syncEngineRestoreStatus)
            {
                return RestoreStatus.CreateWithSyncEngineRestoreSTatus(syncEngineRestoreStatus);
            }

            var mdmRestoreStatus = m_restoreStatusMapper.GetRestoreStatusFromMdm(company, operationId);

            return RestoreStatus.CreateWithMdmRestoreStatus(mdmRestoreStatus);
        }

        /// <summary>
        /// Resync is refused for Master types here, and ServiceContext.Create refuses types whose
        /// mode is None. Only registered, non-master types are queued.
        /// </summary>
        public string Process(Company company, ResyncChange change, bool xmlSchemaValidation = false)
        {
            LogService.Information(m_serviceIdentifier, "{0} ProcessResync({1}, {2})", s_name, company, change);

            ThrowIfDisposed();
            ThrowIfStopped();
            ThrowIfMaster(company, change);

            var message = m_context.Create(company, change, xmlSchemaValidation);

            if (m_clientAgent.Enqueue(message))
            {
                LogService.Information(m_serviceIdentifier, "{0} Managed to Enqueue {1} With OperationId {2}", s_name, message.ChangeType, message.OperationId.ToString());
                return message.OperationId.ToString();
            }
            else
            {
                LogService.Error(m_serviceIdentifier, "{0} Failed to Enqueue {1}", s_name, message.ChangeType);
                return null;
            }
        }

        /// <summary>
        /// Restore is the counterpart of resync: only a type whose mode is Master passes
        /// ThrowIfNotMaster.
        /// </summary>
        public string Process(Company company, RestoreChange change, bool xmlSchemaValidation = false)
        {
            LogService.Information(m_serviceIdentifier, "{0} ProcessRestore({1}, {2})", s_name, company, change);

            ThrowIfDisposed();
            ThrowIfStopped();
            ThrowIfNotMaster(company, change);

            var message = m_context.Create(company, change, xmlSchemaValidation);

            if (m_clientAgent.Enqueue(message))
            {
                LogService.Information(m_serviceIdentifier, "{0} Managed to Enqueue {1} With OperationId {2}", s_name, message.ChangeType, message.OperationId.ToString());
                return message.OperationId.ToString();
            }
            else
            {
                LogService.Error(m_serviceIdentifier, "{0} Failed to Enqueue {1}", s_name, message.ChangeType);
                return null;
            }
        }

        /// <summary>
        /// Steps run in this order: state checks, null and empty checks, de-duplication, collection
        /// of distinct types, the ROCH check, then message creation. Batches above 5000 changes go
        /// directly to the core agent, and all other batches go through the client queue.
        /// </summary>
        public string Process(Company company, SyncChange[] changes, bool syncReferences = true, bool xmlSchemaValidation = false)
        {
            LogService.Information(m_serviceIdentifier, "{0} ProcessSync({1}, SyncChange[])", s_name, company);

            ThrowIfDisposed();
            ThrowIfStopped();

            if (changes == null)
            {
                throw new ArgumentNullException("changes");
            }

            if (changes.Length == 0)
            {
                throw new SyncEngineException("changes is empty");
            }

            // Distinct relies on SyncChange equality. For example, [a, b, a] becomes [a, b], and
            // the reduced array is what the message carries and what the 5000 threshold counts.
            changes = changes.Distinct().ToArray();

            // Each type is recorded once, in first-seen order. A mix of types is allowed here, but
            // ServiceContext.Create rejects it afterwards.
            var types = new List<string>();

            foreach (var change in changes)
            {
                LogService.Verbose(m_serviceIdentifier, "{0} {1} {2}", s_name, company, change);
                if (!types.Contains(change.EntityId.Type))
                {
                    types.Add(change.EntityId.Type);
                }
            }

            // Runs before message creation, so one Roch type anywhere in the batch fails the whole
            // call with InvalidOperationException.
            ThrowIfRoch(company, types);

            var message = m_context.Create(company, changes, syncReferences, xmlSchemaValidation);
            
            // Use fastpath when lots of SyncChange arrive.
            if (changes.Length > 5000)
            {
                LogService.Information(m_serviceIdentifier, "{0} Send the sync change directly to Core Agent because the number of changes is big: {1}", s_name, changes.Length);
                Task.Factory.StartNew(() => m_coreAgent.MessageHandler(message));
                LogService.Information(m_serviceIdentifier, "{0} Managed to send directly to Core Agent {1} With OperationId {2}", s_name, message.ChangeType, message.OperationId.ToString());
                return message.OperationId.ToString();
            }

            // A false result from Enqueue is logged and turned into a null return rather than an
            // exception.
            if (m_clientAgent.Enqueue(message))
            {
                LogService.Information(m_serviceIdentifier, "{0} Managed to Enqueue {1} With OperationId {2}", s_name, message.ChangeType, message.OperationId.ToString());
                return message.OperationId.ToString();
            }
            else
            {
                LogService.Error(m_serviceIdentifier, "{0} Failed to Enqueue {1}", s_name, message.ChangeType); 
                return null;
            }
        }

        /// <summary>
        /// The agents are disposed client first, then core, then external. Each reference is
        /// nulled, so a second Dispose skips them. The disposed flag is then set, and the registry
        /// entry is removed so Create can build a fresh instance for the identifier. IsStarted is
        /// not changed.
        /// </summary>
        public void Dispose()
        {
            LogService.Information(m_serviceIdentifier, "{0} Dispose()", s_name);

            if (m_clientAgent != null)
            {
                m_clientAgent.Dispose();
                m_clientAgent = null;
            }
            if (m_coreAgent != null)
            {
                m_coreAgent.Dispose();
                m_coreAgent = null;
            }
            if (m_externalAgent != null)
            {
                m_externalAgent.Dispose();
                m_externalAgent = null;
            }

            m_isDisposed = true;

            if (ServiceExists(m_serviceIdentifier))
            {
                s_instances.Remove(m_serviceIdentifier);
            }
        }

        private static bool ServiceExists(ServiceIdentifier identifier)
        {
            return s_instances.ContainsKey(identifier);
        }

        /// <summary>
        /// Guards the public operations that call it; it throws ObjectDisposedException once
        /// Dispose has set the flag.
        /// </summary>
        private void ThrowIfDisposed()
        {
            if (m_isDisposed)
            {
                throw new ObjectDisposedException(string.Format("Service with identifier {0} has already been disposed!", m_serviceIdentifier));
            }
        }

        private void ThrowIfStopped()
        {
            if (!IsStarted)
            {
                throw new SyncEngineException(string.Format("Service with identifier {0} is stopped!", m_serviceIdentifier));
            }
        }

        /// <summary>
        /// Reads each type's mode through GetOrReadIntegrationMode and throws on the first Roch
        /// match, so later types are not checked.
        /// </summary>
        private void ThrowIfRoch(Company company, List<string> types)
        {
            foreach (var type in types)
            {
                if (m_integrationMapper.GetOrReadIntegrationMode(company, type) == IntegrationMode.Roch)
                {
                    LogService.Error(m_serviceIdentifier, "Sync operation requested for ROCH, will throw exception ! Company: [{0}], type: [{1}]", company, type);
                    throw new InvalidOperationException("Read only copy holders can not request sync operation !");
                }
            }
        }

        /// <summary>
        /// Any mode other than Master fails, including None and Roch, and the mode found is logged
        /// before the throw.
        /// </summary>
        private void ThrowIfNotMaster(Company company, RestoreChange change)
        {
            IntegrationMode integrationMode = m_integrationMapper.GetOrReadIntegrationMode(company, change.Type);

            if (integrationMode != IntegrationMode.Master)
            {
                LogService.Error(m_serviceIdentifier, "Restore operation requested for: {0}, will throw exception ! Company: [{1}], type: [{2}]", integrationMode, company, change.Type);
                throw new InvalidOperationException("Only Owner can request Restore operation !");
            }
        }

        /// <summary>
        /// The inverse of ThrowIfNotMaster: only Master fails here, so None still passes this check
        /// and is caught later in ServiceContext.
        /// </summary>
        private void ThrowIfMaster(Company company, ResyncChange change)
        {
            IntegrationMode integrationMode = m_integrationMapper.GetOrReadIntegrationMode(company, change.Type);

            if (integrationMode == IntegrationMode.Master)
            {
                LogService.Error(m_serviceIdentifier, "Resync operation requested for master, will throw exception ! Company: [{1}], type: [{2}]", integrationMode, company, change.Type);
                throw new InvalidOperationException("Owner can not request Resync operation !");
            }
        }

        /// <summary>
        /// Applies the caller's overrides to the timeout, message and threshold groups in turn.
        /// </summary>
        private void SetConstants(ConstantsSettings constantsSettings)
        {
            LogService.Information(m_serviceIdentifier, "Overide internal constantants {0}", constantsSettings.ToString());
            Constants.Timeout.Set(constantsSettings);
            Constants.Messages.Set(constantsSettings);
            Constants.Threshold.Set(constantsSettings);
        }

        /// <summary>
        /// Before a company's first registration on this instance, every restore status for that
        /// company is set to NotInProgress. A stale InProgress would otherwise make
        /// GetRestoreStatus answer without consulting MDM. The company is added to the list only
        /// after the reset returns, so a failed reset is retried on the next registration.
        /// </summary>
        private void RegisterTypeInternal(Company company, SyncType syncType)
        {
            if (!m_companiesReset.Contains(company))
            {
                // Restore-status reset before registering a type to avoid false positive for restore status monitoring
                m_coreAgent.UpdateRestoreStatusForAll(company, SyncEngineRestoreStatus.NotInProgress);
                m_companiesReset.Add(company);
            }

            m_integrationMapper.Register(company, syncType);
        }

        /// <summary>
        /// e.Error carries any exception thrown by RegisterTypeInternal on the worker. Both
        /// outcomes are only logged at information level.
        /// </summary>
        private void RunWorkerCompletedHandler(object sender, RunWorkerCompletedEventArgs e, Company company, SyncType syncType)
        {
            if (e.Error != null)
            {
                LogService.Information(m_serviceIdentifier, "RegisterTypeAsync operation for MasterDataType {0} and company {1} threw an error. It should be logged above.", syncType, company);
                return;
            }

            LogService.Information(m_serviceIdentifier, "RegisterTypeAsync operation for MasterDataType {0} and company {1} executed successfully.", syncType, company);
        }

        /// <summary>
        /// Rejects null, whitespace and non-Guid text; for example, "abc" throws ArgumentException
        /// while a well-formed Guid string passes.
        /// </summary>
        private void ValidateStringOperationId(string operationId)
        {
            Guid operationIdGuid;
            if (string.IsNullOrWhiteSpace(operationId) || !Guid.TryParse(operationId, out operationIdGuid))
            {
                throw new ArgumentException("The input value must be a Guid!");
            }
        }
    }
}
