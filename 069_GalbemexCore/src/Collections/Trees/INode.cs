/*
 * Declares a tree node that holds named Leaf values and sits at a path in an ITree, with a parent
 * node and a node manager. Through IStringLookup it also answers string lookups by name. The Local
 * members form a separate set from Entries, Get and TryGet.
 */
using System.Collections.Generic;
using Galbemex.Core.Text;

namespace Galbemex.Core.Collections.Trees {
	/// <summary>A node on a tree</summary>
	public interface INode<Leaf> : IStringLookup {
		ITree<Leaf> Tree { get; }
		IEnumerable<NamedEntry<Leaf>> Entries { get; }
		Leaf this[string name] { get; set; }
		Leaf Get(string name, Leaf defaultVal);
		/// <summary>
		/// overwriteIfExists decides whether a value already stored under name is replaced.
		/// </summary>
		Leaf Set(string name, Leaf leaf, bool overwriteIfExists);
		bool TryGet(string name, out Leaf value);
		/// <summary>
		/// MergeWith and SetTo both return an INode, so calls can be chained.
		/// </summary>
		INode<Leaf> MergeWith(IEnumerable<NamedEntry<Leaf>> src, bool replaceExisting);
		INode<Leaf> SetTo(IEnumerable<NamedEntry<Leaf>> src);
		void ClearLocal();
		INodeManager<Leaf> TreeProvider { get; }
		INode<Leaf> Parent { get; }
		string ParentPath { get; }
		string BasePath { get; }
		string LocalPath { get; }
		string Path { get; }
		IEnumerable<string> LocalNames { get; }
		IEnumerable<NamedEntry<Leaf>> LocalEntries { get; }
		bool TryGetLocal(string name, out Leaf val);
		Leaf GetLocal(string name, Leaf defaultVal);
		IEnumerable<string> LocalChildren { get; }
	}
}
