using Galbemex.Core.IO;

namespace Galbemex.Core.Collections.Alpha {
	/// <summary>
	/// The hierarchy root essentially describes and contains a
	/// collection of folders with the same structure. The first
	/// matching folder for each application call. 
	/// </summary>
	public interface IHierarchyRoot {
		HierarchyPath Setup { get; }
		string Name { get; }
		string Description { get; }
		/// <summary>
		/// Root is the entry node. Nodes reach back to this object through
		/// IHierarchyNode.Hierarchy.
		/// </summary>
		IHierarchyNode Root { get; }
	}


}
