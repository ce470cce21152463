using System;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A node of a provider's tree: its place in the tree (parent, children, name, path) is kept
    /// by the provider, its values by the deriving class.
    /// </summary>
    public abstract class ConfigurationNode : ConfigurationSettings, IConfigurationNode
    {
        private readonly ConfigurationProvider provider;

        protected ConfigurationNode(ConfigurationProvider provider)
        {
            this.provider = provider;
        }

        public IConfigurationProvider Provider
        {
            get { return provider; }
        }

        public IConfigurationNode Parent
        {
            get { return provider.GetParent(this); }
        }

        public IConfigurationNode[] Children
        {
            get { return provider.GetChildren(this); }
        }

        public string[] ChildNames
        {
            get { return provider.GetChildNames(this); }
        }

        public IConfigurationNode GetChild(string relativeName)
        {
            return provider.GetChild(this, relativeName);
        }

        /// <summary>Takes the values of the other node; children are updated by ConfigurationProvider.Update.</summary>
        public bool UpdateTo(IConfigurationNode node)
        {
            return UpdateTo((IConfigurationSettings)node);
        }

        public bool IsEmpty
        {
            get { return Count == 0 && ChildNames.Length == 0; }
        }

        [Obsolete("Use 'this' directly instead")]
        public IConfigurationSettings Settings
        {
            get { return this; }
        }

        public string Name
        {
            get { return provider.GetName(this); }
        }

        public string FullPath
        {
            get { return provider.GetFullPath(this); }
        }
    }
}
