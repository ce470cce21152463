using System.Collections.Generic;
using System.Runtime.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// The header are read from the define structure. The structure may have the following properties
	/// Length: The maximum lenght for the key or value
	/// IsRequired: Whether given KeyName.KeyValue may be empty.
	/// Called from SOS with IsRequired:=true
	///            Key: Length = 100, IsRequired = true
	///          Value: Length = 100, IsRequired = true
	/// ODP Sers: Key: Length = 100 IsRequired = true
	///          Value: Length = 500 IsRequired = false
	/// VCG  Key: Length = 100, IsRequired = true
	///         Value: Length = 500, IsRequired = false
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class CustomProperty : ICustomProperty
	{
		/// <summary>
		/// Both elements must be present when deserializing. An empty or null Value still passes.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Key { get; set; }

		[DataMember(IsRequired = true)]
		public string Value { get; set; }

		public CustomProperty()
		{
		}
		public CustomProperty(string keyName, string keyValue)
		{
			Key = keyName;
			Value = keyValue;
		}
	}

	/// <summary>
	/// Use inherate list into a new class without new members
	/// </summary>
	[CollectionDataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class ApplicationCustomProperties : List<CustomProperty>
	{
		public ApplicationCustomProperties()
		{
		}
	}

}
