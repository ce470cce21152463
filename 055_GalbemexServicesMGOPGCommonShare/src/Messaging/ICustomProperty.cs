namespace Galbemex.Services.MGOPGCommon.Shared.Messaging
{
	/// <summary>
	/// Interface wrapping lowest custom property's message properties
	/// </summary>
	public interface ICustomProperty
	{
		/// <summary>
		/// Gets or sets the property key.
		/// </summary>
		/// <value>
		/// The property's key.
		/// </value>
		string Key { get; set; }

		/// <summary>
		/// Gets or sets the property value.
		/// </summary>
		/// <value>
		/// The property's value.
		/// </value>
		string Value { get; set; }
	}
}
