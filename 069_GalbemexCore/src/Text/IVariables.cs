namespace Galbemex.Core.Text {
	/// <summary>An object collection that holds variable references and that can utilize them in expressions.</summary>
	public interface IVariables : IStringLookup, IStringSettings {
		/// <summary>
		/// Redeclares a settable string indexer alongside SetString inherited from IStringSettings.
		/// </summary>
		string this[string name] { get; set; }
		/// <summary>Expands a string object based on the variables within a string, variables are specified as $(variableName)</summary>
		string Expand(string sValue);
		/// <summary>
		/// GetObject and SetObject hold arbitrary values, while the string members expose variables
		/// as text.
		/// </summary>
		object GetObject(string name);
		bool SetObject(string name, object value);
		/// <summary>Checks if there is a variable with a name without calling the underlying variable object</summary>
		bool IsDefined(string name);
		/// <summary>Delete a variable</summary>
		void Remove(string name);
	}
}
