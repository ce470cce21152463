using System.Collections.Generic;

namespace Galbemex.Core.Collections.Trees {
	/// <summary>A tree internal provides some functionality that is not accessible by regular public tree objects.</summary>
	public interface ITreeInternal<Leaf> : ITree<Leaf> {
		IEnumerable<NamedEntry<Leaf>> GetEntries(INode<Leaf> leaf);
		IEnumerable<string> GetNames(INode<Leaf> leaf);
		/// <summary>Tries to get a value on a node; can be used by providers rather than hard-connecting to a single dictionary level type.</summary>
		bool TryGet(INode<Leaf> node, string name, out Leaf leaf);
		/// <summary>
		/// The overloads register a node, a node manager, or a path. With a path, subPath adds sub
		/// paths.
		/// </summary>
		bool RegisterEvents(INode<Leaf> node);
		bool RegisterEvents(INodeManager<Leaf> tp);
		bool RegisterEvents(string path, bool subPath);
		/// <summary>
		/// StartJob and DoneJob each return an int, and both are meant to bracket a unit of work.
		/// </summary>
		int StartJob();
		int DoneJob();
	}


}
