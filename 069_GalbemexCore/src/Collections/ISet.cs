using System.Collections;
using System.Collections.Generic;

namespace Galbemex.Core.Collections {
	/// <summary>
	/// ISet is a interface homogenizing mathematical and programming data constructions.
	/// For the moment it's pretty much the same sematics as the ICollection defines plus 1 added method and 1 property,
	/// the property expressing whether null values are accepted, which should be set up by the implementor of the interface at construction.
	/// </summary>
	public interface ISet<T> : ICollection<T>, IEnumerable<T>, ICollection, IEnumerable {
		/// <summary>Indicates whether null will be accepted as an element.</summary>
		bool AllowsNullElements { get;}
		/// <summary>Adds a range of items to the set, assuming they are of the type parameter T.</summary>
		void AddRange(IEnumerable<T> collection);
	}

}
