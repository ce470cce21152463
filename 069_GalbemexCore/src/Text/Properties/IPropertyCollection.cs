using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Galbemex.Core.Text;
using Galbemex.Core.Text.Properties;

namespace Galbemex.Core.Text.Properties {
	/// <summary>
	/// A collection of various typed properties 
	/// </summary>
	/// <remarks>
	/// This is not a generic collection. New properties will be derived from the abstract Property class.
	/// Same abstract property values, even loading from a xml file, may have different instance types in the collection.
	/// If you want a better typed collection, for example with a string indexer, use a property dictionary.
	/// 
	/// Values are manipulated either on property instances 
	/// as returned from the this[...] accessor or through the Value* members on the collection itself.
	/// </remarks>
	internal interface IPropertyCollection : ICollection<Property>, IEnumerable<Property>, IEnumerable, IStringLookup, IXmlSerializable {
		/// <summary>
		/// Returns a property instance by name. Per the remarks, entries built from the same
		/// abstract property may still have different runtime types.
		/// </summary>
		Property Get(string name);
		string GetValue(string name);
		/// <summary>
		/// Returns the resulting Property, so the caller can keep working on that instance instead
		/// of going through the Value members.
		/// </summary>
		Property AddValue(string name, string value);
		void Merge(IEnumerable<Property> properties);
		/// <summary>
		/// The clone is typed as IPropertyCollection, so callers depend only on the collection
		/// contract and not on a concrete class.
		/// </summary>
		IPropertyCollection Clone();
	}
}
