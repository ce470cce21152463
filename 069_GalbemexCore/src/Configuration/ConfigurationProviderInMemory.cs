using System;
using Galbemex.Core.Collections;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A configuration provider for settings that are stored (only) in memory and not backed up
    /// </summary>
    public class ConfigurationProviderInMemory : ConfigurationProvider
    {
        /// <summary>
        /// The configurations in dictionated form
        /// </summary>
        HierarchyCollection<IConfigurationNode> entries;

        /// <summary>
        /// Settings synchronized access
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Creates a new in-memory configuration provider
        /// </summary>
        /// <param name="name">The name of th provider</param>
        /// <param name="separator">The separator used when writing paths to this provider</param>
        public ConfigurationProviderInMemory(string name, char separator)
            : base(name, new HierarchyPath(true, separator))
        {
            entries = new HierarchyCollection<IConfigurationNode>(this.Naming);
        }

        /// <summary>
        /// Creates a new in-memory configuration provider
        /// </summary>
        /// <param name="name">The name of the provider</param>
        public ConfigurationProviderInMemory(string name)
            : this(name, '.')
        { }

        /// <summary>
        /// This method creates a new node from a local path
        /// </summary>
        /// <param name="localPath"></param>
        /// <returns></returns>
        protected virtual IConfigurationNode CreateNode(string localPath)
        {
            return new ConfigurationNodeInMemory(this);
        }


        /// <summary>
        /// Returns the local node matching the local path
        /// </summary>
        /// <param name="path">The local path (i.e. without the root name part)</param>
        /// <param name="create"></param>
        /// <returns></returns>
        protected override IConfigurationNode GetLocalNode(string path, bool create)
        {
            lock (syncRoot)
            {
                if (path == null)
                {
                    path = "";
                }
                IConfigurationNode ret = entries.Get(path);
                // Does this entry exist?
                if (ret != null)
                {
                    // Yes: return it
                    return ret;
                }
                else if (create)
                {
                    // No: we have to create it (recursively)
                    ret = CreateNode(path);
                    entries.Add(path, ret);
                    this.SignalNewNode(ret);
                    if (!Naming.IsRoot(path))
                    {
                        string pn = Naming.GetParentName(path);
                        this.GetLocalNode(pn, true);

                    }
                    return ret;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the names of the children of a node
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override string[] GetChildNames(IConfigurationNode node)
        {
            string[] ret;
            lock (syncRoot)
            {
                ret = entries.GetChildNames(GetFullLocalPath(node));
            }
            return ret;
        }


        protected override string GetFullLocalPath(IConfigurationNode node)
        {
            string ret;
            lock (syncRoot)
            {
                ret = entries.GetPath(node);
            }
            return ret;
        }

        /// <summary>
        /// Signals that the object is no longer is use
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        ~ConfigurationProviderInMemory()
        {
            this.Dispose(false);
        }
    }
}
