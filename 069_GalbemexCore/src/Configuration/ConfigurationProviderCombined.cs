using System;
using System.Collections.Generic;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// This is a special kind of configuration provider that makes a combined of other
    /// providers. It is used to make "hard-coded" configurations of the applications
    /// (i.e. ones that are represented in code), and also with local user configurations
    /// within a system configuration.
    /// </summary>
    public class ConfigurationProviderCombined : ConfigurationProviderInMemory
    {
        /// <summary>
        /// The place to store new data
        /// </summary>
        IConfigurationProvider writer;

        /// <summary>
        /// The places to read old data. The list is sorted in priority order, so the lead entry
        /// should be used first.
        /// </summary>
        LinkedList<IConfigurationProvider> backendProviders = new LinkedList<IConfigurationProvider>();

        /// <summary>
        /// Create a new combined provider
        /// </summary>
        /// <param name="name">The name of the provider</param>
        public ConfigurationProviderCombined(string name)
            : base(name)
        {
            writer = new ConfigurationProviderInMemory(f.af("") +
            name);
            this.GetConfiguration(""); // Init the props            
        }

        /// <summary>
        /// The backend providers have been changed
        /// </summary>
        /// <param name="provider">The provider trigging this</param>
        /// <param name="node">The changed node</param>
        void onBackendNodeAdded(IConfigurationProvider provider, IConfigurationNode node)
        {
            // Have to spawn the corresponding node in the combined provider
            // without making it dirty
            GetConfiguration(node.FullPath);
        }

        /// <summary>
        /// Called only at configuration time to add a new base node with a lower priority
        /// than the earlier ones
        /// </summary>
        /// <param name="prov">The new provider</param>
        public void AddProviderLast(IConfigurationProvider prov)
        {
            prov.AddListener(new ConfigurationNodeAddedDelegate(onBackendNodeAdded));
            BackendProviders.AddLast(prov);
        }

        /// <summary>
        /// Called only at configuration time to add a new base node with a higher priority
        /// than the earlier ones
        /// </summary>
        /// <param name="prov">The new provider</param>
        public void AddProviderFirst(IConfigurationProvider prov)
        {
            prov.AddListener(new ConfigurationNodeAddedDelegate(onBackendNodeAdded));
            BackendProviders.AddFirst(prov);
        }

        /// <summary>
        /// The Backend Providers list
        /// </summary>
        public LinkedList<IConfigurationProvider> BackendProviders
        {
            get { return backendProviders; }
        }

        /// <summary>
        /// The provider used to write data
        /// </summary>
        public IConfigurationProvider Writer
        {
            get { return writer; }
            set { writer = value; }
        }

        /// <summary>
        /// This method removes any duplicate entries.
        /// </summary>
        /// <param name="names">List of valid entries</param>
        private void purgeDoubles(List<string> names)
        {
            for (int i = 0; i < names.Count; i++)
            {
                string nm = names[i];
                int ii = i + 1;
                while (ii < names.Count)
                {
                    if (Naming.IsSameName(nm, names[ii]))
                    {
                        names.RemoveAt(ii);
                    }
                    else
                        ii++;
                }
            }
        }

        /// <summary>
        /// Returns the child names. Wrapper to hide the parent.
        /// 
        /// <seealso cref="ConfigurationProvider.GetChildNames"/>
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override string[] GetChildNames(IConfigurationNode node)
        {
            string path = node.FullPath;
            List<string> newNames = new List<string>();
            string[] cNames = base.GetChildNames(node);
            if (cNames != null)
                newNames.AddRange(cNames);
            foreach (IConfigurationProvider prov in BackendProviders)
            {
                IConfigurationNode cs = prov.GetConfiguration(path, false);
                if (cs != null)
                {
                    cNames = cs.ChildNames;
                    if (cNames != null)
                        newNames.AddRange(cNames);
                }
            }
            purgeDoubles(newNames);
            return newNames.ToArray();
        }

        protected override IConfigurationNode CreateNode(string localPath)
        {
            return new ConfigurationNodeCombined(this, localPath);
        }

    }
}
