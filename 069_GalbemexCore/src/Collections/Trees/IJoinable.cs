namespace Galbemex.Core.Collections.Trees {
	/// <summary>Describes how two lists can be joined (Adding new entries that do not already exist as a specified path; or merging into existing entries).</summary>
	public interface IJoinable<Leaf>{
		/// <summary>
		/// The bool result reports the outcome of joining rhs into this instance.
		/// </summary>
		bool Join(Leaf rhs);
	}
}
