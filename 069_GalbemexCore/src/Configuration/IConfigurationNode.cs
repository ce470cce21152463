using System;
using Galbemex.Core.Collections;
using Galbemex.Core.Text;

namespace Galbemex.Core.Configuration {
	/// <summary>
	/// An interface for any node in  a tree of settings, and an abstraction of the nodes on files, databases, and processes.
	/// </summary>
	/// <remarks>
	/// The different nodes are here defined to be either on file, database, or process, since those are likely the major storage types
	/// for configuration, but this is not fixated or a rule. Some sort of domain driven convention is provided by IDomain / IDomainDescription.
	/// 
	/// The semantics of the node is still being worked on, and will be specified and reflected in design, implementation, and testing. A short
	/// summary is that: 
	///    1) "Get()" and "TryGet()" calls are allowed to call into sources  to fetch updated configuration values. The node is itself providing
	///       the "system" for its path (the friedn-assembly stuff).
	///    2) The top-level nodes are always synchroneously loaded when required by the domains, but child nodes are created lazily based on demand
	///       while updates can be asymshroneusly applied by a timer-based proces.
	///    3) The node is supposed to keep track of the source and apply updates, but should also be able to represent the node at a different folder
	///       without or with another provider trace.
	/// </remarks>
	public interface IConfigurationNode : IConfigurationSettings {
		/// <summary>
		/// Parent and the node's identity survive UpdateTo, which only refreshes the values.
		/// </summary>
		IConfigurationNode Parent { get; }
		/// <summary>
		/// Per the remarks, child nodes are created lazily on demand, so reading Children or
		/// calling GetChild may load nodes from the source.
		/// </summary>
		IConfigurationNode[] Children { get; }
		string[] ChildNames { get;}
		IConfigurationNode GetChild(string relativeName); // all child providers will only be queried to get a type (name).
		IConfigurationProvider Provider { get; }
		/// <summary>Updates the node to the state of an identical node overwriting eventual missing values with it's previous state but preserving the identity of the node and it's parent</summary>
		bool UpdateTo(IConfigurationNode node); // used by an eventual providers underlying updates / change function.
		/// <summary>
		/// IsEmpty lets callers tell a node without values from one that is missing, since GetChild
		/// returns a node either way.
		/// </summary>
		bool IsEmpty { get;}
		[Obsolete("Use 'this' directly instead")]
		IConfigurationSettings Settings { get;}
		string Name { get;}
		/// <summary>
		/// FullPath locates the node in the provider's tree, while Name is its local name only.
		/// </summary>
		string FullPath { get;}

	}


}
