namespace Galbemex.Core.Text {
	/// <summary>Provides a way of finding strings based on names. It's a general concept where different implementations will do things differently.</summary>
	public interface IStringLookup {
		/// <summary>Get a string value based on a string name</summary>
		string GetString(string name);
		/// <summary>Get a list of valid key names in the lookup engine.</summary>
		string[] Names { get; }
	}
}
