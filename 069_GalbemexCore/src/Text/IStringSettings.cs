namespace Galbemex.Core.Text {
	/// <summary>Describes a sub-type of a lookup, where the users can update values based on name (object with strings key values).</summary>
	/// <remarks>In this library object with string keys are called settings (user settings).</remarks>
	public interface IStringSettings : IStringLookup {
		/// <summary>Set a user setting, if it exists already, it will be overwritten</summary>
		bool SetString(string name, string value);
	}
}
