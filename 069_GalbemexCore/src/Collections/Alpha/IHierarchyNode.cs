/*
 * Declares a hierarchy node with children found by name, links to its parent and root, and named
 * string values.
 */
using Galbemex.Core.Text;

namespace Galbemex.Core.Collections.Alpha {
	public interface IHierarchyNode {
		string[] ChildNames { get; }
		IHierarchyNode GetChild(string name);
		IHierarchyNode Parent { get; }
		IHierarchyRoot Hierarchy { get; }
		string[] Names { get; }
		string GetString(string name);
	}
}
