using System.Collections.Generic;

namespace Galbemex.Core.Collections.Trees {
	/// <summary>Imposes a set of functions that are mandatory; to be implemented by a concrete tree class</summary>
	public interface ITree<Leaf> {
		IEnumerable<string> GetChildren(INode<Leaf> node);
		IEnumerable<string> GetChildren(string root);
		IEnumerable<string> GetNames(string path);
		IEnumerable<NamedEntry<Leaf>> GetEntries(string path);
		INode<Leaf> GetNode(string path);
		/// <summary>
		/// PathManager is settable, so the splitting and comparing of paths can be swapped on an
		/// existing tree.
		/// </summary>
		IPathManager PathManager { get; set;}
		string GetFullPath(string rootPath, string relPath);
		void AssertRooted(string path);
		bool IsScoped { get; set; }

		/// <summary>
		/// Set a new value or overwrite an existing value on a key name that is defined by:
		/// 
		/// [the implicit path folders] + [path] + [name]
		/// </summary>
		Leaf SetValue(string fullPath, Leaf val, bool overwriteIfExists);
		/// <summary>
		/// The two-part overloads take path and name separately. The single-string overloads expect
		/// the name already joined onto the full path.
		/// </summary>
		Leaf SetValue(string path, string name, Leaf val, bool overwriteIfExists);
		Leaf GetValue(string fullPath, Leaf defaultVal);
		Leaf GetValue(string path, string name, Leaf defaultVal);
		bool TryGetValue(string fullPath, out Leaf val);
		bool TryGetValue(string path, string name, out Leaf val);
	}


}
