namespace Galbemex.Core.Collections.Trees {
	/// <summary>Monitors all change on trees it's attached to</summary>
	public interface IMonitor<Leaf> {
		/// <summary>
		/// Attach and Detach take the tree explicitly, while the Tree property exposes only a
		/// single tree.
		/// </summary>
		void Attach(ITree<Leaf> tree);
		void Detach(ITree<Leaf> tree);
		/// <summary>asks a monitor or if a path (with or without subtrees) is being monitored by it.</summary>
		bool IsInteresting(string path, bool aSubPath);
		void Notify(TreeEvent<Leaf> tevent);
		ITree<Leaf> Tree { get; }
	}
}
