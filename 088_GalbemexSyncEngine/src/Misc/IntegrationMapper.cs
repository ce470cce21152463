/*
 * Keeps, per company, the integration mode, parser and IsSecured flag of each registered sync
 * type, along with the reference links between those types. Registration reads one mode from the
 * IIntegrationModeReader for a type and all its descendant references, requires that mode to be
 * the same for all of them, builds linked IntegrationType objects, and stores them under the
 * company. Lookups, unregistration and reloads all work on the per-company lists. Every public
 * method takes one lock and hands off to a private Internal method, so all reads and changes of
 * the shared map are serialized.
 */
namespace Galbemex.SyncEngine.Misc {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Galbemex.SyncEngine.Host;
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Misc.Logging;
    using Galbemex.SyncEngine.Misc.Util;

    public class IntegrationMapper {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IIntegrationModeReader m_integrationModeReader;
        /// <summary>
        /// Every public method locks on this object. The private methods assume the lock is already
        /// held and call each other directly, which is how GetOrReadIntegrationMode can register a
        /// type inside the same lock.
        /// </summary>
        private readonly object m_lockObject;
        /// <summary>
        /// Each list holds IntegrationType objects that point to one another through References and
        /// Parents. No code here removes a company key, so a company stays in the map even when its
        /// list becomes empty.
        /// </summary>
        private readonly Dictionary<Company, List<IntegrationType>> m_mapper;

        public IntegrationMapper(ServiceIdentifier serviceIdentifier, IIntegrationModeReader integrationModeReader) {
            m_serviceIdentifier = serviceIdentifier;
            m_integrationModeReader = integrationModeReader;
            m_lockObject = new object();
            m_mapper = new Dictionary<Company, List<IntegrationType>>();
        }

        /// <summary>
        /// Does nothing when the company already has a type with syncType's name. Otherwise it
        /// throws if the modes of the type and its descendants are missing or differ.
        /// </summary>
        public void Register(Company company, SyncType syncType) {
            lock (m_lockObject) {
                RegisterInternal(company, syncType);
            }
        }

        /// <summary>
        /// Removes the named type together with its AncestorParentsAndSelf. An unknown company or
        /// type name is ignored.
        /// </summary>
        public void Unregister(Company company, string typeName) {
            lock (m_lockObject) {
                UnregisterInternal(company, typeName);
            }
        }

        public IntegrationMode GetIntegrationMode(Company company, string typeName) {
            lock (m_lockObject) {
                return GetIntegrationModeInternal(company, typeName);
            }
        }

        /// <summary>
        /// Unlike GetIntegrationMode, this tries to register the type when it has no mode yet.
        /// </summary>
        public IntegrationMode GetOrReadIntegrationMode(Company company, string typeName) {
            lock (m_lockObject) {
                return GetOrReadIntegrationModeInternal(company, typeName);
            }
        }

        /// <summary>
        /// Throws unless every name in types is registered for the company and all share one
        /// IsSecured value.
        /// </summary>
        public bool IsSecured(Company company, string[] types) {
            lock (m_lockObject) {
                return IsSecuredInternal(company, types);
            }
        }
        /// <summary>
        /// Return null, if entity data do not need parsing.
        /// </summary>
        public IEntityParser GetEntityParser(Company company, string typeName) {
            // The result is null both for an unregistered company or type and for a registered
            // type whose Parser is null.
            lock (m_lockObject) {
                return GetEntityParserInternal(company, typeName);
            }
        }
        /// <summary>
        /// Returns a list copied under the lock, so callers can enumerate it after the lock is
        /// released. It is empty for an unknown company.
        /// </summary>
        public IEnumerable<string> MasterTypes(Company company) {
            lock (m_lockObject) {
                return GetTypesFor(company, IntegrationMode.Master);
            }
        }

        public IEnumerable<string> SlaveTypes(Company company) {
            lock (m_lockObject) {
                return GetTypesFor(company, IntegrationMode.Slave);
            }
        }

        public string[] GetChainedTypes(Company company, string typeName) {
            lock (m_lockObject) {
                return GetChainedTypesInternal(company, typeName);
            }
        }

        public Dictionary<Company, IEnumerable<string>> GetRegisteredTypes() {
            lock (m_lockObject) {
                return GetRegisteredTypesInternal();
            }
        }

        public void ReloadIntegrationMode(Dictionary<Company, List<string>> companiesTypes) {
            lock (m_lockObject) {
                ReloadIntegrationModeInternal(companiesTypes);
            }
        }

        internal void ReloadIntegrationModeForRegistered(Dictionary<Company, List<string>> companiesTypes) {
            lock (m_lockObject) {
                ReloadIntegrationModeForRegisteredInternal(companiesTypes);
            }
        }

        /// <summary>
        /// Only the root name is checked, so descendant types that are already registered are
        /// replaced when a new root pulls them in.
        /// </summary>
        private void RegisterInternal(Company company, SyncType syncType) {
            if (!IsTypeRegistered(company, syncType)) {
                var typeAndDescendants = syncType.SelfAndDescendantReferences;
                var descendantTypeNames = typeAndDescendants.Select(t => t.Name).ToArray();
                // Throws unless every name returns the same mode other than None.
                var integrationMode = ReadIntegrationModeFor(company, descendantTypeNames);
                var types = ToIntegrationTypes(typeAndDescendants, integrationMode);
                Register(company, types);
            }
        }

        private void UnregisterInternal(Company company, string typeName) {
            List<IntegrationType> companyTypes;
            if (m_mapper.TryGetValue(company, out companyTypes)) {
                var type = companyTypes.FirstOrDefault(t => t.Name == typeName);
                if (type != null) {
                    // Removing the type's ancestors keeps the list free of parents whose
                    // references would point to the removed type.
                    foreach (var ancestor in type.AncestorParentsAndSelf) {
                        companyTypes.Remove(ancestor);
                    }
                }
            } 
        }

        private IntegrationMode GetIntegrationModeInternal(Company company, string typeName) {
            List<IntegrationType> typesForCompany = null;
            // Finds the company's list by comparing keys with Equals. It returns None when the
            // company or the type is missing.
            typesForCompany = m_mapper.Where(el => el.Key.Equals(company) && el.Value != null)
                .Select(el => el.Value).FirstOrDefault();

            if (typesForCompany != null) {
                var integrationType = typesForCompany.FirstOrDefault(t => t.Name == typeName);
                if (integrationType != null) {
                    return integrationType.IntegrationMode;
                }
            }

            return IntegrationMode.None;
        }

        private IntegrationMode GetOrReadIntegrationModeInternal(Company company, string typeName) {
            var integrationMode = GetIntegrationModeInternal(company, typeName);
            // None means the type isn't found. It can also mean a reload read None for it.
            if (integrationMode == IntegrationMode.None) {
                LogService.Information(m_serviceIdentifier, "MasterDataType {0} not registerred in SyncEngine for company {1}. Try to register type again.", typeName, company);
                // This looks up the type's SyncType and registers it, along with its descendants,
                // under this company.
                var entityTypeData = MasterDataTypes.GetData(typeName);
                RegisterInternal(company, entityTypeData.SyncType);
            }

            // The mode is read again after the registration step. If that step added nothing under
            // this name, the result can still be None.
            return GetIntegrationModeInternal(company, typeName);
        }

        private bool IsSecuredInternal(Company company, string[] types) {
            bool? isSecured = null;
            List<IntegrationType> typesForCompany = null;
            if (m_mapper.TryGetValue(company, out typesForCompany)) {
                // Example: if A and B are both registered with IsSecured false, the result is
                // false. If B instead has true, the loop throws on B.
                foreach (var type in types) {
                    var it = typesForCompany.FirstOrDefault(t => t.Name == type);
                    if (it == null) {
                        throw new SyncEngineException("Unable to find IntegrationType for {0} {1}", company, type);
                    }
                    if (isSecured == null) {
                        isSecured = it.IsSecured;
                    }
                    else if (isSecured.Value != it.IsSecured) {
                        throw new SyncEngineException("Incorrect IsSecured={0} for {1} {2}", it.IsSecured, company, type);
                    }
                }
            }
            // Still null here when the company isn't registered or types is empty, so both of
            // those cases throw.
            if (isSecured == null) {
                string msg = "Could not compute IsSecured for {0} and {1}";
                throw new SyncEngineException(msg, company, string.Join(" ", types));
            }
            return isSecured.Value;
        }

        private IEntityParser GetEntityParserInternal(Company company, string typeName) {
            List<IntegrationType> typesForCompany = null;
            typesForCompany = m_mapper.Where(el => el.Key.Equals(company) && el.Value != null)
                .Select(el => el.Value).FirstOrDefault();

            if (typesForCompany != null) {
                var it = typesForCompany.FirstOrDefault(t => t.Name == typeName);
                if (it != null) {
                    return it.Parser;
                }
            }
            return null;
        }
        
        private IEnumerable<string> GetTypesFor(Company company, IntegrationMode integrationMode) {
            IEnumerable<string> types = new List<string>();
            List<IntegrationType> registeredTypes = null;
            if (m_mapper.TryGetValue(company, out registeredTypes)) {
                // ToList copies the names while the lock is held.
                types = registeredTypes.Where(type => type.IntegrationMode == integrationMode).Select(type => type.Name).ToList();
            }
            return types;
        }

        /// <summary>
        /// Read IntegrationMode for companyid and SyncType names.
        /// </summary>
        private IntegrationMode ReadIntegrationModeFor(Company company, string typeName, string[] typeReferences) {
            // The name and its references are merged and de-duplicated, then sent to the reader in
            // one ReadFor call.
            var typesToSearch = new List<string> { typeName };
            if (typeReferences != null) {
                typesToSearch.AddRange(typeReferences);
            }

            return m_integrationModeReader.ReadFor(company, typesToSearch.Distinct().ToArray());
        }

        private Dictionary<Company, IEnumerable<string>> GetRegisteredTypesInternal() {
            var dicCompaniesTypes = new Dictionary<Company, IEnumerable<string>>();
            foreach (Company company in m_mapper.Keys) {
                // The names are copied here, so the caller can enumerate them outside the lock.
                dicCompaniesTypes[company] = m_mapper[company].Select(integrationType => integrationType.Name).ToList();
            }
            return dicCompaniesTypes;
        }

        private void ReloadIntegrationModeInternal(Dictionary<Company, List<string>> companiesTypes) {
            if (companiesTypes != null) {
                // Each company's whole request is checked before any of its types is reloaded. If
                // a later company fails the check, companies handled earlier stay reloaded.
                foreach (var item in companiesTypes) {
                    var company = item.Key;
                    var typeNames = item.Value;
                    ThrowIfNotRegistered(company, typeNames);
                    foreach (var typeName in typeNames) {
                        ReloadIntegrationModeInternal(company, typeName);
                    }
                }
            }
        }

        private void ReloadIntegrationModeForRegisteredInternal(Dictionary<Company, List<string>> companiesTypes) {
            if (companiesTypes != null) {
                foreach (var item in companiesTypes) {
                    var company = item.Key;
                    var types = item.Value;
                    var filteredTypes = FilterRegistered(company, types);
                    // Unlike ReloadIntegrationMode, this quietly skips unknown companies and types
                    // and does not check references.
                    foreach (var typeName in filteredTypes) {
                        ReloadIntegrationModeInternal(company, typeName);
                    }
                }
            }
        }

        /// <summary>
        /// The entry is replaced, not changed in place. The new IntegrationType takes over the old
        /// one's references and parents; the old instance also stays in the lists that held it.
        /// </summary>
        private void ReloadIntegrationModeInternal(Company company, string type) {
            // The new mode comes from a single-name read with no None check and no check against
            // related types. A reload can therefore leave a type with None, or with a mode that
            // differs from its references.
            if (m_mapper.ContainsKey(company)) {
                var mappedTypes = m_mapper[company];
                var it = mappedTypes.FirstOrDefault(t => t.Name == type);
                if (it != null) {
                    mappedTypes.Remove(it);
                    var newMode = m_integrationModeReader.ReadFor(company, it.Name);
                    var newIt = new IntegrationType(it.Name, newMode, it.Parser, it.IsSecured);
                    newIt.AddReferences(it.References.ToArray());
                    foreach (var parent in it.Parents.ToArray()) {
                        // Each former parent now also references newIt, so traversals that start
                        // at those parents reach the reloaded entry.
                        parent.AddReferences(new[] { newIt });
                    }
                    // The new entry goes to the end of the company's list.
                    mappedTypes.Add(newIt);
                }
            }
        }

        private void ThrowIfNotRegistered(Company company, List<string> typeNames) {
            if (!m_mapper.ContainsKey(company)) {
                throw new SyncEngineException(string.Format("{0} not registered!", company));
            }

            var registeredTypes = m_mapper[company];
            foreach (var typeName in typeNames) {
                if (!registeredTypes.Any(it => it.Name == typeName)) {
                    throw new SyncEngineException(string.Format("Type {0} has not been registered for {1}", typeName, company));
                }

                // Example: if Order is registered with a reference to Line, a request for
                // ["Order"] throws here, while a request for ["Order", "Line"] passes.
                var registered = registeredTypes.First(it => it.Name == typeName);
                if (registered.References != null) {
                    foreach (var registeredReference in registered.References) {
                        if (!typeNames.Any(tn => tn == registeredReference.Name)) {
                            throw new SyncEngineException(string.Format("Type {0} is missing from the request. It should be mapped to : {1}", typeName, company));
                        }
                    }
                }
            }
        }

        private List<string> FilterRegistered(Company company, List<string> types) {
            var filteredTypes = new List<string>();

            if (!m_mapper.ContainsKey(company)) {
                return filteredTypes;
            }

            var registeredTypes = m_mapper[company];
            // Keeps the order of the input list and any duplicates in it.
            foreach (var typeName in types) {
                if (registeredTypes.Any(it => it.Name == typeName)) {
                    filteredTypes.Add(typeName);
                }
            }

            return filteredTypes;
        }

        private bool IsTypeRegistered(Company company, SyncType syncType) {
            List<IntegrationType> registeredTypes;
            if (!m_mapper.TryGetValue(company, out registeredTypes)) {
                return false;
            }
            return registeredTypes.FirstOrDefault(t => t.Name == syncType.Name) != null;
        }

        private IntegrationMode ReadIntegrationModeFor(Company company, string[] typeNames) {
            IntegrationMode mode = IntegrationMode.None;
            // Example: if A reads Master and B reads Slave, the loop throws on B. If A reads None,
            // it throws right away.
            foreach (var typeName in typeNames) {
                var integrationMode = m_integrationModeReader.ReadFor(company, typeName);
                if (integrationMode == IntegrationMode.None) {
                    throw new SyncEngineException("Unable to find IntegrationMode for {0} and {1}", company, typeName);
                }
                if (mode == IntegrationMode.None) {
                    mode = integrationMode;
                }
                else if (mode != integrationMode) {
                    throw new SyncEngineException("Mismatch IntegrationMode for {0} and {1}. Received {2}, while related types received {3}.", company, typeName, integrationMode, mode);
                }
            }
            // Reached with None only when typeNames is empty.
            if (mode == IntegrationMode.None) {
                throw new SyncEngineException("Not able to find IntegrationMode for {0} and {1}", company, string.Join(" ", typeNames));
            }
            return mode;
        }

        private IntegrationType[] ToIntegrationTypes(SyncType[] syncTypes, IntegrationMode integrationMode) {
            // The first pass creates every node so the second pass can resolve references through
            // the dictionary. Every reference must be one of the given syncTypes, or the indexer
            // throws KeyNotFoundException.
            var dicTypes = new Dictionary<SyncType, IntegrationType>();
            foreach (var syncType in syncTypes) {
                // Newly registered types always get IsSecured set to false.
                dicTypes[syncType] = new IntegrationType(syncType.Name, integrationMode, syncType.Parser, false);
            }

            foreach (var syncType in syncTypes) {
                if (syncType.HasReferences) {
                    var it = dicTypes[syncType];
                    var refIts = syncType.References.Select(reference => dicTypes[reference]).ToArray();
                    it.AddReferences(refIts);
                }
            }
            return dicTypes.Values.ToArray();
        }

        private void Register(Company company, IntegrationType[] types) {
            var companyTypes = m_mapper
                .Where(el => el.Key.Equals(company) && el.Value != null)
                .Select(el => el.Value).FirstOrDefault();
            // TryGetValue sets companyTypes, and a new list is stored for a company that has none
            // yet.
            if (!m_mapper.TryGetValue(company, out companyTypes)) {
                companyTypes = new List<IntegrationType>();
                m_mapper[company] = companyTypes;
            }

            // For each incoming name, the first entry already holding that name is removed before
            // the new entries are appended. Objects that still reference a removed entry are not
            // updated.
            foreach (var type in types) {
                var t = companyTypes.FirstOrDefault(x => x.Name == type.Name);
                if (t != null) {
                    companyTypes.Remove(t);
                }
            }
            companyTypes.AddRange(types);
        }

        private string[] GetChainedTypesInternal(Company company, string typeName) {
            List<IntegrationType> typesForCompany = null;
            typesForCompany = m_mapper.Where(el => el.Key.Equals(company) && el.Value != null)
                .Select(el => el.Value).FirstOrDefault();

            if (typesForCompany != null) {
                var type = typesForCompany.FirstOrDefault(t => t.Name == typeName);
                if (type != null) {
                    // Returns the names of the type's RelativesAndSelf. An unregistered company or
                    // type throws instead of returning an empty array.
                    return type.RelativesAndSelf.Select(t => t.Name).ToArray();
                }
            }
            throw new SyncEngineException("Type {0} is not registered for {1}", typeName, company);
        }
    }
}
