using System.Collections.Generic;
using Galbemex.Core.Text;

namespace Galbemex.Core.Collections.Trees {
	/// <summary>
	/// A node manager that has its own location or reports into a tree.
	/// </summary>
	/// <remarks>
	/// In case the specific node manager is a tree root, the objects will be stored in the tree.
	/// In case the specific node manager is a child to another node manager, the objects will be stored in the other node manager as a subtree.
	/// In this manner we have a constant structure where there is a tree with a single root, and where all operations are done in a single context than can even share locking.
	/// 
	/// Also note that node names and paths are always case-sensitive and there currently is no what of apply a default case-insensitive schema.
	/// 
	/// NOTES:
	/// 
	/// Multiple concerns:
	///    - Efficiency -> Sorting of nodes remains costly during rapid update situations at large scale and does not get easier in a multithreaded environment.
	///    - Tough read/write porting -> keeping up to state and synchronized on change
	///    - Make the definition of a library tree item predictable as a base that does not differ between friend assembly and separated assembly
	///      -> run and compile time dependant resolution requires different options across hierarchy 
	///    - Lightness and performance -> individual items are sometimes 
	/// </remarks>
	public interface INodeManager<Leaf> {
		/// <summary>
		/// The Local members work relative to RootPath. Per the remarks, a manager that is a child
		/// of another manager stores its nodes in that manager as a subtree, so everything stays in
		/// one tree.
		/// </summary>
		bool GetNodeLocal(string path, bool createIfNotExist, out INode<Leaf> node);
		IEnumerable<string> GetChildrenLocal(string relPath);
		INode<Leaf> GetOrCreate(string path);
		bool TryGetNode(string path, out INode<Leaf> leaf);
		/// <summary>
		/// replaceExisting chooses whether entries that already exist at the path are overwritten
		/// or kept. Node names and paths are case-sensitive.
		/// </summary>
		INode<Leaf> MergeWith(string path, IEnumerable<NamedEntry<Leaf>> src, bool replaceExisting);
		
		string RootPath { get; }
		ITreeInternal<Leaf> TreeInternal { get; }
		/// <summary>
		/// Lock is exposed so that all managers of one tree can share locking, as the remarks
		/// describe.
		/// </summary>
		object Lock { get; }
	}


}
