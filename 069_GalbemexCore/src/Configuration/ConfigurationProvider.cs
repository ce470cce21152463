using System;
using System.Collections.Generic;
using Galbemex.Core.Collections;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// An implementation of the configuration provider, which
    /// implements mostly what can be generic, leaving it to the
    /// deriving class to store configurations.
    /// </summary>
    public abstract class ConfigurationProvider : IConfigurationProvider
    {
        /// <summary>
        /// Creates a new provider
        /// </summary>
        /// <param name="name">The name of the provider</param>
        /// <param name="naming">The naming rules of the node paths</param>
        public ConfigurationProvider(string name, HierarchyPath naming)
        {
            this.name = name;
            this.naming = naming;
        }

        private ConfigurationSource source;
        /// <summary>
        /// Implementation of the IConfigurationProvider interface
        /// </summary>
        public ConfigurationSource Source
        {
            get { return source; }
            internal set { source = value; }
        }


        /// <summary>
        /// The delegate triggered when we know a new node is added. This is a
        /// different event than the delegate added for one specific node with
        /// IConfigurationSettings.AddListener().
        /// </summary>
        private event ConfigurationNodeAddedDelegate NewNodeDelegates;

        /// <summary>
        /// Adds a delegate for a listener triggered when we know a new node is added
        /// </summary>
        /// <param name="del"></param>
        public void AddListener(ConfigurationNodeAddedDelegate del)
        {
            NewNodeDelegates += del;
        }

        /// <summary>
        /// Removes the listener so it will no longer be triggered when a new node
        /// is encountered
        /// </summary>
        /// <param name="del"></param>
        public void RemoveListener(ConfigurationNodeAddedDelegate del)
        {
            NewNodeDelegates -=del;
        }

        /// <summary>
        /// The number of currently connected listeners
        /// </summary>
        /// <returns>The number of connected listeners</returns>
        public virtual int ListenerCount()
        {
            if (this.NewNodeDelegates == null)
                return 0;
            Delegate[] dels = NewNodeDelegates.GetInvocationList();
            if (dels == null)
                return 0;
            return dels.Length;
        }


        /// <summary>
        /// Triggers the delegate
        /// </summary>
        /// <param name="node">The new node</param>
        protected void SignalNewNode(IConfigurationNode node)
        {
            if (NewNodeDelegates != null)
                NewNodeDelegates(this, node);
        }


        /// <summary>
        /// Returns the parent of a node which was created (either through a call to
        /// GetConfiguration or GetChild) within this provider.
        /// </summary>
        /// <param name="node">The node for which to fetch the parent</param>
        /// <returns>The parent node, or null if no such exists</returns>
        public virtual IConfigurationNode GetParent(IConfigurationNode node)
        {
            string fPath = GetFullPath(node);
            if (Naming.IsRoot(fPath))
                return null;
            string parentName = Naming.GetParentName(fPath);
            return GetConfiguration(parentName, false);
        }


        /// <summary>
        /// Returns all children of a node which was created (either through a call to
        /// GetConfiguration or GetChild) within this provider.
        /// </summary>
        /// <param name="node">The node for which to fetch the children</param>
        /// <returns>The child nodes. Must always refer to actual nodes, so no null-references</returns>
        public virtual IConfigurationNode[] GetChildren(IConfigurationNode node)
        {
            string[] names = GetChildNames(node);
            List<IConfigurationNode> children = new List<IConfigurationNode>();
            foreach (string name in names)
            {
                children.Add(GetChild(node, name));
            }
            return children.ToArray();
        }

        /// <summary>
        /// Returns the child names of a node which was created (either through a call to
        /// GetConfiguration or GetChild) within this provider.
        /// </summary>
        /// <param name="node">The node for which to fetch the child names</param>
        /// <returns>The child names</returns>
        public abstract string[] GetChildNames(IConfigurationNode node);
        
        
        /// <summary>
        /// Returns the local names of a node which was created (either through a call to
        /// GetConfiguration or GetChild) within this provider.
        /// </summary>
        /// <param name="node">The node for which to fetch the local name</param>
        /// <returns>The local name</returns>
        public string GetName(IConfigurationNode node)
        {
            string fp = GetFullPath(node);
            if (fp == null)
            {
                ApplicationMonitor.ThrowException(new ApplicationException(f.af("QQBzAGsAaQBuAGcAIABmAG8AcgAgAG4AYQBtAGUAIABvAGYAIABuAG8AdAAgAHIAZQBnAGkAcwB0AGUAcgBlAGQAIABzAGUAdAB0AGkAbgBnAA==")));
            }
            return Naming.GetLocalName(fp);
        }

        /// <summary>
        /// This method removes a full branch by clearing the node and all its children.
        /// This method should never be used to remove nodes that are hard coded in the
        /// application source code. It is only meant to be used on temporary branches, created
        /// at run-time.
        /// </summary>
        /// <param name="fullPath">The full path of the node to delete</param>
        /// <returns>True if something is removed </returns>
        public bool RemoveNode(string fullPath)
        {
            IConfigurationNode node = GetConfiguration(fullPath, false);
            return RemoveNode(node);
        }

        /// <summary>
        /// This method removes the full branch by clearing the node and all its children.
        /// This method should never be used to remove nodes that are hard coded in the
        /// application source code. It is only meant to be used on temporary branches, created
        /// at run-time.
        /// </summary>
        /// <param name="node">The node to remove</param>
        /// <returns>True if something is removed </returns>
        public bool RemoveNode(IConfigurationNode node)
        {
            if (node == null)
                return false;
            bool ret = false;
            foreach (IConfigurationNode n in node.Children)
            {
                if (RemoveNode(n))
                    ret = true;
            }
            if (node.Clear())
                ret = true;
            return ret;
        }

        /// <summary>
        /// All nodes have absolute path names (on the form "foo.bar.banana.xpto").
        /// In the file format, they don't.
        /// </summary>
        /// <value></value>
        public string RootName
        {
            get
            {
                return rootName;
            }
            set
            {
                if ((value == null) || (value.Length == 0))
                    rootName = null;
                else
                    rootName = value;
            }
        }
        string rootName;

        protected string GetLocalPath(string path)
        {
            if (RootName != null)
            {
                // Remove root from names
                bool matched = true;
                if (path.IndexOf(RootName) != 0)
                {
                    matched = false;
                }
                else if (path.Length == RootName.Length)
                {
                        path = "";
                }
                else if (path[RootName.Length] != '.')
                    matched = false;
                else
                {
                    path = path.Substring(RootName.Length + 1);
                }
                if (!matched)
                {
                    throw new ApplicationException(string.Format(f.af("QQBzAGsAaQBuAGcAIABmAG8AcgAgAHAAYQB0AGgALAAgACcAewAwAH0AJwAsACAAdwBoAGUAbgAgAGMAbwBsAGwAZQBjAHQAaQBvAG4AIAByAG8AbwB0ACAAaQBzACAAJwB7ADEAfQAnAA=="), path,
                        RootName));
                }
            }
            return path;
        }

        /// <summary>
        /// Returns the full path of a node, including the root name of the provider
        /// </summary>
        /// <param name="node">The node for which to fetch the path</param>
        /// <returns></returns>
        public virtual string GetFullPath(IConfigurationNode node)
        {
            string localPath = GetFullLocalPath(node);
            return GetFullPath(localPath);
        }

        protected string GetFullPath(string localPath)
        {
            string combined = Naming.MergeNameParts(RootName, localPath);
            return combined;
        }

        /// <summary>
        /// To be overridden by the storage providers to return the full path of the
        /// node. This typically involves a dictionary lookup.
        /// </summary>
        /// <param name="node">The node to check</param>
        /// <returns></returns>
        protected abstract string GetFullLocalPath(IConfigurationNode node);

        /// <summary>
        /// Returns the entry node that points to a configuration with a given path.
        /// Must always return a valid entry.
        /// </summary>
        /// <param name="path">The full path to the entry.</param>
        /// <param name="create">If true, is is required that all entries exist from the root
        /// to the specified entry, else the same must apply up to the immediate parent.
        /// An exception to this is if the entry represents the root. If create is false, and the entry does
        /// not exist, null is returned from this method.</param>
        /// <returns>The configuration entry specified.</returns>
        public IConfigurationNode GetConfiguration(string path, bool create)
        {
            string localPath = GetLocalPath(path);
            IConfigurationNode ret = GetLocalNode(localPath, create);
            return ret;
        }

        /// <summary>
        /// Returns the node with the given path, creating it if needed.
        /// 
        /// <seealso cref="IConfigurationProvider.GetConfiguration(string)"/>
        /// </summary>
        /// <param name="path">The path with or without the root part</param>
        /// <returns></returns>
        public IConfigurationNode GetConfiguration(string path)
        {
            return GetConfiguration(path, true);
        }


        /// <summary>
        /// To be overridden by the storage providers to return the local node
        /// represented by a path.
        /// </summary>
        /// <param name="path">The local path to the node to return.</param>
        /// <param name="create">True if the node should be created. Must create all children representing
        /// the path (but not necessarily siblings)</param>
        /// <returns></returns>
        protected abstract IConfigurationNode GetLocalNode(string path, bool create);
        #region IConfigurationHierarchy Members

        /// <summary>
        /// Implements the IConfigurationHierarchy.Name. See that one for further documentation.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }
        readonly string name;

        /// <summary>
        /// This property indicates the parsing and printing rules with
        /// which the full names of the node paths are generated.
        /// </summary>
        public HierarchyPath Naming
        {
            get
            {
                return naming;
            }
        }
        readonly HierarchyPath naming;

        /// <summary>
        /// Implements the GetChild method used by the ConfigurationNodes.
        /// <seealso cref="IConfigurationProvider.GetChild"/>
        /// </summary>
        /// <param name="node">The node for which to fetch the child</param>
        /// <param name="relativeName"></param>
        /// <returns></returns>
        public virtual IConfigurationNode GetChild(IConfigurationNode node, string relativeName)
        {
            string fpath = GetFullLocalPath(node);
            string cPath = Naming.MergeNameParts(fpath, relativeName);
            IConfigurationNode ret = GetLocalNode(cPath, true);
            return ret;
        }


        /// <summary>
        /// This method calculates what needs to be changed to the old node so that
        /// the new node has the same settings and childnodes.
        /// </summary>
        /// <param name="oldNode">The node we change</param>
        /// <param name="newNode">The node we take values from</param>
        /// <returns></returns>
        public virtual bool Update(IConfigurationNode oldNode, IConfigurationNode newNode)
        {
            bool ret = false;

            string[] oldChildren = oldNode.ChildNames;
            string[] newChildren = newNode.ChildNames;

            // Check if old children can be deleted
            foreach (string nm in oldChildren)
            {
                bool del = true;
                foreach (string nm2 in newChildren)
                {
                    if (Naming.IsSameName(nm, nm2))
                    {
                        del = false;
                        break;
                    }
                }
                if (del)
                    RemoveNode(oldNode.GetChild(nm));
            }

            // Ensure that all new children are updated
            foreach (string nm in newChildren)
            {
                if (oldNode.GetChild(nm).UpdateTo(newNode.GetChild(nm)))
                    ret = true;
            }

            // Update the node settings themselves
            if (oldNode.UpdateTo(newNode))
                ret = true;

            return ret;
        }

        /// <summary>
        /// Adds an entry to a list of entries. Called recursively
        /// </summary>
        /// <param name="list">The list of entries added</param>
        /// <param name="config">The entry to add (together with all sub-entries)</param>
        void add(List<IConfigurationNode> list, IConfigurationNode config)
        {
            list.Add(config);
            foreach (IConfigurationNode chld in config.Children)
            {
                add(list, chld);
            }
        }

        /// <summary>
        /// This method returns all configuration entries defined for this provider
        /// </summary>
        /// <value></value>
        public virtual IConfigurationNode[] AllEntries
        {
            get
            {
                List<IConfigurationNode> ret = new List<IConfigurationNode>();
                IConfigurationNode rootNode = GetLocalNode("", false);
                if (rootNode != null)
                    add(ret, rootNode);
                return ret.ToArray();
            }
        }

        /// <summary>
        /// The root node of the provider
        /// </summary>
        public IConfigurationNode Configuration
        {
            get
            {
                return this.GetLocalNode("", true);
            }
        }
        #endregion
    }
}
